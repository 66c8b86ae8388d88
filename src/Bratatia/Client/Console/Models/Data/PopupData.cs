/*
 * Event data holding the title, subtitle and message text of a popup.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class PopupData : EventArgs
    {
        public String Title { get; set; }

        public String SubTitle { get; set; }

        public String Message { get; set; }
    }
}
