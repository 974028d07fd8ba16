// A stand-in for the Unity engine, written for the scripts in src/: the host's part, which runs the
// frames, holds the keys and says what touches what.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(GameObject a, GameObject b)> contacts = new List<(GameObject, GameObject)>();
        static readonly Dictionary<GameObject, double> destroys = new Dictionary<GameObject, double>(ReferenceEqualityComparer.Instance);
        static double now;

        internal static IEnumerable<GameObject> Live() => objects.Where(Alive);

        internal static IEnumerable<MonoBehaviour> Behaviours() =>
            Live().SelectMany(g => g.components.OfType<MonoBehaviour>().Where(b => b.awake)).ToList();

        internal static void ScheduleDestroy(GameObject g, float t)
        {
            double due = now + t;
            if (!destroys.TryGetValue(g, out var earlier) || due < earlier) destroys[g] = due;
        }

        public static void Step(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            now += Time.deltaTime;
            var behaviours = Behaviours();
            foreach (var b in behaviours.Where(b => !b.started && Alive(b.gameObject)))
            {
                b.started = true;
                b.Send("Start");
            }
            foreach (var g in Live())
            {
                var body = g.GetComponent<Rigidbody2D>();
                // Here bodies move only by their own velocity, with no gravity or collision
                // response; Unity's 2D physics pulls a body down by default.
                if (body != null) body.position = new Vector2(body.position.x + body.velocity.x * Time.deltaTime, body.position.y + body.velocity.y * Time.deltaTime);
            }
            foreach (var (a, b) in contacts.ToList()) Contact(a, b, "Stay");
            foreach (var b in behaviours.Where(b => b.started && Alive(b.gameObject))) b.Send("Update");
            foreach (var g in destroys.Where(d => d.Value <= now + 1e-6).Select(d => d.Key).ToList()) Remove(g);
            if (SceneManager.pending != null)
            {
                // Here a scene load only drops the objects not marked kept and renames the active
                // scene; unlike Unity, no objects of the new scene are made.
                foreach (var g in objects.Where(g => !g.kept).ToList()) Remove(g);
                SceneManager.active = SceneManager.pending;
                SceneManager.pending = null;
            }
            Input.down.Clear();
            Input.up.Clear();
        }

        static bool Alive(GameObject g) => g.active && !g.gone;

        static void Remove(GameObject g)
        {
            EndContacts(g);
            g.gone = true;
            foreach (var c in g.components) c.gone = true;
            objects.Remove(g);
            destroys.Remove(g);
        }

        // An object removed or set inactive ends each of its contacts with the Exit message.
        internal static void EndContacts(GameObject g)
        {
            foreach (var (a, b) in contacts.Where(c => ReferenceEquals(c.a, g) || ReferenceEquals(c.b, g)).ToList()) Separate(a, b);
        }

        public static void Press(KeyCode key)
        {
            if (Input.held.Add(key)) Input.down.Add(key);
        }

        public static void Release(KeyCode key)
        {
            if (Input.held.Remove(key)) Input.up.Add(key);
        }

        public static void Touch(GameObject a, GameObject b)
        {
            // Here contacts need no collider or Rigidbody2D, while Unity sends these messages only
            // when both objects have colliders and at least one has a Rigidbody2D.
            contacts.Add((a, b));
            Contact(a, b, "Enter");
        }

        public static void Separate(GameObject a, GameObject b)
        {
            if (contacts.RemoveAll(c => ReferenceEquals(c.a, a) && ReferenceEquals(c.b, b) || ReferenceEquals(c.a, b) && ReferenceEquals(c.b, a)) > 0) Contact(a, b, "Exit");
        }

        static void Contact(GameObject a, GameObject b, string phase)
        {
            Collider2D colliderA = a.GetComponent<Collider2D>(), colliderB = b.GetComponent<Collider2D>();
            bool trigger = colliderA != null && colliderA.isTrigger || colliderB != null && colliderB.isTrigger;
            string message = (trigger ? "OnTrigger" : "OnCollision") + phase + "2D";
            Deliver(a, message, trigger ? colliderB : new Collision2D { gameObject = b });
            Deliver(b, message, trigger ? colliderA : new Collision2D { gameObject = a });
        }

        static void Deliver(GameObject target, string message, object other)
        {
            if (!Alive(target)) return;
            foreach (var b in target.components.OfType<MonoBehaviour>().ToList()) b.Send(message, other);
        }

        public static void Reset()
        {
            objects.Clear();
            contacts.Clear();
            destroys.Clear();
            now = 0;
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            Time.timeScale = 1;
            Time.deltaTime = 0;
            Application.isPlaying = true;
            SceneManager.active = SceneManager.pending = null;
            PlayerPrefs.Clear();
        }
    }
}
