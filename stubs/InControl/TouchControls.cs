// Stand-in for the InControl touch controls and UI input module (InControl asset): components that hold their settings.
using UnityEngine;
using UnityEngine.EventSystems;

namespace InControl
{
	/// <summary>Base of the on-screen touch controls.</summary>
	public abstract class TouchControl : MonoBehaviour
	{
	}

	/// <summary>
	/// An on-screen stick. No touches reach the stand-in, so it only keeps its settings.
	/// </summary>
	public class TouchStickControl : TouchControl
	{
		/// <summary>Whether the stick follows a finger that drags past its edge.</summary>
		public bool allowDragging;

		/// <summary>Whether the stick centres itself where the touch begins.</summary>
		public bool snapToInitialTouch;
	}

	/// <summary>
	/// The EventSystem input module for InControl devices; here it submits as the standard module does.
	/// </summary>
	public class InControlInputModule : StandaloneInputModule
	{
	}
}
