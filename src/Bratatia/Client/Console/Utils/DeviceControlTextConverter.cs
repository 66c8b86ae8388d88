/*
 * Multi-value converter that shows a text and adds the device in parentheses when a second
 * non-null value is bound: the values "Blocked" and "USB" give "Blocked (device=USB)".
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bratatia.Client.Console.Utils
{
    class DeviceControlTextConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A single non-null value, or a null second value, returns the first value unchanged;
            // the remaining combinations, such as no values or one null value, throw.
            if ((values.Length == 1 && values[0] != null) || (values.Length > 1 && values[1] == null))
            {
                return values[0];
            }
            else if (values.Length == 2 && values[1] != null)
            {
                return $"{values[0]} (device={values[1]})";
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
