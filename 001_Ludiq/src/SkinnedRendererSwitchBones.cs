using UnityEngine;

public class SkinnedRendererSwitchBones : MonoBehaviour
{
}
