// A stand-in for the Unity engine, written for the scripts in src/: time, input, chance, log and the application.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random source = new System.Random();
        /// <summary>
        /// This never returns max, since NextDouble is always below 1; Unity's float Range can
        /// return max.
        /// </summary>
        public static float Range(float min, float max) => min + (max - min) * (float)source.NextDouble();
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.Error.WriteLine(message);
    }

    public static class Application
    {
        public static bool isPlaying { get; internal set; } = true;

        public static void Quit()
        {
            foreach (var b in Engine.Behaviours()) b.Send("OnApplicationQuit");
            isPlaying = false;
        }

        public static void OpenURL(string url) => Debug.Log(url);
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static string active, pending;
        public static Scene GetActiveScene() => new Scene { name = active };
        public static void LoadScene(string sceneName) => pending = sceneName;
    }
}
