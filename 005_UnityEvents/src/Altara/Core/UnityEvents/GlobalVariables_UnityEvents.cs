namespace Altara.Core.UnityEvents
{
	/// <summary>
	/// Invokes UnityEvent based on a global variable value.
	/// </summary>
	/// <seealso cref="Variables_UnityEventsBase" />
	public class GlobalVariables_UnityEvents : Variables_UnityEventsBase
	{
		/// <summary>
		/// Multi-key listener backed by the global store.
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
