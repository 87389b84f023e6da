using System.Collections.Generic;
using Evdanix;

/// <summary>
/// Per-user text values of the dialogs, by name, kept together as one object in the settings
/// database.
/// </summary>
internal sealed class SettingsStore
{
    private const string Key = "SettingsStore";
    private const string Description = "Dialog settings";

    /// <summary>
    /// The value saved under name, or fallback when none was saved.
    /// </summary>
    public string Setting(string name, string fallback)
    {
        string value;
        return Load().TryGetValue(name, out value) ? value : fallback;
    }

    public void SaveSetting(string name, string value)
    {
        Dictionary<string, string> values = Load();
        values[name] = value;
        ConfigStore.Save(Key, values, ENConfigType.General, Description);
    }

    private static Dictionary<string, string> Load()
    {
        return ConfigStore.Load<Dictionary<string, string>>(Key, ENConfigType.General, Description);
    }
}
