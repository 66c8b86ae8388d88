using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Bratatia.Client.Console.Localization
{
    /// <summary>
    /// Holds the UI language and translates keys through its provider. One instance serves the
    /// whole console.
    /// </summary>
    public class TranslationManager
    {
        private static readonly TranslationManager _instance = new TranslationManager();

        public event EventHandler LanguageChanged;

        public static TranslationManager Instance
        {
            get { return _instance; }
        }

        public ITranslationProvider TranslationProvider { get; set; }

        /// <summary>
        /// The UI culture of the calling thread. Setting it switches that culture and raises
        /// LanguageChanged.
        /// </summary>
        public CultureInfo CurrentLanguage
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set
            {
                Thread.CurrentThread.CurrentUICulture = value;
                LanguageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public IEnumerable<CultureInfo> Languages
        {
            get { return TranslationProvider != null ? TranslationProvider.Languages : Enumerable.Empty<CultureInfo>(); }
        }

        /// <summary>
        /// A key with no translation, or no provider, gives "!key!" so the gap shows on screen. A
        /// null key gives null.
        /// </summary>
        public string Translate(string key)
        {
            if (key == null)
            {
                return null;
            }

            var text = TranslationProvider != null ? TranslationProvider.Translate(key) : null;
            return text ?? string.Format("!{0}!", key);
        }
    }
}
