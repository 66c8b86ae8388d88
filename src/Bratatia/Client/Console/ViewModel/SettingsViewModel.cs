/*
 * Offers the supported UI languages and switches the application language. The constructor fills
 * LanguageCollection from LanguageUtils. Selecting an item saves the culture and then applies it
 * through TranslationManager, and the language-changed handler re-raises every property so texts
 * follow. Cleanup removes that handler.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.CommandWpf;
using Bratatia.Client.Console.Properties;
using Bratatia.Client.Console.Utils;
using Bratatia.Client.Console.Models;
using Bratatia.Client.Console.Localization;
using System.Globalization;

namespace Bratatia.Client.Console.ViewModel
{
    public class SettingsViewModel : ViewModelBase
    {
        private static readonly NLog.Logger Log = NLog.LogManager.GetCurrentClassLogger();

        public SettingsViewModel()
        {
            LanguageCollection = new ObservableCollection<LanguageItem>();

            // Each entry carries the culture for the language's LCID and the display name from the
            // list, in list order.
            foreach (var supportedLanguage in LanguageUtils.SupportedLanguagesList)
            {
                LanguageCollection.Add(new LanguageItem() 
                { 
                    SelectedCulture = CultureInfo.GetCultureInfo(supportedLanguage.Lcid),
                    LanguageName = supportedLanguage.DisplayName
                });
            }

            // for language change: registering event handler into class level weak event manager (EventHandler<TEventArgs>)
            LanguageChangedEventManager.AddHandler(TranslationManager.Instance, OnLanguageChange);
        }

        public override void Cleanup()
        {
            // for language change: unregistering event handler from class level weak event manager 
            LanguageChangedEventManager.RemoveHandler(TranslationManager.Instance, OnLanguageChange);
            base.Cleanup();
        }

        private void OnLanguageChange(object sender, EventArgs e)
        {
            // A null property name refreshes every binding, so texts are read again in the new
            // language.
            RaisePropertyChanged(null);
        }

        /// <summary>
        /// The getter builds a new item that holds only the current culture and no LanguageName, so
        /// it reflects whatever language TranslationManager has, including changes made elsewhere.
        /// </summary>
        public LanguageItem SelectedLanguage
        {
            get 
            {
                return new LanguageItem() { SelectedCulture = TranslationManager.Instance.CurrentLanguage }; 
            }
            set
            {
                // Null is ignored and leaves the language unchanged; otherwise the choice is saved
                // before it is applied.
                if (value != null)
                {
                    LanguageUtils.SaveUILanguage(value.SelectedCulture);
                    TranslationManager.Instance.CurrentLanguage = value.SelectedCulture;
                    RaisePropertyChanged("SelectedLanguage");
                }
            }
        }

        public ObservableCollection<LanguageItem> LanguageCollection 
        {
            get { return _languageCollection; }
            set
            {                
                _languageCollection = value;
                RaisePropertyChanged("LanguageCollection");
            }
        }
        private ObservableCollection<LanguageItem> _languageCollection;
    }
}
