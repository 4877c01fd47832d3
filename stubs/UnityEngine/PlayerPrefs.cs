// Stand-in for the Unity engine: PlayerPrefs, kept in a plain text file, one key a line (key=value),
// read at first use and written on each change. The host or a test may point it at another file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string file = "PlayerPrefs.txt";
        static Dictionary<string, string> keys;

        public static string path
        {
            get { return file; }
            set { file = value; keys = null; }
        }

        static Dictionary<string, string> Keys()
        {
            if (keys == null)
            {
                keys = new Dictionary<string, string>();
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int split = line.IndexOf('=');
                        if (split > 0)
                        {
                            keys[line.Substring(0, split)] = line.Substring(split + 1);
                        }
                    }
                }
            }
            return keys;
        }

        static void Set(string key, string value)
        {
            Keys()[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in keys)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(file, lines);
        }

        public static bool HasKey(string key)
        {
            return Keys().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            string value;
            return Keys().TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Parses whatever text is stored, so a value saved with SetString as 5 reads back as 5.
        /// Unity keeps the types apart and would give 0.
        /// </summary>
        public static int GetInt(string key)
        {
            int value;
            return int.TryParse(GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static float GetFloat(string key)
        {
            float value;
            return float.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
        }

        public static void SetString(string key, string value)
        {
            Set(key, value);
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
