/*
 * Internal OnSaving and OnSavingScene pass the saved paths, or a single scene path, to subscribed
 * handlers, and do nothing when no handler is attached.
 */
using Altara.Core;

public static class EditorEvents
{
    public static GenericEventHandler<string[]> Saving;
    public static GenericEventHandler<string> SavingScene;

    internal static void OnSaving(string[] paths)
    {
        if (Saving != null)
        {
            Saving(paths);
        }
    }
    internal static void OnSavingScene(string scenePath)
    {
        if (SavingScene != null)
        {
            SavingScene(scenePath);
        }
    }
}
