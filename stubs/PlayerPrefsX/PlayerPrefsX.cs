// Stand-in for PlayerPrefsX (the community ArrayPrefs2 script): arrays kept in PlayerPrefs. Here a bool array is the PlayerPrefs string under its key, one '1' or '0' per element.
using UnityEngine;

public static class PlayerPrefsX
{
    /// <summary>An empty array when the key is absent.</summary>
    public static bool[] GetBoolArray(string key)
    {
        string text = PlayerPrefs.GetString(key, "");
        bool[] values = new bool[text.Length];
        for (int i = 0; i < text.Length; i++)
        {
            values[i] = text[i] == '1';
        }
        return values;
    }
}
