// Placeholder for the namespace IXNEVO.Scripts.Standard.Item (IXNEVO asset): the game only imports it with `using`, so it holds one unused internal type.
namespace IXNEVO.Scripts.Standard.Item
{
	internal static class IxnevoItemNamespace { }
}
