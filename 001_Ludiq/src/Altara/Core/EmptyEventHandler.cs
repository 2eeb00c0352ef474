namespace Altara.Core
{
    /// <summary>
    /// Handler of an event that carries no arguments.
    /// </summary>
    public delegate void EmptyEventHandler();
}
