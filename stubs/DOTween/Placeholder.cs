// Placeholder for the namespace DG.Tweening (DOTween asset): the game only imports it with `using`, so it holds one unused internal type.
namespace DG.Tweening
{
	internal static class DGTweeningNamespace { }
}
