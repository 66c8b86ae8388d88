/*
 * Attribute that attaches a legacy name string to a field; it can be applied only to fields.
 */
using System;

namespace Bratatia.Common.General
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LegacyNameAttribute : Attribute
    {
        /// <summary>
        /// Leaves LegacyName null until the property is set.
        /// </summary>
        public LegacyNameAttribute()
        {
        }

        public LegacyNameAttribute(string legacyName)
        {
            this.LegacyName = legacyName;
        }

        public string LegacyName { get; set; }
    }
}
