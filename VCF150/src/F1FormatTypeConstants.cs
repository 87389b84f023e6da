/*
 * Format categories with explicit values 0 to 8, plus F1NoType at -1, which lies outside that
 * range.
 */
using System.Runtime.InteropServices;

namespace VCF150
{
    [Guid("13E51037-A52B-11D0-86DA-00608CB9FBFB")]
    public enum F1FormatTypeConstants
    {
        F1NoType = -1,
        F1GeneralType = 0,
        F1NumberType = 1,
        F1CurrencyType = 2,
        F1DateType = 3,
        F1DateTimeType = 4,
        F1PercentType = 5,
        F1FractionType = 6,
        F1ScientificType = 7,
        F1StringType = 8
    }
}
