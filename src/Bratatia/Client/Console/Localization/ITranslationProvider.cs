using System.Collections.Generic;
using System.Globalization;

namespace Bratatia.Client.Console.Localization
{
    /// <summary>
    /// Source of the translated texts. Translate returns null for a key it does not know.
    /// </summary>
    public interface ITranslationProvider
    {
        string Translate(string key);

        IEnumerable<CultureInfo> Languages { get; }
    }
}
