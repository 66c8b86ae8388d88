/*
 * Binding source for one translation key, and Value asks TranslationManager.Instance for the
 * current text on every read. The constructor registers the object as a weak listener with
 * LanguageChangedEventManager. ReceiveWeakEvent turns each language change into PropertyChanged
 * for "Value", so bindings fetch the new text.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Bratatia.Client.Console.Localization
{
    public class TranslationData : IWeakEventListener, INotifyPropertyChanged, IDisposable
    {
        private string _key;

        public TranslationData(string key)
        {
            _key = key;
            LanguageChangedEventManager.AddListener(TranslationManager.Instance, this);
        }

        ~TranslationData()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removal happens only on explicit Dispose. The finalizer path skips it, since the manager
        /// holds listeners weakly and does not keep a collected instance alive.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                LanguageChangedEventManager.RemoveListener(TranslationManager.Instance, this);
            }
        }

        public object Value
        {
            get { return TranslationManager.Instance.Translate(_key); }
        }

        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(LanguageChangedEventManager))
            {
                OnLanguageChanged(sender, e);
                return true;
            }
            // Reports the event as unhandled for any manager type other than
            // LanguageChangedEventManager.
            return false;
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
