// A stand-in for the Unity engine, written for the scripts in src/: the built-in components.
namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public bool freezeRotation;

        public Vector2 position
        {
            get => transform.position;
            set => transform.position = new Vector3(value.x, value.y, transform.position.z);
        }
    }

    public class Animator : Component
    {
        public string state;
        public void Play(string stateName) => state = stateName;
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// In this stub isPlaying stays true after Play; in Unity it turns false when the clip
        /// ends.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Collider2D : Component
    {
        public bool isTrigger;
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }
}
