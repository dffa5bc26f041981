// Stand-in for the Unity engine API: audio. Audio output is a device and nothing sounds: a source
// holds the clip it plays, its settings, and plays for the clip's length on the frame clock.
namespace UnityEngine
{
    // A sound asset; a missing sound is a blank placeholder of no length.
    public sealed class AudioClip : Object
    {
        public float length;
    }

    public sealed class AudioSource : Behaviour
    {
        float endTime = -1f;

        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        public bool mute;
        // 0: 2-D, 1: 3-D.
        public float spatialBlend;

        public bool isPlaying { get { return endTime >= 0f && (loop || Time.time < endTime); } }

        public void Play() { Play(0UL); }
        // The delay is in samples at 44.1 kHz.
        public void Play(ulong delay)
        {
            endTime = clip == null ? -1f : Time.time + delay / 44100f + clip.length;
        }
        public void Stop() { endTime = -1f; }
    }

    public sealed class AudioListener : Behaviour { }
}
