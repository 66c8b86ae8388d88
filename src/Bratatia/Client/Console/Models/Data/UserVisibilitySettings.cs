/*
 * Event data with three switches: whether the tray shows, whether the GUI is enabled, and whether
 * notifications are enabled.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class UserVisibilitySettings : EventArgs
    {
        public Boolean ShowTray { get; set; }
        public Boolean EnableGui { get; set; }
        public Boolean EnableNotifications { get; set; }
    }
}
