/*
 * Plays every sound on a fresh AudioSource component added to one host object, with clips loaded
 * from Resources under "Sound/" and cached by name. Looping sounds are tracked by name in m_Loops
 * and one-shots in m_Sounds, until ClearLoopsAndStoped destroys them. The background music has one
 * source of its own, and its track is remembered so that turning OpenMusic back on resumes it.
 * Start must run first: Play and PlayBkMusic do nothing while there is no host.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.Base.Sound
{
    /// <summary>
    /// Plays the sounds and the background music on an object under the App root. Sounds play
    /// only while _openMusic is set (the sound setting), the background music only while
    /// OpenMusic is set (the music setting).
    /// </summary>
    public class SoundMgr
    {
        private GameObject m_Host;
        private Dictionary<string, AudioClip> m_Clips = new Dictionary<string, AudioClip>();
        private Dictionary<string, AudioSource> m_Loops = new Dictionary<string, AudioSource>();
        /// <summary>
        /// Sources that have finished are not removed here; they stay on the host until
        /// ClearLoopsAndStoped.
        /// </summary>
        private List<AudioSource> m_Sounds = new List<AudioSource>();
        private AudioSource m_BkMusicSource;
        /// <summary>
        /// Kept even while music is off, so that setting OpenMusic to true can play it again.
        /// </summary>
        private MusicResources m_BkMusic = MusicResources.none;
        private bool m_OpenMusic = true;

        public bool _openMusic = true;

        public bool OpenMusic
        {
            get { return m_OpenMusic; }
            // Setting true while the music is already playing restarts the track from its start,
            // because PlayBkMusic replaces the source.
            set
            {
                m_OpenMusic = value;
                if (value)
                {
                    PlayBkMusic(m_BkMusic);
                }
                else
                {
                    StopSource(ref m_BkMusicSource);
                }
            }
        }

        public void Start()
        {
            // A second Start keeps the existing host instead of making another.
            if (m_Host == null)
            {
                m_Host = new GameObject("SoundMgr");
                m_Host.transform.parent = App.Root.transform;
            }
        }

        public void Shutdown()
        {
            ClearLoopsAndStoped();
            StopSource(ref m_BkMusicSource);
        }

        public void Play(AudioResources res, bool loop = false, bool restart = false, float volume = 1f)
        {
            Play(res.ToString(), loop, volume, restart);
        }

        /// <summary>
        /// A looping sound plays once at a time under its name; restart stops the one already
        /// playing first. The volume is left to the clip.
        /// </summary>
        public void Play(string res, bool loop = false, float volume = 1f, bool restart = false)
        {
            // A sound requested while sound is off is dropped, not saved for later, so a loop
            // asked for then will not start when sound is turned back on.
            if (!_openMusic || m_Host == null)
            {
                return;
            }
            // Example: asking for "rain" as a loop while a "rain" loop plays does nothing; with
            // restart, the old source is destroyed and a new one starts.
            if (loop && m_Loops.ContainsKey(res))
            {
                if (!restart)
                {
                    return;
                }
                StopLoop(res);
            }
            // Each call adds a new component to the host.
            AudioSource source = m_Host.AddComponent<AudioSource>();
            source.clip = Warm(res);
            source.Play();
            if (loop)
            {
                // Stored by name, so StopLoop and the next Play of that name can find it.
                m_Loops[res] = source;
            }
            else
            {
                m_Sounds.Add(source);
            }
        }

        /// <summary>
        /// Loads the clip ahead of its first use.
        /// </summary>
        public AudioClip Warm(string res)
        {
            AudioClip clip;
            // A missing clip is cached as the null that Resources.Load returns, so it is not
            // looked up again.
            if (!m_Clips.TryGetValue(res, out clip))
            {
                clip = Resources.Load<AudioClip>("Sound/" + res);
                m_Clips[res] = clip;
            }
            return clip;
        }

        public void StopLoop(AudioResources res)
        {
            StopLoop(res.ToString());
        }

        private void StopLoop(string res)
        {
            AudioSource source;
            // A name that has no loop playing is ignored.
            if (m_Loops.TryGetValue(res, out source))
            {
                m_Loops.Remove(res);
                StopSource(ref source);
            }
        }

        /// <summary>
        /// The background music is left alone here; Shutdown stops it separately.
        /// </summary>
        public void ClearLoopsAndStoped()
        {
            foreach (AudioSource source in m_Loops.Values)
            {
                Object.Destroy(source);
            }
            m_Loops.Clear();
            foreach (AudioSource source in m_Sounds)
            {
                Object.Destroy(source);
            }
            m_Sounds.Clear();
        }

        public void PlayBkMusic(MusicResources music)
        {
            // The old source is stopped first, so at most one music source exists.
            StopSource(ref m_BkMusicSource);
            // Stored before the checks below, so a track chosen while music is off plays once
            // OpenMusic is turned on.
            m_BkMusic = music;
            if (!m_OpenMusic || music == MusicResources.none || m_Host == null)
            {
                return;
            }
            m_BkMusicSource = m_Host.AddComponent<AudioSource>();
            m_BkMusicSource.clip = Warm(music.ToString());
            m_BkMusicSource.Play();
        }

        public void StopBkMusic()
        {
            StopSource(ref m_BkMusicSource);
            // Cleared so that turning OpenMusic on later does not start the old track.
            m_BkMusic = MusicResources.none;
        }

        /// <summary>
        /// Taken by ref so the caller's field is set to null and a later stop does nothing.
        /// </summary>
        private static void StopSource(ref AudioSource source)
        {
            if (source != null)
            {
                Object.Destroy(source);
                source = null;
            }
        }
    }
}
