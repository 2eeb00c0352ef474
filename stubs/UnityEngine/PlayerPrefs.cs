// Stand-in for UnityEngine.PlayerPrefs (Unity engine): string values by key (the game stores no others), kept in playerprefs.json in the folder named by UNITY_PLAYERPREFS_DIR.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Values live in memory from the first use (loaded from the file then) and reach the file on
    /// Save (and on quit).
    /// </summary>
    public class PlayerPrefs
    {
        private const string FileName = "playerprefs.json";
        private static string s_Folder;
        private static Dictionary<string, string> s_Values;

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

        private static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null) s_Values = Load();
                return s_Values;
            }
        }

        private static Dictionary<string, string> Load()
        {
            string path = Path.Combine(Folder, FileName);
            return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
        }

        /// <summary>Points the store at another folder; its file is read on the next use.</summary>
        internal static void UseFolder(string dir)
        {
            s_Folder = dir;
            s_Values = null;
        }

        public static void Save()
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, FileName), JsonSerializer.Serialize(Values));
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
            string v;
            return Values.TryGetValue(key, out v) ? v : defaultValue;
        }
    }
}
