using System;
using System.ComponentModel;

namespace Bratatia.Client.Console.Models.Data
{
    public class SecurityEvent
    {
        /** Prevention identification */
        public Guid PreventionId { get; set; }

        public Bratatia.Common.General.BratatiaComponent Component { get; set; }

        /** Machine identification */
        public String MachineName { get; set; }
        public String OsName { get; set; }
        public String OsVersion { get; set; }
        public String TrapsVersion { get; set; }

        /** Processes*/
        public ProcessDescription SourceProcess { get; set; }
        public ProcessDescription TargetProcess { get; set; }

        /** Prevention status */
        public UInt32 CyStatus { get; set; }
        /// <summary>
        /// Parameters is a public field, unlike the other members, which are properties.
        /// </summary>
        public String[] Parameters;

        public Int32 TimeZoneOffset { get; set; }
        public DateTime Time { get; set; }
        public String DumpPath { get; set; }

        /** Prevention origin and specific trigger*/
        public String ContentVersion { get; set; }
        public String Ip { get; set; }
        public Int32 Verdict { get; set; }

        public UserDescription User { get; set; }

        public String PreventionDescription { get; set; }

        public String YaraRules { get; set; }

        public Boolean Blocked { get; set; }

        public Boolean Quarantined { get; set; }

        public Boolean PostDetected { get; set; }

        public String Hash { get; set; }

        public String DseRule { get; set; }

        public Boolean Terminated { get; set; }
        public RemoteActor RemoteActor { get; set; }

        public FileDescription[] Files { get; set; }

        /// <summary>
        /// Returns the Description attribute text when the enum member has one, otherwise the
        /// member's identifier. Only the first attribute is used, and inherited attributes are not
        /// searched.
        /// </summary>
        public static String GetComponentName(Bratatia.Common.General.BratatiaComponent component)
        {
            // Get all the attributes from the enum value
            object[] attributes = component.GetType().GetField(component.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Did we find specific attribute
            if (attributes.Length > 0)
            {
                // Assume only one and return it
                return ((DescriptionAttribute)attributes[0]).Description;
            }

            // Didnt have a description attribute...
            // so just return a pretty version of the component name itself.
            return component.ToString();
        }
    }
}
