using System;
using System.Globalization;

/// <summary>
/// Conversions of stored texts and DOM attribute values; texts are read culture-invariant, as they
/// are written.
/// </summary>
internal static class ValueConverter {
    /// <summary>
    /// Null and text that is no number give 0.
    /// </summary>
    public static decimal ToDecimal(object value) {
        if (value == null || value is DBNull) {
            return 0;
        }
        if (value is string text) {
            decimal result;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
        }
        return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
    }

    public static int ToInt(object value) {
        return decimal.ToInt32(ToDecimal(value));
    }

    public static int ToInt(object value, int fallBackTo) {
        int result;
        return int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : fallBackTo;
    }

    public static string ToText(object value, string fallBackTo) {
        return value == null ? fallBackTo : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
