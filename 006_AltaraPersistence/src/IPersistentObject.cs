/*
 * An object with an Id that writes to and reads from a save.
 */
namespace Altara.Persistence
{
    
    public interface IPersistentObject
    {
        string Id { get; }
        bool Save(IPersistenceModel save = null);
        bool Load(IPersistenceModel save = null);
    }
    
}
