/*
 * Serializable data: a name plus an array of sentences, edited in the inspector as multi-line text
 * areas.
 */
using UnityEngine;

[System.Serializable]
public class Dialogue
{
    public string name;

    [TextArea(3, 10)]
    public string[] sentences;
}
