/*
 * Picks the console's UI language from a fixed list of supported cultures and stores the choice
 * through native winutils calls. SaveUILanguage passes a culture name to PanSetUILanguage and only
 * logs whether it worked. LoadUILanguage reads the stored name with PanGetUILanguage, maps it to a
 * supported LCID by comparing culture names, and applies that culture to the calling thread.
 * Exceptions in either step of loading are logged rather than thrown, so the caller still gets the
 * thread's current UI culture back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using NLog;

namespace Bratatia.Client.Console.Utils
{
    /// <summary>
    /// Pairs an LCID with the name listed for it; both public fields are set once by the
    /// constructor.
    /// </summary>
    public class SupportedLanguageInfo
    {
        public SupportedLanguageInfo(int lcid, String name)
        {
            this.Lcid = lcid;
            this.DisplayName = name;
        }

        public int Lcid;
        public String DisplayName;
    }
    public static class LanguageUtils
    {
        private static readonly NLog.Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// LoadUILanguage walks this list in order and takes the first entry whose culture name
        /// matches. Each LCID must be one that CultureInfo.GetCultureInfo accepts, since it is
        /// resolved on every load.
        /// </summary>
        public static readonly List<SupportedLanguageInfo> SupportedLanguagesList = new List<SupportedLanguageInfo>() {
                                                                                        new SupportedLanguageInfo(1033, "USA (English)"),
                                                                                        new SupportedLanguageInfo(1031, "Germany (Deutsch)"),
                                                                                        new SupportedLanguageInfo(1041, "Japan (日本語)"),
                                                                                        new SupportedLanguageInfo(1036, "France (Français)"),
                                                                                        new SupportedLanguageInfo(1034, "Spain (Español)"),
                                                                                        new SupportedLanguageInfo(2052, "China (简体中文)"),
                                                                                        new SupportedLanguageInfo(1028, "Taiwan (繁體中文)")
        };

        /// <summary>
        /// Index 0 must stay English (1033), because it is the fallback when the stored locale
        /// matches no supported language.
        /// </summary>
        private static int EnglishLcid { get { return SupportedLanguagesList[0].Lcid; } }

        [DllImport("winutils.dll", CharSet = CharSet.Unicode)]
        public static extern void PanGetUILanguage([Out] StringBuilder localeName);

        [DllImport("winutils.dll", CharSet = CharSet.Unicode)]
        public static extern bool PanSetUILanguage([In] StringBuilder localeName);

        /// <summary>
        /// Only stores the name: the calling thread's culture is left unchanged here, and a false
        /// result from the native call is logged but not returned to the caller.
        /// </summary>
        public static void SaveUILanguage(CultureInfo language)
        {
            // Capacity 100 is the buffer handed to native code. The same size is assumed when
            // reading in LoadUILanguage.
            StringBuilder locale = new StringBuilder(language.Name, 100);

            if (PanSetUILanguage(locale))
            {
                Log.Info("Changed language to {0}.", locale);
            }
            else
            {
                Log.Error("Failed changing to language {0}", locale);
            }
        }

        public static CultureInfo LoadUILanguage()
        {
            StringBuilder localeName = new StringBuilder(100);

            try
            {
                // The native side writes the stored name into the builder. An empty result is not
                // treated as an error and goes through the matching below.
                PanGetUILanguage(localeName);
                Log.Info("PanGetUILanguage returned locale {0}.", localeName);
            }
            catch (Exception e)
            {
                // If the native call throws, "en-US" is used, which resolves to the English entry.
                localeName.Insert(0, "en-US");
                Log.Warn(e, "Exception caught while trying to get the UI language. Details: {0}", e.ToString());
            }

            Log.Info("Current language is {0}.", localeName);

            try
            {
                var name = localeName.ToString();
                // Starting at English means a stored name such as en-GB, which matches no entry,
                // ends on 1033. By contrast, ja-JP matches the 1041 entry and stops the loop.
                int selectedLcid = EnglishLcid;

                foreach (SupportedLanguageInfo slangInfo in SupportedLanguagesList)
                {
                    // The match is an exact, case-sensitive comparison of culture names. An
                    // unsupported or empty locale falls back to English.
                    if (CultureInfo.GetCultureInfo(slangInfo.Lcid).Name.Equals(name))
                    {
                        selectedLcid = slangInfo.Lcid;
                        break;
                    }
                }

                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(selectedLcid);
                Log.Info("Language is set to: {0}", Thread.CurrentThread.CurrentUICulture.Name);
            }
            catch (Exception e)
            {
                // Reached when a culture lookup or the assignment throws. The thread keeps its
                // previous UI culture, and that culture is what gets returned.
                Log.Warn(e, "Exception caught while trying to set the UI language. Details: {0}", e.ToString());
            }
            // Only the calling thread's UI culture is set. Other threads keep their own culture.
            return Thread.CurrentThread.CurrentUICulture;
        }
    }
}
