// Placeholder for the namespace Unity.Jobs.LowLevel.Unsafe (Unity Jobs package): the game only imports it with `using`, so it holds one unused internal type.
namespace Unity.Jobs.LowLevel.Unsafe
{
	internal static class UnityJobsLowLevelUnsafeNamespace { }
}
