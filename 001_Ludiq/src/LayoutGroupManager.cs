/*
 * Rebuilds a panel of identical child objects whose count stands for an amount, and shows or hides
 * the panel and title to match. SetHealth destroys the existing children and instantiates one
 * prefab per unit. It then calls SetActive, which fires On or Off and toggles both transforms.
 */
using NordeLix.UI;
using UnityEngine;
using UnityEngine.Events;

public class LayoutGroupManager : MonoBehaviour
{
    [SerializeField] protected GameObject childPrefab;
    [SerializeField] protected int numberOfChildren;

    [SerializeField] protected Transform panel;
    [SerializeField] protected Transform title;

    [SerializeField] protected UnityEvent On;
    [SerializeField] protected UnityEvent Off;

    public void SetActive(bool value)
    {
        if (value)
        {
            On.Invoke();
        }
        else
        {
            Off.Invoke();
        }

        panel.gameObject.SetActive(value);
        title.gameObject.SetActive(value);
    }

    public virtual void SetHealth(int amount)
    {
        ResetChildren();
        SpawnChildren(amount);
    }

    private void ResetChildren()
    {
        foreach (Transform item in panel)
        {
            Destroy(item.gameObject);
        }
    }

    private void SpawnChildren(int amount)
    {
        for (int i = 0; i < amount; i++)
        {
            GameObject obj = Instantiate(childPrefab, panel);
        }

        // With zero, or a negative amount for which the loop never runs, the panel and title are
        // hidden and Off fires instead of On.
        if(amount == 0)
        {
            SetActive(false);
            return;
        }

        SetActive(true);
    }
}
