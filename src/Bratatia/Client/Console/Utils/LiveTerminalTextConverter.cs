/*
 * Builds the status text for a live terminal session from a bound admin name and, optionally, a
 * session mode. With one value it reports the session request. With two values it picks the
 * started or ended text by mode, and any other mode gives just the admin name. The texts come from
 * resource strings, with the admin name formatted in when present.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bratatia.Client.Console.Utils
{
    class LiveTerminalTextConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string adminName = string.Empty;
            LiveTerminalMode mode = LiveTerminalMode.Unknown;

            // With any number of values other than one or two, the mode stays Unknown and the
            // admin name stays empty, so an empty string is returned.
            if (values.Length == 1)
            {
                adminName = values[0] == null ? string.Empty : values[0].ToString();
                return GetText(adminName, Properties.Resources.LiveTerminalSessionRequested);
            }
            else if (values.Length == 2)
            {
                adminName = values[0] == null ? string.Empty : values[0].ToString();
                // A second value that is not a LiveTerminalMode, such as the unset value while
                // bindings are set up, counts as Unknown. For any other mode, only the admin name
                // is returned.
                mode = values[1] as LiveTerminalMode? ?? LiveTerminalMode.Unknown;
            }

            switch (mode)
            {
                case LiveTerminalMode.LiveTerminalStarted:
                    return GetText(adminName, Properties.Resources.LiveTerminalStarted);
                case LiveTerminalMode.LiveTerminalEnded:
                    return GetText(adminName, Properties.Resources.LiveTerminalEnded);
            }

            return adminName;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// An empty admin name returns the resource text unformatted; otherwise the name fills
        /// argument {0} of the text.
        /// </summary>
        private string GetText(string adminName, string text)
        {
            if (string.IsNullOrEmpty(adminName))
            {
                return text;
            }

            return string.Format(text, adminName);
        }
    }
}
