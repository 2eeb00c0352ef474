// Stand-in for UnityEngine.PlayerPrefs (Unity engine): int/float/string values by key, kept in playerprefs.json in the folder named by UNITY_PLAYERPREFS_DIR.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Values live in memory from the first use (loaded from the file then) and reach the file on
    /// Save (and on quit). A key holds one type at a time; reading it as another type gives the
    /// default.
    /// </summary>
    public class PlayerPrefs
    {
        private const string FileName = "playerprefs.json";
        private static string s_Folder;
        private static Dictionary<string, object> s_Values;

        private sealed class Stored
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        private static string Folder
        {
            get
            {
                if (s_Folder == null)
                {
                    string dir = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS_DIR");
                    s_Folder = string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "unity-playerprefs") : dir;
                }
                return s_Folder;
            }
        }

        private static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values == null) s_Values = Load();
                return s_Values;
            }
        }

        private static Dictionary<string, object> Load()
        {
            var values = new Dictionary<string, object>();
            string path = Path.Combine(Folder, FileName);
            if (!File.Exists(path)) return values;
            Stored stored = JsonSerializer.Deserialize<Stored>(File.ReadAllText(path));
            if (stored == null) return values;
            if (stored.ints != null) foreach (KeyValuePair<string, int> e in stored.ints) values[e.Key] = e.Value;
            if (stored.floats != null) foreach (KeyValuePair<string, float> e in stored.floats) values[e.Key] = e.Value;
            if (stored.strings != null) foreach (KeyValuePair<string, string> e in stored.strings) values[e.Key] = e.Value;
            return values;
        }

        /// <summary>Points the store at another folder; its file is read on the next use.</summary>
        internal static void UseFolder(string dir)
        {
            s_Folder = dir;
            s_Values = null;
        }

        public static void Save()
        {
            var stored = new Stored();
            foreach (KeyValuePair<string, object> e in Values)
            {
                if (e.Value is int) stored.ints[e.Key] = (int)e.Value;
                else if (e.Value is float) stored.floats[e.Key] = (float)e.Value;
                else stored.strings[e.Key] = (string)e.Value;
            }
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, FileName), JsonSerializer.Serialize(stored));
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            Values.Remove(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value;
        }

        public static float GetFloat(string key)
        {
            return GetFloat(key, 0f);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }
    }
}
