/*
 * Moves this object up and down in local space to make a jump. Update starts a jump on the Jump
 * input while grounded, then adds gravity to ySpeed each frame and moves local y until it falls
 * back to zero, where Land resets the state. Enabling and disabling fire the start and end events,
 * and disabling also restores the local pose captured in Awake.
 */
using InControl;
using UnityEngine;
using UnityEngine.Events;

public class MinecartController : MonoBehaviour
{

    [SerializeField]
    private float jumpSpeed;
    [SerializeField]
    private float gravity;

    [SerializeField]
    private UnityEvent OnMinecartStart;
    [SerializeField]
    private UnityEvent OnMinecartEnd;

    [SerializeField]
    private UnityEvent OnMinecartJump;
    [SerializeField]
    private UnityEvent OnMinecartLand;

    bool grounded = true;

    float y;
    float ySpeed;

    private Vector3 startPos;
    private Quaternion startRot;

    private void Awake()
    {
        startPos = transform.localPosition;
        startRot = transform.localRotation;
    }


    void OnEnable()
    {
        OnMinecartStart.Invoke();
    }

    void OnDisable()
    {
        transform.localPosition= startPos;
        transform.localRotation= startRot;
        OnMinecartEnd.Invoke();
    }

    private void Update()
    {
        // Jump input is read only while grounded, so a second press in the air does nothing.
        if (grounded && GlobalInputActions.Instance.actions.Jump.WasPressed)
        {
            Jump();
        }

        if (!grounded)
        {
            ySpeed += gravity * Time.deltaTime;

            Vector3 pos = transform.localPosition;
            pos.y += ySpeed * Time.deltaTime;
            
            pos.y = Mathf.Clamp(pos.y, 0, float.MaxValue);
            transform.localPosition = pos;

            if (pos.y <= 0)
                Land();
        }
    }

    void Jump()
    {
        ySpeed = jumpSpeed;
        grounded = false;
        OnMinecartJump.Invoke();
    }

    public void Land()
    {
        ySpeed = 0;
        y = 0;
        grounded = true;
        OnMinecartLand.Invoke();
    }
}
