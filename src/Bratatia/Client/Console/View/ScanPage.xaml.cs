/*
 * Keeps the System and Custom toggle buttons at equal widths whenever either one resizes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Bratatia.Client.Console.View
{
    public partial class ScanPage : UserControl
    {
        public ScanPage()
        {
            InitializeComponent();

            SystemButton.SizeChanged += ToggleButton_SizeChanged;
            CustomButton.SizeChanged += ToggleButton_SizeChanged;
        }

        /// <summary>
        /// Sets both buttons to the larger of their two rendered widths. For example, widths of 120
        /// and 150 both become 150.
        /// </summary>
        private void ToggleButton_SizeChanged(object sender, RoutedEventArgs e)
        {
            SystemButton.Width = Math.Max(SystemButton.ActualWidth, CustomButton.ActualWidth);
            CustomButton.Width = Math.Max(SystemButton.ActualWidth, CustomButton.ActualWidth);
        }
    }
}
