/*
 * Event data carrying a single timestamp. Two instances are equal when their Time values are
 * equal, and the hash comes from Time alone, matching Equals.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class CheckinTime : EventArgs
    {
        public DateTime Time { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as CheckinTime);
        }

        public override int GetHashCode()
        {
            return Time.GetHashCode();
        }

        public bool Equals(CheckinTime other)
        {
            if (other != null)
            {
                return Time.Equals(other.Time);
            }
            return false;
        }
    }
}
