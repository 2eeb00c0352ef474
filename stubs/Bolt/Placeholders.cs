// Placeholders for the namespaces Ludiq.Bolt and Ludiq.Graphs (Ludiq/Bolt asset): the game only imports them with `using`, so each holds one unused internal type.
namespace Ludiq.Bolt
{
	internal static class LudiqBoltNamespace { }
}

namespace Ludiq.Graphs
{
	internal static class LudiqGraphsNamespace { }
}
