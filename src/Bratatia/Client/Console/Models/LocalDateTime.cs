/*
 * Wraps an optional time that prints in a globally chosen culture, or as a translated unknown
 * label when unset, and sorts unset values first.
 */
using System;
using Bratatia.Client.Console.Localization;

namespace Bratatia.Client.Console.Models
{
    public class LocalDateTime : IComparable
    {
        public LocalDateTime(DateTime? time = null)
        {
            Time = time;
        }

        public DateTime? Time { get; set; }

        public override string ToString()
        {
            if (Time == null)
            {
                return TranslationManager.Instance.Translate("UnknownLabel");
            }

            var time = Time.Value;

            // Format holds a culture name, not a pattern, so the chosen culture's default pattern
            // applies; null falls back to the current culture.
            return time.ToString(LocalDateTimeFormat.Format == null ? System.Globalization.CultureInfo.CurrentCulture : new System.Globalization.CultureInfo(LocalDateTimeFormat.Format));
        }

        public int CompareTo(object obj)
        {
            // An unset time sorts before any other value and equals another unset one.
            if (Time == null) return ((LocalDateTime)obj).Time == null ? 0 : -1;

            // An unset other Time boxes to null and DateTime.CompareTo(null) returns 1, so a set
            // time sorts after an unset one; obj must be a LocalDateTime, or the cast throws.
            return Time.Value.CompareTo(((LocalDateTime)obj).Time);
        }
    }

    public static class LocalDateTimeFormat
    {
        public static string Format { get; set; }
    }
}
