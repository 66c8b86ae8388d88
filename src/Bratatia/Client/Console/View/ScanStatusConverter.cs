/*
 * WPF converters for display text. ScanStatusConverter maps each ScanStatus to a translated label
 * through TranslationManager. DateTimeConverter formats a DateTime with a fixed long pattern. Both
 * are one-way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Bratatia.Client.Console.Localization;
using Bratatia.Client.Console.Models.Data;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Convert a scan status to a displayed string.
    /// </summary>
    public class ScanStatusConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxes the value, so a bound value that is not a ScanStatus makes Convert throw.
            var status = (ScanStatus)value;

            switch (status)
            {
                case ScanStatus.Progress:
                    return TranslationManager.Instance.Translate("ScanStatusProgressLabel");

                case ScanStatus.Stopping:
                    return TranslationManager.Instance.Translate("ScanStatusStoppingLabel");

                case ScanStatus.Aborted:
                    return TranslationManager.Instance.Translate("ScanStatusAbortedLabel");

                case ScanStatus.Completed:
                    return TranslationManager.Instance.Translate("ScanStatusCompletedLabel");

                case ScanStatus.Failed:
                    return TranslationManager.Instance.Translate("ScanStatusFailedLabel");

                // Any status not listed above, including None, shows the "none" label.
                default: // ScanStatus.None
                    return TranslationManager.Instance.Translate("ScanStatusNoneLabel");
            }
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // One-way binding only. Writing back through this converter throws.
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Converts a bound DateTime to text for display only.
    /// </summary>
    public class DateTimeConverter : IValueConverter
    {
        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            var datetime = (DateTime)value;
            // No format provider is passed and the culture argument is ignored, so day and month
            // names follow the current thread culture.
            return datetime.ToString("dddd, dd MMMM yyyy HH:mm:ss");
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
