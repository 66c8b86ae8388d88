/*
 * Pairs a culture with a display name, looks the name up lazily by LCID in the supported-language
 * list, and compares items by culture reference.
 */
using System;
using System.Globalization;
using Bratatia.Client.Console.Localization;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.ViewModel;

namespace Bratatia.Client.Console.Models
{
    public class LanguageItem
    {
        private string _language_name;

        public string LanguageName
        {
            get
            {
                // The lookup runs only while the name is unset; if no supported language matches
                // the LCID, the name stays null and the search repeats on every read.
                if (_language_name == null)
                {
                    foreach (var language in LanguageUtils.SupportedLanguagesList)
                    {
                        if (language.Lcid == SelectedCulture.LCID)
                        {
                            _language_name = language.DisplayName;
                            break;
                        }
                    }
                }

                return _language_name;
            }
            set { _language_name = value; }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LanguageItem);
        }

        public override int GetHashCode()
        {
            return SelectedCulture.GetHashCode();
        }

        public bool Equals(LanguageItem other)
        {
            // Items are equal only when they hold the very same CultureInfo instance, which agrees
            // with GetHashCode hashing that culture.
            return other != null && ReferenceEquals(SelectedCulture, other.SelectedCulture);
        }

        public CultureInfo SelectedCulture { get; set; }
    }
}
