/// <summary>
/// Screen helpers that GameController imports with a static using; it calls none of them.
/// </summary>
public static class ScreenHelper
{
}
