/*
 * Declares an internal abstract PersistentBehaviour subclass that adds no members of its own.
 */
namespace Altara.Persistence.Behaviours
{
    internal abstract class PersistentPrefabManager : PersistentBehaviour
    {
    }
}
