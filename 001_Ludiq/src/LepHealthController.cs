/*
 * Tracks the player character's health and its hat power-up state, which is a named entry in
 * hatStates. Healing goes through HealthIncrease. Damage goes through TakeDamage, which strips the
 * hat, shakes the camera, and then either calls Die or starts a blinking invulnerability
 * coroutine. CheckHatState keeps the hat in step with health, and GetPowerup swaps in a named hat.
 * Entries named "Normal" and "None" must exist, because currentHatState is dereferenced without a
 * null check.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using NordeLix.Platformer;

public class LepHealthController : HealthBase {

	[SerializeField] CharacterMachine_Lep machine;

	[SerializeField] Material lepMaterial;
	public float invulnerabilityTime = 2f;

	/// <summary>
	/// Looked up by name through a linear scan; when names repeat, the first match wins.
	/// </summary>
	public Hat[] hatStates;
	public Hat currentHatState;

	public GameObject lepMeshRenderer;
	public AudioClip[] damageSounds;
	public ParticleSystem hatChangeParticles;
	public UnityEvent OnDamage;

	public static LepHealthController Instance;

	public void Start() {
		Instance = this;
		currentHatState = GetHatStateByName("Normal");
	}

	/// <summary>
	/// The result is clamped to the range 0 to maxHealth, so overhealing is discarded.
	/// </summary>
	public void HealthIncrease(int value = 1)
    {

		currentHealth += value;
		currentHealth = Mathf.Clamp(currentHealth, 0, maxHealth);
		GameController.Instance.UpdateHealth();
		CheckHatState();
    }

	/// <summary>
	/// Positive amounts heal. Zero or negative amounts reach TakeDamage only while not
	/// invulnerable, and TakeDamage ignores zero.
	/// </summary>
	public override void ChangeHealth(int amount)
	{
		if (amount > 0)
		{
			HealthIncrease(amount);
		}
		else
		{
			if(!invulnerable)
			TakeDamage(amount);
		}
	}

	/// <summary>
	/// Does nothing when health is already 0 or less, when the character is invulnerable, or when
	/// the amount is not negative.
	/// </summary>
	public void TakeDamage(int amount=-1) {
		if (currentHealth <= 0)
			return;
		if (invulnerable)
			return;
		if (amount >= 0)
			return;
		currentHealth += amount;
		OnDamage.Invoke();
		
		// Every hit removes the current hat, and CheckHatState below may then restore "Normal".
		ChangePowerupType(GetHatStateByName("None"));

		GameController.Instance.UpdateHealth();
		GameController.Instance.ShakeCamera();
		// Invulnerability is set before Die so that no further damage can register during death.
		if (currentHealth <= 0) {
			invulnerable = true;
			Die();
			return;
		}

		CheckHatState();

		StartCoroutine(Invulnerability(invulnerabilityTime));
	}


	/// <summary>
	/// A hit from 3 health leaves 2, so the "None" hat set by TakeDamage is replaced with "Normal".
	/// A hit from 2 leaves 1, so the hat stays "None".
	/// </summary>
	void CheckHatState() {
		if (currentHealth == 1)
		{
			ChangePowerupType(GetHatStateByName("None"));
		}
		else if (currentHatState.name == "None")
		{
			ChangePowerupType(GetHatStateByName("Normal"));
		}
	}

	/// <summary>
	/// Hides the old hat object, shows the new one, and re-enables the new hat's renderer, which
	/// the blink coroutine may have left switched off.
	/// </summary>
	public void ChangePowerupType(Hat hat) {
		if (currentHatState.hatReference != null) {
			currentHatState.hatReference.SetActive(false);
		}
		currentHatState = hat;
		
		if (currentHatState.hatReference != null)
		{
			currentHatState.hatReference.SetActive(true);
		}

		if(currentHatState.rendererReference != null)
        {
			currentHatState.rendererReference.enabled = true;
		}

		if (hatChangeParticles != null) {
			hatChangeParticles.Play();
		}
	}

	public void GetPowerup(string name) {
		Hat hat = GetHatByName(name);
		if (hat != null) {
			// Health is raised to at least 2 so that a later CheckHatState does not strip the
			// power-up, since it removes the hat at health 1.
			if (currentHealth < 2) {
				currentHealth = 2;
				GameController.Instance.UpdateHealth();
			}
			ChangePowerupType(hat);
		}
	}

	/// <summary>
	/// Unlike GetHatStateByName, this logs an error when no hat matches; both return null in that
	/// case.
	/// </summary>
	Hat GetHatByName(string name) {
		for (int i = 0; i < hatStates.Length; i++) {
			if (hatStates[i].name == name) {
				return hatStates[i];
			}
		}
		Debug.LogError("Hat not found");
		return null;
	}

	void Die() {
		actor.RemoveGround(false);
		this.enabled = false;
		GameController.Instance.Die();
		OnDeath.Invoke();
		renderer.material = sharedMat;

	}

	/// <summary>
	/// Hides every renderer under lepMeshRenderer immediately. After the first 0.05 s it toggles
	/// them every 0.075 s until time runs out, then shows them all again before ending
	/// invulnerability.
	/// </summary>
	new public IEnumerator Invulnerability(float time) {
		Renderer[] renderers = lepMeshRenderer.GetComponentsInChildren<Renderer>();
		invulnerable = true;
		foreach (Renderer renderer in renderers) {
			renderer.enabled = false;
		}
		if (currentHatState.rendererReference != null) {
			currentHatState.rendererReference.enabled = false;
		}
		float timeBetweenBlinks = .05f;
		bool on = true;
		while (time > 0) {
			time -= Time.deltaTime;
			timeBetweenBlinks -= Time.deltaTime;
			if (timeBetweenBlinks <= 0) {
				timeBetweenBlinks = .075f;
				on = !on;
				foreach (Renderer renderer in renderers) {
					renderer.enabled = on;
				}
				if (currentHatState.rendererReference != null)
				{
					currentHatState.rendererReference.enabled = on;
				}
			}
			yield return null;
		}

		foreach (Renderer renderer in renderers) {
			renderer.enabled = true;
		}
		if (currentHatState.rendererReference != null) {
			currentHatState.rendererReference.enabled = true;
		}

		EndInvulnerablility();
	}

	Hat GetHatStateByName(string name) {
		for (int i = 0; i < hatStates.Length; i++) {
			if (hatStates[i].name == name) {
				return hatStates[i];
			}
		}
		return null;
	}

	public void PlayDamageSound() {
		if (damageSounds.Length != 0) {
			// The integer Random.Range excludes its upper bound, so every clip index can be
			// chosen.
			int index = Random.Range(0, damageSounds.Length);
			GetComponent<CharacterMachine_Lep>().audSource.PlayOneShot(damageSounds[index]);
		}
	}

	/// <summary>
	/// Cancels ground pound before the push. Afterwards the state machine returns to its default
	/// state unless it is in the "Helicopter" state.
	/// </summary>
	public override void Propulsion(Vector3 position, float power, bool cancelVel = false)
	{
		if (machine != null) {
			machine.groundPound = false;
		}
		base.Propulsion(position, power, cancelVel);
		CharacterMachine_Lep machineBase = GetComponent<CharacterMachine_Lep>();
		if (!machineBase.CheckCurrentState("Helicopter")) {
			machineBase.SetDefaultState();
		}
	}

	[System.Serializable]
	public class Hat {
		public string name;
		public GameObject hatReference;
		public MeshRenderer rendererReference;
	}
}
