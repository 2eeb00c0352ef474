namespace Altara.Core
{
    /// <summary>
    /// Variables shared by every scene for the whole run.
    /// </summary>
    public class GlobalVars : VariableStore
    {
        public static GlobalVars Instance { get; } = new GlobalVars();
    }
}
