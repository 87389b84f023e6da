/// <summary>
/// What the HTML editor hands on to its table dialogs.
/// </summary>
public sealed class EditorContext
{
    private readonly SettingsStore settings = new SettingsStore();

    /// <summary>
    /// The per-user values the dialogs read and save.
    /// </summary>
    internal SettingsStore GetSettings()
    {
        return settings;
    }
}
