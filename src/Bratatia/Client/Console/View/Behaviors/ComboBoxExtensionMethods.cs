/*
 * Sizes a WPF ComboBox to fit its widest item by opening its drop-down programmatically, so that
 * item containers exist and can be measured. One handler listens to both the container generator's
 * status changes and the drop-down opening. It does its work only once the list is open and its
 * containers are generated, then sets the width, detaches itself and collapses the list again.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Bratatia.Client.Console.View.Behaviors
{
    public static class ComboBoxExtensionMethods
    {
        public static void SetWidthFromItems(this ComboBox comboBox) 
        {
            // Added to the widest item's width; for a widest item of 120, Width becomes 139.
            double comboBoxWidth = 19;
            ComboBoxAutomationPeer peer = new ComboBoxAutomationPeer(comboBox);
            // The automation pattern lets the code open and close the drop-down as a user action
            // would.
            IExpandCollapseProvider expandProvider = (IExpandCollapseProvider)peer.GetPattern(PatternInterface.ExpandCollapse);

             // Declared before it is assigned so the delegate can remove itself from both events.
             EventHandler eventHandler = null;
            eventHandler = delegate
            {
                // Either event may fire first, so the work waits until both conditions hold.
                if (comboBox.IsDropDownOpen && comboBox.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
                {
                    double maxWidth = 0.0;
                    foreach (var item in comboBox.Items)
                    {
                        var comboBoxItem = comboBox.ItemContainerGenerator.ContainerFromItem(item) as ComboBoxItem;
                        // An infinite available size yields each item's natural, unconstrained
                        // width.
                        comboBoxItem.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
                        if (comboBoxItem.DesiredSize.Width > maxWidth)
                        {
                            maxWidth = comboBoxItem.DesiredSize.Width;
                        }
                    }

                    comboBox.Width = comboBoxWidth + maxWidth;

                    // Detaching from both events makes the sizing run once per call.
                    comboBox.ItemContainerGenerator.StatusChanged -= eventHandler;
                    comboBox.DropDownOpened -= eventHandler;
                    expandProvider.Collapse();
                }
            };

            comboBox.ItemContainerGenerator.StatusChanged += eventHandler;
            comboBox.DropDownOpened += eventHandler;
            expandProvider.Expand();
        }
    }
}
