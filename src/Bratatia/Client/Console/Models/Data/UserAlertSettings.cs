/*
 * Event data carrying the strings used to present prevention alerts and notifications: image,
 * titles, links, footer, icon and a custom user message. Several entries come in pairs, with a
 * Notification or Notify variant beside the plain one. Every value is a string with no checks, so
 * any of them may be null.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class UserAlertSettings : EventArgs
    {

        public String PreventionImage { get; set; }

        public String PreventionTitle { get; set; }

        public String PreventionLink { get; set; }

        public String PreventionTitleNotification { get; set; }

        public String PreventionLinkNotification { get; set; }

        public String PreventionNotification { get; set; }

        public String ActionFooter { get; set; }

        public String Icon { get; set; }

        public String WildfireTitle { get; set; }

        public String ProtectionTitle { get; set; }

        public String ProtectionTitleNotify { get; set; }

        public String RestrictionTitle { get; set; }

        public String RestrictionTitleNotify { get; set; }

        public String CustomUserMessage { get; set; }
    }
}
