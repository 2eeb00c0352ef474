/*
 * Forwards a Play(stateName) call to the SimpleAnimation component on the same GameObject, which
 * is looked up on first use and cached.
 */
using UnityEngine;

public class SimpleAnimation_EventHelper:MonoBehaviour
{
    private SimpleAnimation simpleAnimation;
    private SimpleAnimation SimpleAnimation{
        get {
            // A null result is not cached, so the lookup repeats on each call until the component
            // is found.
            if (simpleAnimation == null) {
                simpleAnimation = GetComponent<SimpleAnimation>();
            }
            return simpleAnimation;
        }
    }
    public void Play(string stateName) {
        SimpleAnimation.Play(stateName);
    }
}
