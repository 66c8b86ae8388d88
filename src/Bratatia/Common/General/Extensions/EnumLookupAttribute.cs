using System;

namespace Bratatia.Common.General.Extensions
{
    /// <summary>
    /// Marks an enum as "lookupable"
    /// "Lookupable" meaning you can take in a string and return a legal instance of this enum not caring about case sensitivity
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class EnumLookupAttribute : Attribute
    {       
    }
}
