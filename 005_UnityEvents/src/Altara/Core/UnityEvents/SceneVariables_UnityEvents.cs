namespace Altara.Core.UnityEvents
{
	/// <summary>
	/// Listen to a scene variable
	/// </summary>
	/// <seealso cref="Altara.Core.UnityEvents.Variables_UnityEventsBase" />
	public class SceneVariables_UnityEvents : Variables_UnityEventsBase
	{
		/// <summary>
		/// Listens to several keys in the scene store.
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
