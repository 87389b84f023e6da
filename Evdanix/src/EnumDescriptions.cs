/*
 * Turns an enum value into its Description attribute text, or its name when it has none. It can
 * remember each answer in a static dictionary keyed by the value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

internal static class EnumDescriptions {
    private static readonly Dictionary<Enum, string> cache = new Dictionary<Enum, string>();

    /// <summary>
    /// The value's Description attribute, or its name when it has none.
    /// </summary>
    public static string TranslatedText(Enum value, bool allowCaching) {
        string text;
        if (allowCaching && cache.TryGetValue(value, out text)) {
            return text;
        }
        // A flags combination such as "A, B" names no field, so field is null and the name is
        // returned.
        FieldInfo field = value.GetType().GetField(value.ToString());
        DescriptionAttribute description = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
        text = description == null ? value.ToString() : description.Description;
        if (allowCaching) {
            cache[value] = text;
        }
        return text;
    }
}
