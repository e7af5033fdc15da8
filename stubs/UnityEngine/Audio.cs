// Stand-in for Unity's audio (AudioSource; UnityEngine.Audio's AudioMixer and AudioMixerGroup).
// Plain: a mixer holds the groups made for it, and finds them by name.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Audio;

namespace UnityEngine
{
    public class AudioSource : MonoBehaviour
    {
        public AudioMixerGroup outputAudioMixerGroup;
        public bool bypassEffects;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        internal readonly List<AudioMixerGroup> m_groups = new();

        public AudioMixerGroup[] FindMatchingGroups(string subPath) => m_groups.Where(group => group.name == subPath).ToArray();
    }

    public class AudioMixerGroup : Object
    {
        public AudioMixerGroup(AudioMixer audioMixer, string name)
        {
            this.audioMixer = audioMixer;
            this.name = name;
            audioMixer.m_groups.Add(this);
        }

        public AudioMixer audioMixer { get; }
    }
}
