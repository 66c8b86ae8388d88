/*
 * Attribute that tags a field with a ModuleCategory value; it can be applied only to fields.
 */
using System;

namespace Bratatia.Common.General
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ModuleCategoryAttribute : Attribute
    {
        /// <summary>
        /// Leaves Category at the enum's default value until the property is set.
        /// </summary>
        public ModuleCategoryAttribute()
        {
        }

        public ModuleCategoryAttribute(ModuleCategory category)
        {
            this.Category = category;
        }

        public ModuleCategory Category { get; set; }
    }
}
