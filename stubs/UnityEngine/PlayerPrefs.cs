// Stand-in for the Unity engine's PlayerPrefs: ints and strings by key, written through to a file
// under the user's home folder so that progress survives a restart.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "PlayerPrefs.txt");
        static Dictionary<string, string> values;

        /// <summary>The file the values are kept in; a test may point it at a file of its own.</summary>
        public static string path
        {
            get { return file; }
            set
            {
                file = value;
                values = null;
            }
        }

        // Each line is the key, a tab, then "i:" or "s:" and the value.
        static Dictionary<string, string> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(line => line.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out string v) && v.StartsWith("i:") ? int.Parse(v.Substring(2)) : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out string v) && v.StartsWith("s:") ? v.Substring(2) : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Save(key, "i:" + value);
        }

        public static void SetString(string key, string value)
        {
            Save(key, "s:" + value);
        }

        public static void DeleteKey(string key)
        {
            Save(key, null);
        }

        static void Save(string key, string value)
        {
            if (value == null)
                Values.Remove(key);
            else
                Values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllLines(file, Values.Select(p => p.Key + "\t" + p.Value));
        }
    }
}
