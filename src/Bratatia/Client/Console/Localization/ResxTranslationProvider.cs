/*
 * Supplies translations from a ResourceManager built from a resource base name and an assembly,
 * and lists the cultures it offers. Translate looks a key up for the current UI culture, and
 * GetString returns null when no resource matches.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Bratatia.Client.Console.Localization
{
    public class ResxTranslationProvider : ITranslationProvider
    {
        private readonly ResourceManager _resourceManager;

        public ResxTranslationProvider(string baseName, Assembly assembly)
        {
            _resourceManager = new ResourceManager(baseName, assembly);
        }

        public string Translate(string key)
        {
            return _resourceManager.GetString(key);
        }

        public ResourceManager ResourceManager
        {
            get
            {
                return _resourceManager;
            }
        }

        public IEnumerable<CultureInfo> Languages
        {
            get
            {
                // The list is fixed. It is produced lazily, so each enumeration yields new
                // CultureInfo objects, starting with the invariant culture.
                yield return new CultureInfo("");       // Default language
                yield return new CultureInfo("en-US");  // American English
                yield return new CultureInfo("de-DE");  // German
                yield return new CultureInfo("es-ES");  // Spanish
                yield return new CultureInfo("fr-FR");  // French
                yield return new CultureInfo("ja-JP");  // Japanese
                yield return new CultureInfo("zh-CN");  // Chinese (Simplified)
                yield return new CultureInfo("zh-TW");  // Chinese (Traditional)
            }
        }
    }
}
