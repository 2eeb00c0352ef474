namespace Altara.Core
{
    /// <summary>
    /// Handler of an event that carries one typed argument.
    /// </summary>
    public delegate void GenericEventHandler<T>(T arg);

    /// <summary>
    /// Handler of an event that carries two typed arguments, such as a save and whether it
    /// succeeded.
    /// </summary>
    public delegate void GenericEventHandler<T1, T2>(T1 arg1, T2 arg2);
}
