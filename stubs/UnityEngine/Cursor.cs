// Stand-in for UnityEngine.Cursor and CursorLockMode (Unity engine): holds the lock state the game sets.
namespace UnityEngine
{
    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; } = CursorLockMode.None;
    }

    public enum CursorLockMode
    {
        None = 0,
        Locked = 1
    }
}
