/*
 * Publishes itself as the static Instance on Awake and starts hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class LayoutGroupManager_BossHealth : LayoutGroupManager
{
    public static LayoutGroupManager_BossHealth Instance;

    private void Awake()
    {
        Instance = this;
        SetActive(false);
    }
}
