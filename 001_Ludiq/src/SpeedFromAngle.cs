/*
 * Changes a speed value from the object's pitch each physics step and broadcasts the clamped
 * result through OutSpeed. The mass fields are read from the Rigidbody if one is present.
 */
using UnityEngine;
using Altara.Core.UnityEvents;

public class SpeedFromAngle : MonoBehaviour
{

	private const float MaxAngle = 90;

	[SerializeField][Tooltip("Fake mass used if rigidbody is not attached")] private float mass = 1.0f;
	[SerializeField] private float speed;
	[SerializeField] private float acceleration = 1.0f;
	[SerializeField] private float deaccleration = 0.1f;
	[SerializeField] private float minSpeed;
	[SerializeField] private float maxSpeed;

	private Rigidbody rigidbody;

	public UnityEvent_Float OutSpeed;

	public float Speed
	{
		get => speed;
		set
		{
			// Every assignment clamps to [minSpeed, maxSpeed] and invokes OutSpeed, even when the
			// value is unchanged.
			speed = Mathf.Clamp(value, minSpeed, maxSpeed);
			OutSpeed.Invoke(speed);
		}
	}

	private float Mass
	{
		get
		{
			if(rigidbody != null)
			{
				return rigidbody.mass;
			}
			return mass;
		}
	}

	private void Awake()
	{
		rigidbody = GetComponent<Rigidbody>();
		if(rigidbody != null)
		{
			mass = rigidbody.mass;
		}
	}

	private void FixedUpdate()
	{
		// The forward vector is unit length, so a lies in [-1,1] and is positive when facing
		// downhill. With forward.y = -0.5, acceleration 1 and a 0.02 step, speed gains 0.01.
		// Uphill uses the deaccleration factor.
		float a = -transform.forward.y;
		float speedChange = a * (a > 0 ? acceleration : deaccleration) * Time.fixedDeltaTime;

		Speed += speedChange;
	}
}
