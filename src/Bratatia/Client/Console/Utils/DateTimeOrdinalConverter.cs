/*
 * One-way WPF converter that formats a DateTime as abbreviated month, day with an English ordinal
 * suffix, year and 24-hour time. It uses the invariant culture, so month names do not follow the
 * user's locale.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bratatia.Client.Console.Utils
{
    public class DateTimeOrdinalConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
            {
                var date = (DateTime)value;
                // The default DateTime counts as unset and falls through to the plain ToString at
                // the end instead of being formatted.
                if (date != default(DateTime))
                {
                    // The suffix follows the last digit of the day, with 11, 12 and 13 as
                    // exceptions: day 22 gives 22 % 10 = 2 and "22nd", while day 12 also gives 2
                    // but fails the check and gets "12th".
                    switch (date.Day % 10)
                    {
                        case 1:
                            if (date.Day != 11)
                                return date.ToString("MMM d'st' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            else
                                return date.ToString("MMM d'th' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        case 2:
                            if (date.Day != 12)
                                return date.ToString("MMM d'nd' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            else
                                return date.ToString("MMM d'th' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        case 3:
                            if (date.Day != 13)
                                return date.ToString("MMM d'rd' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            else
                                return date.ToString("MMM d'th' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        default /* case 0, 4 - 9 */:
                            return date.ToString("MMM d'th' yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                }
            }

            // Values that are not DateTime are passed through as text, and null becomes an empty
            // string.
            return value?.ToString() ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
