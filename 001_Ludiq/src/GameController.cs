using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using static ScreenHelper;
using NordeLix.Platformer;
public class GameController : MonoBehaviour
{
    public static GameController Instance;

    public GameObject Lep;
    public GameObject cameraObject;

    [HideInInspector]
    public OrbitalCameraController cameraController;
    protected LepHealthController lepHealthController;

    public delegate void OnSpinAttack(bool value);
    public event OnSpinAttack onSpinAttack;

    public Transform heartContainer;
    public Sprite fullHeartSprite, emptyHeartSprite;
    public GameObject heartPrefab;

    [SerializeField]
    private MaskFade_Controller maskFadeController;

    #region LEGACY CODE

#if UNITY_IOS || UNITY_ANDROID
    [SerializeField]
    private bool startWithCloverZoom = true;
#else
    [SerializeField]
    private bool startWithCloverZoom = false;
#endif
    #endregion

    public Transform mainCamera;

    [Header("Area Text")]
    public Text areaText;
    public Animator areaTextAnimator;
    public GameObject areaTextObject;
    public Animator deathTextAnimator;

    [Header("Checkpoint Text")]
    public Text checkpointText;
    public Animator checkpointTextAnimator;
    public GameObject checkpointTextObject;

    public CheckpointMenuController checkpointMenuController;

    public AudioSource audioSource;
    public AudioClip LoseSound;

    public AudioClip RisingClip(int index)
    {
        index = Mathf.Min(index, risingHits.Length - 1);
        return risingHits[index];
    }

    public Animator UI_HeartsAnimator;

    public GameObject levelCompletePanel;

    public bool isDead;
    public bool spinAttackSwitch, Mode2D = false;

    [SerializeField]
    private TMP_Text timerText;
    [SerializeField]
    private AudioClip[] risingHits;
    [SerializeField]
    private InGameLevelLoad inGamelevelLoad;

    [SerializeField]
    private UnityEvent OnDeath;
    private Coroutine showHeartsRoutine, areaTitleRoutine, checkpointTextRoutine;
    public AudioClip transitionInSound, transitionOutSound, tickSound, tockSound;

	private void Awake()
	{
        cameraController = cameraObject.GetComponent<OrbitalCameraController>();

        mainCamera = Camera.main.transform;
        Instance = this;
        CollectableController.Instance = transform.parent.GetComponentInChildren<CollectableController>();
        MusicController.Instance = transform.parent.GetComponentInChildren<MusicController>();
        GlobalGameSettings.Instance = GetComponent<GlobalGameSettings>();

        if (Lep == null)
        {
            Debug.LogError("Missing Lep Reference");
            Lep = FindObjectOfType<CharacterMachine_Lep>().gameObject;

            if (Lep == null)
            {
                Debug.LogError("Seriously Can't Find Lep");
            }
        }

        lepHealthController = Lep.GetComponent<LepHealthController>();
        if(lepHealthController == null)
        {
            Debug.LogError("Missing Lep Health Controller Reference");
        }

        UI_HeartsAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);

        CollectableController.Instance = transform.parent.GetComponentInChildren<CollectableController>();
        MusicController.Instance = transform.parent.GetComponentInChildren<MusicController>();
        GlobalGameSettings.Instance = GetComponent<GlobalGameSettings>();
        onSpinAttack += SpinAttacked;
    }

	private void Start()
	{
        if (startWithCloverZoom)
        {
            maskFadeController.SetFadedOut();
        }
	}

    public void SpinAttack()
    {
        spinAttackSwitch = !spinAttackSwitch;
        onSpinAttack.Invoke(spinAttackSwitch);
    }

    private void SpinAttacked(bool value)
    {

    }

    public void ShakeCamera()
    {
        Debug.Log("SHAKE CAMERA");
        Debug.Log("SHAKE CAMERA");
        CinemachineCameraController.Instance.Impulse(new Vector3(5, 5, 5));
    }

    public void ShakeCameraHard()
    {
        CinemachineCameraController.Instance.Impulse(new Vector3(12, 12, 12));
    }

    public void SetVCamActive(bool enabled)
    {
        Debug.LogWarning("DEPRECATED GAME FUNCTIONALITY. REMOVE");
    }

    public void Die()
    {
        if(!isDead)
        {
            OnDeath.Invoke();
            isDead = true;
            StartCoroutine(Death());
            Debug.Log("DIED");
        }
    }

    private IEnumerator Death()
    {
        PauseMenu.Instance.DisablePause = true;
        CollectableController.Instance.SetAmount(CollectableController.CollectableType.Gem, CollectableController.Instance.Gems - 100);
        MusicController.Instance.PauseMusic(true);
        Lep.GetComponent<CharacterMachine_Lep>().Die();
        yield return new WaitForSeconds(2);
        maskFadeController.FadeOut(1f);
        AreaTransitionEffects(1);
        yield return new WaitForSeconds(1);

        CheckPointController.Instance.Spawn();
        isDead = false;
        Lep.GetComponent<CharacterMachine_Lep>().Respawn();
        yield return new WaitForSeconds(2);
        PauseMenu.Instance.DisablePause = false;
    }

    public void UpdateHealth()
    {
        if (showHeartsRoutine != null)
            StopCoroutine(showHeartsRoutine);
        showHeartsRoutine = StartCoroutine(ShowHeartsForSeconds(5));

        if (heartContainer.childCount - 1 != lepHealthController.maxHealth)
        {
            ResetHeartContainerChildren();
        }

        Image[] allHearts = heartContainer.GetComponentsInChildren<Image>();
        

        for (int i = 0; i < allHearts.Length; i++)
        {
            if (allHearts[i].transform == heartContainer) { continue; }

            if (lepHealthController.currentHealth >= i)
            {
                if(allHearts[i].sprite != fullHeartSprite)
                {
                    
                    allHearts[i].GetComponent<Animator>().SetTrigger("Triggered");
                }

                allHearts[i].sprite = fullHeartSprite;
            }
            else
            {
                if (allHearts[i].sprite != emptyHeartSprite)
                {
                    allHearts[i].GetComponent<Animator>().SetTrigger("Triggered");
                }
                allHearts[i].sprite = emptyHeartSprite;
            }
        }
    }

    private void ResetHeartContainerChildren()
    {
    }

    private IEnumerator ShowHeartsForSeconds(float seconds)
    {
        UI_HeartsAnimator.SetBool("Show", true);
        yield return new WaitForSeconds(seconds);
        if (lepHealthController.currentHealth> 1)
        {
            UI_HeartsAnimator.SetBool("Show", !GlobalGameSettings.Instance.autoHideHUD);

        }
    }

    public void AreaTransitionEffects(float maskTransitionTime)
    {
        audioSource.PlayOneShot(transitionInSound);
    }
    
    public void BlackMaskToggle(bool on)
    {
        if (on)
        {
            GameController.Instance.AreaTransitionEffects(1);
            maskFadeController.FadeOut(1);
        }
        else
        {
            GameController.Instance.AreaTransitionEndEffect(1);
            maskFadeController.FadeIn(1);
        }
    }

    public void AreaTransitionEndEffect(float maskTransitionTime)
    {
        audioSource.PlayOneShot(transitionOutSound);
    }

    public void ShowAreaTitle(string Title)
    {
        areaText.text = Title;

        if (areaTitleRoutine != null)
            StopCoroutine(areaTitleRoutine);
        areaTitleRoutine = StartCoroutine(AreaTitle());
    }
    public void ShowCheckpointText(string text)
    {
        checkpointText.text = text;

        if (checkpointTextRoutine != null)
            StopCoroutine(checkpointTextRoutine);
        checkpointTextRoutine = StartCoroutine(CheckpointText());
    }
    private IEnumerator AreaTitle()
    {
        areaTextObject.SetActive(true);
        areaTextAnimator.SetBool("Activated", true);
        yield return new WaitForSeconds(2f);
        areaTextAnimator.SetBool("Activated", false);
        yield return new WaitForSeconds(1.5f);
        areaTextObject.SetActive(false);
    }
    private IEnumerator CheckpointText()
    {
        checkpointTextObject.SetActive(true);
        checkpointTextAnimator.SetBool("Activated", true);
        yield return new WaitForSeconds(2f);
        checkpointTextAnimator.SetBool("Activated", false);
        yield return new WaitForSeconds(1.5f);
        checkpointTextObject.SetActive(false);
    }

    public void PlayTickTockTimer(float seconds)
    {
        StartCoroutine(ClassicTimer(seconds));
    }

    private IEnumerator ClassicTimer(float seconds)
    {
        cancelTimer = false;
        timerText.gameObject.SetActive(true);

        int lastValue = 0;
        int currentValue = (int)(seconds);
        bool tock = false;
        while (!cancelTimer && seconds > 0)
        {
            seconds -= Time.deltaTime;
            currentValue = (int)(seconds);
            timerText.text = currentValue.ToString();

            if (currentValue != lastValue)
            {
                if (!tock)
                {
                    audioSource.PlayOneShot(tickSound);
                }
                else
                {
                    audioSource.PlayOneShot(tockSound);
                }
                tock = !tock;
            }
            yield return null;
            lastValue = currentValue;
        }
        timerText.gameObject.SetActive(false);
    }

    private IEnumerator TickTock(float seconds)
    {
        float timer = seconds;
        MusicController.Instance.PauseMusic();

        while (timer > seconds / 3f + 0.5f)
        {
            timer -= Time.deltaTime;
            audioSource.PlayOneShot(tickSound);
            yield return new WaitForSeconds(0.5f);
            timer -= 0.5f;
            audioSource.PlayOneShot(tockSound);
            yield return new WaitForSeconds(0.5f);
            timer -= 0.5f;
        }

        while (timer > 1)
        {
            timer -= Time.deltaTime;
            audioSource.PlayOneShot(tickSound);
            yield return new WaitForSeconds(0.2f);
            timer -= 0.2f;
            audioSource.PlayOneShot(tockSound);
            yield return new WaitForSeconds(0.2f);
            timer -= 0.2f;
        }


        while (timer > 0.2f)
        {
            timer -= Time.deltaTime;
            audioSource.PlayOneShot(tickSound);
            yield return new WaitForSeconds(0.1f);
            timer -= 0.1f;
            audioSource.PlayOneShot(tockSound);
            yield return new WaitForSeconds(0.1f);
            timer -= 0.1f;
        }

        MusicController.Instance.ResumeMusic();


    }

    private bool cancelTimer;
    public void StopTickTock()
    {
        cancelTimer = true;
    }

    public void FinishLevel()
    {
        StartCoroutine(FinishLevelCoroutine());
    }

    private void PlayFinishedLevelSound()
    {
        audioSource.PlayOneShot(finishedLevelJingle);
    }
    public AudioClip finishedLevelJingle;

    private IEnumerator FinishLevelCoroutine()
    {
        MusicController.Instance.PauseMusic();
        PlayFinishedLevelSound();
        levelCompletePanel.SetActive(true);
        Lep.GetComponent<CharacterMachine_Lep>().LockMovement();
        yield return new WaitForSeconds(6f);
        inGamelevelLoad.LoadHubScene();
    }

    public void FallDeath()
    {
        StartCoroutine(FallDeathRoutine());
    }

    private IEnumerator FallDeathRoutine()
    {
        MusicController.Instance.PauseMusic();
        yield return new WaitForSeconds(2f);
        Instance.lepHealthController.Damage(int.MaxValue, Lep.transform.position, HealthBase.DamageType.Default, 1f, false);
    }
}
