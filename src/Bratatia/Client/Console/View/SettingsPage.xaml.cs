using System.Windows;
using System.Windows.Controls;

namespace Bratatia.Client.Console.View
{
    /// <summary>
    /// Interaction logic for SettingsPage.xaml
    /// </summary>
    public partial class SettingsPage : UserControl
    {
        public SettingsPage()
        {
            // There is no code-behind logic, and content and bindings come from the XAML.
            InitializeComponent();
        }
    }
}
