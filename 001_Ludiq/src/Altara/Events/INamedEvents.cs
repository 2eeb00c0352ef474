namespace Altara.Events
{
    /// <summary>
    /// Events raised by name, e.g. from animator states or menus.
    /// </summary>
    public interface INamedEvents
    {
        void Trigger(string name);
    }
}
