/*
 * Lets a component expose its save, which Saves.FromGameObject reads.
 */
namespace Altara.Persistence
{
    public interface IPersistenceModelProvider
    {
        IPersistenceModel Save { get; }
    }
}
