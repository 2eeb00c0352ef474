/*
 * Builds one icon for each clover of the scene about to load, coloring collected ones white and
 * the rest black. The player cycles a selected clover with left and right input, which shows its
 * description and plays a sound. Awake registers the singleton and builds the icons. The clover
 * count comes from that build, so the build must run first. Selection wraps around at both ends.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using InControl;

public class LoadingScreenCloverView : MonoBehaviour
{
    #region Variables
    [SerializeField] Transform cloverIconParent, selectedClover;
    [SerializeField] Transform[] cloverIcons;
    [SerializeField] GameObject cloverIconPrefab;
    [SerializeField] string[] cloverDescriptions;
    [SerializeField] string currentCloverDescription;
    [SerializeField] TextMeshProUGUI descriptionText;

    bool[] levelClovers;
    public static LoadingScreenCloverView Instance;

    [SerializeField] int currentClover, numberOfClovers;


    /// <summary>
    /// This is read through the global input singleton on each access, so that singleton must exist
    /// before Update runs.
    /// </summary>
    LepCharacterActions actions => GlobalInputActions.Instance.actions;

    [SerializeField] AudioSource audSource;
    [SerializeField] AudioClip switchCloverSound;

    #endregion

    #region Startup
    private void Awake()
    {
        Instance = this;

        descriptionText.text = "";
        SetCloversOnScreen();
        numberOfClovers = levelClovers.Length;
        // Runs Start by name after 0.1 seconds, which reselects the current clover.
        Invoke("Start", 0.1f);
    }


    // Start is called before the first frame update
    void Start()
    {
        CloverSelect(transform.GetChild(currentClover));
    }

    #endregion

    #region Core

    void Update()
    {
        if (actions.MoveInput.Right.WasPressed)
        {
            currentClover++;
            // Wraps forward: with 3 clovers, moving right from index 2 gives 3, which becomes 0.
            if (currentClover >= numberOfClovers)
            {
                currentClover -= numberOfClovers;
            }

            CloverSelect(transform.GetChild(currentClover));
            return;
        }

       if (actions.MoveInput.Left.WasPressed)
        {
            currentClover--;
            // Wraps backward: moving left from 0 gives -1, which becomes 2 with 3 clovers.
            if (currentClover < 0)
            {
                currentClover += numberOfClovers;
            }

            CloverSelect(transform.GetChild(currentClover));
        }
    }

    void CloverSelect(Transform clover)
    {
        clover.GetComponent<Button>().Select();
    }

    void SetCloversOnScreen()
    {
        foreach (Transform child in cloverIconParent)
        {
            Destroy(child.gameObject);
        }

        var levelInfo = GameSettings.Instance.GetSceneSaveInfo(GlobalGameController.Instance.nextScene);
        if (levelInfo == null)
        {
            Debug.LogError("Loading Error");
            return;
        }

        levelClovers = levelInfo.clovers;

        cloverDescriptions = GameSettings.Instance.GetSceneInfo(GlobalGameController.Instance.nextScene).cloverDescriptions;

        cloverIcons = new Transform[levelClovers.Length];
        for (int i = 0; i < levelClovers.Length; i++)
        {
            cloverIcons[i] = Instantiate(cloverIconPrefab, cloverIconParent).transform;
            
            if (HasClover(i))
            {
                cloverIcons[i].GetComponent<Image>().color = Color.white;
            }
            else
            {
                cloverIcons[i].GetComponent<Image>().color = Color.black;
            }
        }
    }

    bool HasClover(int value)
    {
        // An index past the end of the array counts as not collected instead of throwing.
        if (levelClovers.Length > value)
            return levelClovers[value];
        Debug.Log("Invalid Clover");
        return false;
    }

    public void SelectClover(Transform clover)
    {
        audSource.PlayOneShot(switchCloverSound);

        // Descriptions are looked up by the icon's sibling position, so they must be ordered like
        // the icons and be at least as many.
        var index = clover.GetSiblingIndex();

        currentCloverDescription = cloverDescriptions[index];
        descriptionText.text = currentCloverDescription;
    }

    #endregion
}
