/*
 * Keeps a detached listener object following one transform's position and another's rotation.
 * Awake unparents it and, when no position track is set, uses GameController's Lep. LateUpdate
 * copies the pose after the frame's updates have moved the tracks.
 */
using UnityEngine;

public class ListenerController : MonoBehaviour
{
    public Transform listenerObject;
    public Transform listenerPositionTrack;
    public Transform listenerRotationTrack;

    void Awake()
    {
        listenerObject.SetParent(null);
        if (listenerPositionTrack == null)
        {
            listenerPositionTrack = GameController.Instance.Lep.transform;
        }
    }

    // Update is called once per frame
    void LateUpdate()
    {
        listenerObject.transform.position = listenerPositionTrack.position;
        listenerObject.transform.rotation = listenerRotationTrack.rotation;
    }
}
