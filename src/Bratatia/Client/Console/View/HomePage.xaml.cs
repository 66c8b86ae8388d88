/*
 * Code-behind for a user control that only loads its markup.
 */
using System.Windows.Controls;

namespace Bratatia.Client.Console.View
{
    public partial class HomePage : UserControl
    {
        public HomePage()
        {
            InitializeComponent();
        }
    }
}
