// Stand-in for Unity's engine parts the scripts use: Renderer, Animator, Rigidbody, AudioSource, AudioClip, Collision.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Engine.Print("sound: " + clip?.name);

        /// <summary>
        /// This stub ignores volumeScale, whereas Unity scales the clip's loudness by it.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale) => PlayOneShot(clip);
    }

    public class Collision
    {
        public GameObject gameObject { get; }

        public Collision(GameObject other) => gameObject = other;
    }
}
