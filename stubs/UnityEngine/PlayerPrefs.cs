// A stand-in for the Unity engine, written for the scripts in src/: saved float values, kept in a file in the working folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static Dictionary<string, float> values;

        static Dictionary<string, float> Values()
        {
            if (values != null) return values;
            values = new Dictionary<string, float>();
            if (File.Exists(file))
                foreach (var line in File.ReadAllLines(file))
                {
                    var parts = line.Split('\t');
                    values[parts[0]] = float.Parse(parts[1], CultureInfo.InvariantCulture);
                }
            return values;
        }

        internal static void Clear() => values = new Dictionary<string, float>();

        public static float GetFloat(string key) => Values().TryGetValue(key, out var v) ? v : 0;

        public static void SetFloat(string key, float value) => Values()[key] = value;

        /// <summary>
        /// Only Save writes the file here; Unity also saves PlayerPrefs on quit, which this stub's
        /// Application.Quit does not do.
        /// </summary>
        public static void Save() =>
            File.WriteAllLines(file, Values().Select(p => p.Key + "\t" + p.Value.ToString("R", CultureInfo.InvariantCulture)));
    }
}
