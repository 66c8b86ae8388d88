/*
 * Two-way converter between Visibility and bool for bindings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Convert a Visibility value to boolean value.
    /// </summary>
    public class VisibilityToBoolConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // Only Visible gives true. Hidden and Collapsed both give false.
            return ((Visibility) value == Visibility.Visible) ? true : false;
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            var boolean = (bool) value;

            // False maps to Hidden, so a Collapsed value comes back as Hidden after a round trip.
            return (boolean == true) ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
