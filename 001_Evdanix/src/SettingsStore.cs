using System.Collections.Generic;

/// <summary>
/// Per-user text values of the dialogs, by name.
/// </summary>
internal sealed class SettingsStore
{
    private readonly Dictionary<string, string> values = new Dictionary<string, string>();

    /// <summary>
    /// The value saved under name, or fallback when none was saved.
    /// </summary>
    public string Setting(string name, string fallback)
    {
        string value;
        return values.TryGetValue(name, out value) ? value : fallback;
    }

    public void SaveSetting(string name, string value)
    {
        values[name] = value;
    }
}
