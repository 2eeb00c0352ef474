/*
 * Draws a random float in [min, max], inclusive at both ends, and sends it to Float and, rounded,
 * to Int. Whether this happens on Awake, on Start, every Update, or on a direct call to Run is set
 * in the Inspector.
 */
using UnityEngine;
using UnityEngine.Events;
using Altara.Core.UnityEvents;

public class RandomNumber_UnityEvents : MonoBehaviour
{
	[SerializeField]
	private float min;
	[SerializeField]
	private float max = 1;

	public UnityEvent_Float Float;
	public UnityEvent_Int Int;

	[Header("When")]

	[SerializeField]
	private bool onAwake = true;
	[SerializeField]
	private bool onStart;
	[SerializeField]
	private bool onUpdate;

	public float Min
	{
		get { return min; }
		set { min = value; }
	}
	public float Max
	{
		get { return max; }
		set { max = value; }
	}

	protected virtual void Awake()
	{
		if(onAwake)
		{
			Run();
		}
	}

	protected virtual void Start()
	{
		if (onStart)
		{
			Run();
		}
		// After Start the component stays enabled only when onUpdate is set, so Update is not
		// called otherwise.
		enabled = onUpdate;
	}

	protected virtual void Update()
	{
		if (onUpdate)
		{
			Run();
		}
		else
		{
			// Covers onUpdate being cleared at runtime while enabled.
			enabled = false;
		}
	}

	public virtual void Run()
	{
		var random = UnityEngine.Random.Range(min, max);
		Float.Invoke(random);
		// RoundToInt sends halves to the even number: 2.5 gives 2 and 3.5 gives 4.
		Int.Invoke(Mathf.RoundToInt(random));
	}

	protected virtual void OnValidate()
	{
		// Keeps the range valid when edited: min 5 and max 2 becomes max 5.
		if (max < min)
		{
			max = min;
		}
	}
}
