/*
 * Declares closed, serializable subclasses of UnityEvent<T> for common Unity and primitive types.
 * Components declare these as public or [SerializeField] fields so listeners can be wired in the
 * Inspector. For example, the random number component exposes UnityEvent_Float and UnityEvent_Int,
 * and the camera component exposes UnityEvent_Camera. Each type adds no members and only fixes the
 * argument type.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Object = UnityEngine.Object;

namespace Altara.Core.UnityEvents
{
	/// <summary>
	/// Object is UnityEngine.Object through the using alias, so the argument is a Unity asset or
	/// scene object, not any System.Object.
	/// </summary>
	[Serializable]
	public class UnityEvent_Object : UnityEvent<Object>
	{

	}

	[Serializable]
	public class UnityEvent_GameObject : UnityEvent<GameObject>
	{
		
	}

	[Serializable]
	public class UnityEvent_Transform : UnityEvent<Transform>
	{

	}

	/// <summary>
	/// Any Component fits here, including MonoBehaviours and Transforms, so this is the broadest of
	/// the component-typed events.
	/// </summary>
	[Serializable]
	public class UnityEvent_Component : UnityEvent<Component>
	{

	}

	[Serializable]
	public class UnityEvent_MonoBehaviour : UnityEvent<MonoBehaviour>
	{
	}

	[Serializable]
	public class UnityEvent_Texture : UnityEvent<Texture>
	{

	}

	[Serializable]
	public class UnityEvent_Texture2D : UnityEvent<Texture2D>
	{

	}

	[Serializable]
	public class UnityEvent_Sprite : UnityEvent<Sprite>
	{

	}

	[Serializable]
	public class UnityEvent_AnimationClip : UnityEvent<AnimationClip>
	{

	}

	[Serializable]
	public class UnityEvent_Int : UnityEvent<int>
	{

	}

	[Serializable]
	public class UnityEvent_String : UnityEvent<string>
	{

	}

	[Serializable]
	public class UnityEvent_Float : UnityEvent<float>
	{

	}

	[Serializable]
	public class UnityEvent_Bool : UnityEvent<bool>
	{

	}

	[Serializable]
	public class UnityEvent_Vector2 : UnityEvent<Vector2>
	{

	}

	[Serializable]
	public class UnityEvent_Vector3 : UnityEvent<Vector3>
	{

	}

	[Serializable]
	public class UnityEvent_Vector4 : UnityEvent<Vector4>
	{

	}

	[Serializable]
	public class UnityEvent_Quaternion : UnityEvent<Quaternion>
	{

	}

	[Serializable]
	public class UnityEvent_Matrix4x4 : UnityEvent<Matrix4x4>
	{

	}

	[Serializable]
	public class UnityEvent_Color : UnityEvent<Color>
	{

	}

	[Serializable]
	public class UnityEvent_Rect : UnityEvent<Rect>
	{

	}

	[Serializable]
	public class UnityEvent_LayerMask : UnityEvent<LayerMask>
	{

	}

	[Serializable]
	public class UnityEvent_Material : UnityEvent<Material>
	{

	}

	/// <summary>
	/// The camera component raises this type with Camera.main when it is enabled.
	/// </summary>
	[Serializable]
	public class UnityEvent_Camera : UnityEvent<Camera>
	{

	}
}
