/*
 * Code-behind for the security history page that passes mouse-wheel scrolling up to the parent
 * element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Interaction logic for SecurityHistoryPage.xaml
    /// </summary>
    public partial class SecurityHistoryPage : UserControl
    {
        public SecurityHistoryPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops an inner control from swallowing wheel input. The event is marked handled and
        /// re-raised as MouseWheel on the sender's logical parent, so the outer view scrolls
        /// instead.
        /// </summary>
        private void UIElement_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!e.Handled)
            {
                e.Handled = true;
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
                {
                    RoutedEvent = MouseWheelEvent,
                    Source = sender,
                };
                // If the sender has no parent, or its parent is not a UIElement, the wheel event
                // is simply dropped.
                var parent = ((Control)sender).Parent as UIElement;

                parent?.RaiseEvent(eventArg);
            }
        }
    }
}
