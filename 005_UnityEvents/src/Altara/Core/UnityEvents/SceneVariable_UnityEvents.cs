namespace Altara.Core.UnityEvents
{
	/// <summary>
	/// Listen to a scene variable
	/// </summary>
	/// <seealso cref="Altara.Core.UnityEvents.Variable_UnityEventsBase" />
	public class SceneVariable_UnityEvents : Variable_UnityEventsBase
	{
		/// <summary>
		/// Single-key listener backed by the scene store.
		/// </summary>
		protected override IVariableStore Variables
		{
			get
			{
				return SceneVars.Instance;
			}
		}
	}
}
