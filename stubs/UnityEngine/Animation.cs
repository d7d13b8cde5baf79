// Stand-in for UnityEngine.Animation, AnimationState, AnimationClip and AnimationCurve: no art, so every clip is empty
// and ends at once; a state is made for each name asked for and keeps what is set on it; a curve is linear between keys.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public WrapMode wrapMode;
        public bool playAutomatically = true;

        /// <summary>
        /// Any name gives a state, made on first use; Unity gives null for a name with no clip.
        /// </summary>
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

        /// <summary>
        /// So Play always returns true here; Unity returns false when no clip has the name.
        /// </summary>
        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer) { return this[animation] != null; }
        public void CrossFade(string animation, float fadeLength = 0.3f) { Play(animation); }
        public AnimationState PlayQueued(string animation) { return this[animation]; }
        public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f) { return this[animation]; }
        /// <summary>
        /// The weight is set at once; Unity fades to it over fadeLength.
        /// </summary>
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

    public struct Keyframe
    {
        public float time, value;

        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    public class AnimationCurve
    {
        public Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                if (time <= keys[i].time)
                    return Mathf.Lerp(keys[i - 1].value, keys[i].value, (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time));
            }
            return keys[keys.Length - 1].value;
        }
    }
}
