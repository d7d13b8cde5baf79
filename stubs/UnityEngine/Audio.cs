// Stand-in for UnityEngine.AudioSource, AudioClip, AudioListener and Microphone: no sound device; a clip keeps its samples.
using System;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play() { }
    }

    public class AudioListener : Behaviour { }

    public class AudioClip : Object
    {
        float[] data = new float[0];

        public int channels { get; private set; }
        public int frequency { get; private set; }
        public int samples { get { return channels == 0 ? 0 : data.Length / channels; } }

        internal static AudioClip Create(int samples, int channels, int frequency)
        {
            return new AudioClip { data = new float[samples * channels], channels = channels, frequency = frequency };
        }

        public bool GetData(float[] target, int offsetSamples)
        {
            Array.Copy(data, offsetSamples * channels, target, 0, Math.Min(target.Length, data.Length - offsetSamples * channels));
            return true;
        }

        public bool SetData(float[] source, int offsetSamples)
        {
            Array.Copy(source, 0, data, offsetSamples * channels, Math.Min(source.Length, data.Length - offsetSamples * channels));
            return true;
        }
    }

    // No microphone here: a recording is silence of the asked length.
    public static class Microphone
    {
        /// <summary>
        /// deviceName and loop are ignored; in Unity, loop makes a full recording wrap round to the
        /// clip's start.
        /// </summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            return AudioClip.Create(lengthSec * frequency, 1, frequency);
        }

        public static void End(string deviceName) { }
    }
}
