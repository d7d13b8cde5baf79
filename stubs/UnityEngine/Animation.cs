// Stand-in for UnityEngine.Animation, AnimationState and AnimationClip: no art, so every clip is empty and
// ends at once; a state is made for each name asked for and keeps what is set on it.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public WrapMode wrapMode;
        public bool playAutomatically = true;

        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(name, out state))
                    states[name] = state = new AnimationState { name = name, clip = new AnimationClip { name = name } };
                return state;
            }
        }

        public bool isPlaying { get { return false; } }
        public bool IsPlaying(string name) { return false; }

        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer) { return this[animation] != null; }
        public void CrossFade(string animation, float fadeLength = 0.3f) { Play(animation); }
        public AnimationState PlayQueued(string animation) { return this[animation]; }
        public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f) { return this[animation]; }
        public void Blend(string animation, float targetWeight, float fadeLength) { this[animation].weight = targetWeight; }
        public void Stop() { }
        public void Sample() { }

        public AnimationClip GetClip(string name) { return this[name].clip; }
        public void AddClip(AnimationClip clip, string newName) { this[newName].clip = clip; }

        public IEnumerator GetEnumerator() { return new List<AnimationState>(states.Values).GetEnumerator(); }
    }

    public class AnimationState
    {
        public string name;
        public AnimationClip clip;
        public WrapMode wrapMode;
        public float normalizedTime, speed = 1f, time, weight;
        public bool enabled;
    }

    public class AnimationClip : Object { }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2 }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
}
