/*
 * Tracks what the player collects in a level (coins, gems, keys, letters, golden clovers, lives
 * and powerups) and mirrors counts in the HUD. Collect is the entry point and dispatches by
 * CollectableType to handlers that change counts, play sounds and start HUD coroutines. On Start,
 * counts come from the current save and the scene's clover flags from GameSettings; clovers
 * already collected are marked in the scene and drawn as icons. SaveClovers writes the flags into
 * the saved per-scene array, then the counts, then saves. A clover collected without quickClover
 * freezes time for a short celebration.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using TMPro;
using Cinemachine;
using Altara.Persistence;
using UnityEngine.Events;
using NordeLix;

public class CollectableController : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, not Awake, so it is unset until this object's Start has run.
    /// </summary>
    public static CollectableController Instance;
    [Header("References")]
    [SerializeField] Animator coinImageAnimator;
    [SerializeField] TMP_Text coinsText;
    [SerializeField] TMP_Text livesText, gemsText;
    /// <summary>
    /// Coins and gems are mirrored in the HUD text; clovers is reachable only through its property.
    /// </summary>
    private int coins, lives, clovers, gems;
    public int Coins { get => coins; set => coins = value; }
    public int Clovers { get => clovers; set => clovers = value; }
    public int Gems { get => gems; set => gems = value; }
    /// <summary>
    /// Start replaces this with an empty list, so Inspector entries are discarded; UseKey consumes
    /// the oldest key first.
    /// </summary>
    [SerializeField] List<GameObject> keys;
    public List<GameObject> Keys { get => keys; }
    public GameObject cloverPanel;
    public Text cloverNameText;
    public Animator cloverAnimator, UI_LivesAnimator, UI_CoinsAnimator, UI_GemsAnimator;
    [Header("Sounds")]
    [HideInInspector]
    public AudioSource audSource;
    public AudioClip coinSound, gotCloverSound, gemSound, lifeSound, powerupSound_Boomerang;
    [SerializeField] AudioClip[] funnySounds;
    [SerializeField] AudioClip letterSound;
    /// <summary>
    /// One flag per clover of the current scene, indexed by clover number; taken from GameSettings
    /// in LoadClovers.
    /// </summary>
    public bool[] levelClovers;
    public Transform cloverIconParent;
    public Transform[] cloverIcons;
    public GameObject cloverIconPrefab;
    /// <summary>
    /// Works as an Inspector button: ticking it runs UpdateCloverCountFromScene through OnValidate
    /// and clears itself.
    /// </summary>
    [SerializeField] bool saveCloverCount = false;
    private bool[] letters;
    [SerializeField] Image[] letterImages;
    [SerializeField] private UnityEngine.Events.UnityEvent OnHundredCoins;
    /// <summary>
    /// Handles kept so a new coin or clover restarts its coroutine instead of stacking timers.
    /// </summary>
    private Coroutine showCoinsRoutine;
    private Coroutine cloverCollectRoutine;
    public enum CollectableType
    {
        Coin,
        Life,
        GoldenClover,
        Powerup,
        MultipleCoins,
        Gem,
        Key,
        Letter,
        FunnyCoin
    }
    public enum PowerupType
    {
        None,
        Hat,
        Propellor,
        Golden,
        Boomerang
    }
    [SerializeField] CinemachineVirtualCamera CloverCamera;
    private void Awake()
    {
        letters = new bool[6];
    }
    void OnValidate()
    {
        if(saveCloverCount)
        {
            saveCloverCount = false;
            UpdateGameSettingsClovers();
        }
    }

    void UpdateGameSettingsClovers()
	{
        GameSettings.Instance.UpdateCloverCountFromScene();
    }
    void Start()
    {
        Instance = this;
        keys = new List<GameObject>();
        // With autoHideHUD on, the panels start hidden; ShowCoinsForSeconds later shows the coin
        // panel for a while.
        UI_LivesAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);
        UI_CoinsAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);
        UI_GemsAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);
        audSource = GetComponent<AudioSource>();
        if (audSource == null)
        {
            Debug.LogError("Missing Audio Source");
        }

        // LoadCollectables also refreshes the coin and gem text.
        LoadCollectables();
        LoadClovers();
    }

	/// <summary>
	/// Writes the counts to the current save under the keys LoadCollectables reads; SaveClovers
	/// calls it before saving.
	/// </summary>
	void SaveCollectables()
    {
        Saves.Current.SetInt("coins", coins);
        Saves.Current.SetInt("gems", gems);
        Saves.Current.SetInt("lives", lives);
    }

    void LoadClovers()
    {
        // Flags for the active scene come from GameSettings' scene info, not straight from the
        // save.
        levelClovers = GameSettings.Instance.CurrentSceneInfo().clovers;
        SetCloversOnScreen();
        List<CollectableInteractable> cloverInteractables = new List<CollectableInteractable>();
        // FindObjectsOfTypeAll also returns inactive objects and assets, hence the filter to
        // golden clovers in the active scene.
        var objs = Resources.FindObjectsOfTypeAll(typeof(CollectableInteractable)) as CollectableInteractable[];
        foreach (CollectableInteractable obj in objs)
        {
            if (obj.type == CollectableType.GoldenClover && obj.gameObject.scene == SceneManager.GetActiveScene())
            {
                cloverInteractables.Add(obj);
            }
        }
        // For each collected index i, every scene clover whose cloverNumberLevel is i is marked;
        // with flags [false, true] and two clovers, only clover 1 is marked.
        for (int i = 0; i < cloverInteractables.Count; i++)
        {
            if (levelClovers[i])
                foreach (CollectableInteractable item in cloverInteractables)
                {
                    if (item.cloverNumberLevel == i)
                        item.CloverAlreadyCollected();
                }

        }
    }

    public void SaveClovers()
    {
       // Falls back to a fresh array when the key is missing or holds null.
       GameSettings.SceneSaveInfo[] info = Saves.Current.Get<GameSettings.SceneSaveInfo[]>("sceneInfo", GameSettings.Instance.NewSceneSaveInfo());
        if(info == null)
		{
            info = GameSettings.Instance.NewSceneSaveInfo();
        }
        // Entries match by scene name; with no match the flags are not stored, though counts are
        // still saved.
        for (int i = 0; i < info.Length; i++)
        {
            if (SceneManager.GetActiveScene().name == info[i].name)
            {
                info[i].clovers = levelClovers;
            }
        }
        Saves.Current.Set<GameSettings.SceneSaveInfo[]>("sceneInfo", info);
        SaveCollectables();
        Saves.Current.Save();
    }

    /// <summary>
    /// Rebuilds the icon row from scratch: white for a collected clover, black otherwise.
    /// </summary>
    void SetCloversOnScreen()
    {
        foreach (Transform child in cloverIconParent)
        {
            Destroy(child.gameObject);
        }
        // A null scene info stops after the old icons are cleared, leaving the row empty.
        if (GameSettings.Instance.CurrentSceneInfo() == null)
        {
            Debug.LogError("Loading Error");
            return;
        }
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

    /// <summary>
    /// An out-of-range index reads as not collected instead of throwing.
    /// </summary>
    bool HasClover(int value)
    {
        if (levelClovers.Length > value)
            return levelClovers[value];
        else
        {
            Debug.Log("Invalid Clover");
            return false;
        }
    }

    void LoadCollectables()
    {
        // Missing keys default to zero.
        coins = Saves.Current.GetInt("coins", 0);
        gems = Saves.Current.GetInt("gems", 0);
        // Lives are loaded and saved here but never shown in this file.
        lives = Saves.Current.GetInt("lives", 0);
        UpdateCoinText();
        UpdateGemText();
    }

    /// <summary>
    /// Only the parameters for the chosen type are read; cloverNumber also carries the letter
    /// number.
    /// </summary>
    public void Collect(CollectableType type, PowerupType powerupType = PowerupType.None, string cloverName = "", int multipleCoinAmount = 0,
        int cloverNumber = 0, GameObject obj = null, bool quickClover = false)
    {
        switch (type)
        {
            case CollectableType.Coin:
                CollectCoin();
                break;
            case CollectableType.Life:
                CollectLife();
                break;
            case CollectableType.GoldenClover:
                CollectClover(cloverName, cloverNumber, quickClover);
                break;
            case CollectableType.Powerup:
                CollectPowerup(powerupType);
                break;
            case CollectableType.MultipleCoins:
                CollectMultipleCoins(multipleCoinAmount);
                break;
            case CollectableType.Gem:
                CollectGem();
                break;
            case CollectableType.Key:
                CollectKey(obj);
                break;
            case CollectableType.Letter:
                CollectLetter(cloverNumber);
                break;
            case CollectableType.FunnyCoin:
                CollectCoin(true);
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Only gems can be set, clamped at zero, so -5 becomes 0; other types are ignored.
    /// </summary>
    public void SetAmount(CollectableType type, int amount)
	{
        switch (type)
		{
            case CollectableType.Coin:
                break;
            case CollectableType.Life:
                break;
            case CollectableType.GoldenClover:
                break;
            case CollectableType.Powerup:
                break;
            case CollectableType.MultipleCoins:
                break;
            case CollectableType.Gem:
                gems = Mathf.Max(amount, 0);
                UpdateGemText();
                break;
            case CollectableType.Key:
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// A null object is ignored, so no key is counted for it.
    /// </summary>
    void CollectKey(GameObject obj)
    {
        if (obj != null)
        {
            keys.Add(obj);
        }
    }
    void CollectLetter(int number)
    {
        audSource.PlayOneShot(letterSound);
    }

    void UpdateLetters()
    {
    }

    /// <summary>
    /// Returns false when no key is held; otherwise drops the earliest one.
    /// </summary>
    public bool UseKey()
    {
        if (keys.Count > 0)
        {
            keys.Remove(keys[0]);
            return true;
        }
        return false;
    }

    void CollectLife()
    {
        audSource.PlayOneShot(lifeSound);
        LepHealthController.Instance.HealthIncrease(1);
    }
    void CollectMultipleCoins(int amount)
    {
        StartCoroutine(MultipleCoinGet(amount));
    }
    /// <summary>
    /// One coin per 0.1 scaled seconds, so 5 coins take about half a second; each passes through
    /// CollectCoin, so the HUD timer and the hundred check run per coin.
    /// </summary>
    IEnumerator MultipleCoinGet(int amount)
    {
        while (amount > 0)
        {
            amount--;
            CollectCoin();
            yield return new WaitForSeconds(0.1f);
        }
    }
    /// <summary>
    /// CollectCloverSimple sets the flag and redraws icons; this adds the name, a quieter sound
    /// and, unless quickClover, the celebration.
    /// </summary>
    void CollectClover(string cloverName, int cloverNumber, bool quickClover)
    {
        CollectCloverSimple(cloverNumber);
        cloverNameText.text = cloverName;
        audSource.PlayOneShot(gotCloverSound, 0.35f);
        if (!quickClover)
        {
            // Restarts the celebration rather than running two at once.
            if (cloverCollectRoutine != null)
                StopCoroutine(cloverCollectRoutine);
            cloverCollectRoutine = StartCoroutine(CloverCollect());
        }
        if (levelClovers.Length > cloverNumber)
        {
            levelClovers[cloverNumber] = true;
        }
        else
            Debug.LogError("Invalid Clover");
        SetCloversOnScreen();
    }
    
    void CollectCloverSimple(int cloverNumber)
    {
        audSource.PlayOneShot(gotCloverSound);
        if (levelClovers.Length > cloverNumber)
        {
            levelClovers[cloverNumber] = true;
        }
        else
            Debug.LogError("Invalid Clover");
        SetCloversOnScreen();
    }
    /// <summary>
    /// Time is frozen, so the waits up to the resume use real time: 0.2 s before the celebrate
    /// sound, 2 s before play resumes.
    /// </summary>
    IEnumerator CloverCollect()
    {
        CloverCamera.enabled = true;
        // Both the game's GlobalController.timeScale and Unity's Time.timeScale are zeroed; a
        // scaled wait here would not finish.
        GlobalController.timeScale = 0f;
        Time.timeScale = 0;
        MusicController.Instance.PauseMusic();
        cloverPanel.SetActive(true);
        cloverAnimator.SetBool("Activated", true);
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().LockMovement();
        GameController.Instance.Lep.GetComponent<LepAnimatorDispatcher>().FaceCamera();
        GameController.Instance.Lep.GetComponent<LepAnimatorDispatcher>().lepAnimator.SetBool("GotClover", true);
        yield return new WaitForSecondsRealtime(0.2f);
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().PlayCelebrateSound();
        yield return new WaitForSecondsRealtime(2f);
        MusicController.Instance.ResumeMusic();
        GlobalController.timeScale = 1f;
        Time.timeScale = 1;
        GameController.Instance.Lep.GetComponent<LepAnimatorDispatcher>().lepAnimator.SetBool("GotClover", false);
        GameController.Instance.Lep.GetComponent<CharacterMachine_Lep>().UnlockMovement();
        cloverAnimator.SetBool("Activated", false);
        CloverCamera.enabled = false;
        // Time runs again here, so this wait is scaled; the panel is deactivated 3 seconds after
        // Activated is cleared.
        yield return new WaitForSeconds(3f);
        cloverPanel.SetActive(false);
    }

    /// <summary>
    /// Each coin restarts the 5-second display, so the panel stays up until 5 seconds after the
    /// last coin.
    /// </summary>
    void CollectCoin(bool funny = false)
    {
        if (showCoinsRoutine != null)
            StopCoroutine(showCoinsRoutine);
        showCoinsRoutine = StartCoroutine(ShowCoinsForSeconds(5f));
        coins++;
        UpdateCoinText();
        if (!funny)
            audSource.PlayOneShot(coinSound);
        else
        {
            // Integer Random.Range excludes the upper bound, so r is a valid index.
            int r = UnityEngine.Random.Range(0, funnySounds.Length);
            if(audSource != null)
			{
                audSource.clip = funnySounds[r];
                audSource.Play();
                audSource.PlayOneShot(funnySounds[r]);
            }
        }
        // Fires as the count steps onto exactly 100; a count loaded above 100 never triggers it.
        if(coins == 100)
		{
            OnHundredCoins.Invoke();
		}
    }

    void UpdateCoinText()
    {
        // Pads to four digits, e.g. 42 shows as 0042.
        coinsText.text = coins.ToString("0000");
        coinImageAnimator.SetTrigger("Triggered");
    }

    void CollectGem()
    {
        Debug.Log("Got Gem");
        gems++;
        UpdateGemText();
        audSource.PlayOneShot(gemSound);
    }
    void UpdateGemText()
    {
        gemsText.text = gems.ToString("0000");
    }

    /// <summary>
    /// Hat and Golden do nothing here; Propellor and Boomerang both use the boomerang sound and
    /// pass their name to LepHealthController.
    /// </summary>
    void CollectPowerup(PowerupType type)
    {
        switch (type)
        {
            case PowerupType.None:
                break;
            case PowerupType.Hat:
                break; 
            case PowerupType.Propellor:
                audSource.PlayOneShot(powerupSound_Boomerang);
                LepHealthController.Instance.GetPowerup("Propellor");
                break;
            case PowerupType.Golden:
                break;
            case PowerupType.Boomerang:
                audSource.PlayOneShot(powerupSound_Boomerang);
                LepHealthController.Instance.GetPowerup("Boomerang");
                break;
            default:
                break;
        }
    }

    IEnumerator ShowLivesForSeconds(float seconds)
    {
        UI_LivesAnimator.SetBool("Show", true);
        yield return new WaitForSeconds(seconds);
        // Reverts to the HUD setting rather than hiding, so the panel stays up when auto-hide is
        // off.
        UI_LivesAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);
    }

    IEnumerator ShowCoinsForSeconds(float seconds)
    {
        UI_CoinsAnimator.SetBool("Show", true);
        yield return new WaitForSeconds(seconds);
        UI_CoinsAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);
    }
}
