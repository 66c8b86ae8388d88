/*
 * Event data for protection state: malware and exploit flags, last update time, and license and
 * compatibility states.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class ProtectionState : EventArgs
    {
        public Boolean Malware { get; set; }

        public Boolean Exploit { get; set; }

        public DateTime UpdateTime { get; set; }

        public LicenseStateEnum License { get; set; }

        public CompatibilityStateEnum Compatibility { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as ProtectionState);
        }

        /// <summary>
        /// Compares all five fields. GetHashCode uses only UpdateTime, which stays consistent
        /// because equal instances always share UpdateTime.
        /// </summary>
        public bool Equals(ProtectionState o)
        {
            return (o != null) && (Malware == o.Malware) && (Exploit == o.Exploit) && UpdateTime.Equals(o.UpdateTime) && (License == o.License) && (Compatibility == o.Compatibility);
        }

        public override int GetHashCode()
        {
            return UpdateTime.GetHashCode();
        }

    }
}
