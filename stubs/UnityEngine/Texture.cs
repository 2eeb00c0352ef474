// Stand-in for UnityEngine.Texture, Texture2D and Sprite (Unity engine): asset types the game only stores and passes on.
namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public sealed class Sprite : Object
    {
    }
}
