/*
 * Routes TranslationManager.LanguageChanged to two kinds of receivers: weak listeners registered
 * through AddListener, reached by DeliverEvent, and strong handlers added through AddHandler, kept
 * in one static delegate chain. One manager instance is created lazily and registered with
 * WeakEventManager. StartListening and StopListening attach to the source's own event only while
 * the source has registrations. The no-op KeepListening delegate gives strong handlers a
 * registration of their own, so they alone keep that subscription alive.
 */
using System;
using System.Windows;

namespace Bratatia.Client.Console.Localization
{
    public class LanguageChangedEventManager : WeakEventManager
    {
        /// <summary>
        /// Handlers are held strongly in one static event shared by every source, so each must be
        /// removed with RemoveHandler. Each one also registers KeepListening for the source, so the
        /// manager listens to it while a handler is there, with or without weak listeners.
        /// </summary>
        public static void AddHandler(TranslationManager source, EventHandler handler)
        {
            _handlers += handler;
            CurrentManager.ProtectedAddHandler(source, (EventHandler)KeepListening);
        }

        public static void RemoveHandler(TranslationManager source, EventHandler handler)
        {
            _handlers -= handler;
            // Removes one KeepListening registration for each handler removed, so calls here must
            // pair one-to-one with AddHandler calls on the same source.
            CurrentManager.ProtectedRemoveHandler(source, (EventHandler)KeepListening);
        }

        private static void KeepListening(object sender, EventArgs e)
        {
        }

        public static void AddListener(TranslationManager source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(TranslationManager source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // Weak listeners are notified first, then every static handler, whichever source
            // raised the event, since the handler chain is shared.
            DeliverEvent(sender, e);
            _handlers(sender, e);
        }

        protected override void StartListening(object source)
        {
            ((TranslationManager)source).LanguageChanged += OnLanguageChanged;
        }

        protected override void StopListening(object source)
        {
            ((TranslationManager)source).LanguageChanged -= OnLanguageChanged;
        }

        private static LanguageChangedEventManager CurrentManager
        {
            get
            {
                var managerType = typeof(LanguageChangedEventManager);
                var manager = (LanguageChangedEventManager)GetCurrentManager(managerType);
                if (manager == null)
                {
                    // Double-checked lookup: the second GetCurrentManager inside the lock makes a
                    // thread that lost the race use the manager the winner registered, instead of
                    // creating a second one.
                    lock (_lock)
                    {
                        manager = (LanguageChangedEventManager)GetCurrentManager(managerType);
                        if (manager == null)
                        {
                            manager = new LanguageChangedEventManager();
                            SetCurrentManager(managerType, manager);
                        }
                    }
                }
                return manager;
            }
        }

        private static object _lock = new object();
        /// <summary>
        /// Starts as an empty lambda, so OnLanguageChanged can invoke it without a null check.
        /// </summary>
        private static event EventHandler _handlers = (c, e) => { };
    }
}
