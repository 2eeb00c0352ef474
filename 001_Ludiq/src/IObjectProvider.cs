/// <summary>
/// A source of objects to pick from.
/// </summary>
public interface IObjectProvider
{
    UnityEngine.Object SelectOne();
}
