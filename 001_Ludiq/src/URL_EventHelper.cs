/*
 * Opens either the configured URL or a given one through Application.OpenURL.
 */
using UnityEngine;

public class URL_EventHelper : MonoBehaviour
{
    [SerializeField] private string url;

    public void OpenURL()
    {
        OpenURL(url);
    }

    public void OpenURL(string URL)
    {
        Application.OpenURL(URL);
    }
}
