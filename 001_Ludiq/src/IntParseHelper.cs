/*
 * FromString raises Integer only when the text parses as an int; other text is ignored.
 */
using UnityEngine;
using Altara.Core.UnityEvents;

public class IntParseHelper : MonoBehaviour
{
    public UnityEvent_Int Integer;

    public void FromString(string str)
    {
        if (int.TryParse(str, out int num))
        {
            Integer.Invoke(num);
        }
    }
}
