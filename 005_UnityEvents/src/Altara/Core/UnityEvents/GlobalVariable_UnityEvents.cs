namespace Altara.Core.UnityEvents
{
	/// <summary>
	/// Uses a global variable to determine if <see cref="Variable_UnityEventsBase.Key"/> is true or false.
	/// </summary>
	/// <seealso cref="Altara.Core.UnityEvents.Variable_UnityEventsBase" />
	public class GlobalVariable_UnityEvents : Variable_UnityEventsBase
	{
		/// <summary>
		/// Each instance listens to one key in the global store.
		/// </summary>
		protected override IVariableStore Variables
		{
			get
			{
				return GlobalVars.Instance;
			}
		}
	}
}
