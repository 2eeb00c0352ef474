/// <summary>
/// A list item view that shows one entry.
/// </summary>
public interface IView<T>
{
    void Init(T data);
}
