/*
 * Holds one named registry value with its kind, so a caller can hand several values to a single
 * batched write. Equality compares all three fields, while hashing uses only the name.
 */
using System;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace Bratatia.Common.Interfaces.Registry
{
    public class RegistryItem
    {
        public object Value { get; set; }
        public string Name { get; set; }
        public RegistryValueKind Type { get; set; }

        public override string ToString()
        {
            return string.Format("Registry item - Name: {0}, Type: {1}, value: {2}", Name, Type, Value);
        }

        public override bool Equals(object obj)
        {
            // object.Equals compares boxed numbers and strings by value. Arrays, such as byte
            // arrays, are compared only by reference.
            return obj is RegistryItem item && item.Name == this.Name &&
                   object.Equals(item.Value, this.Value) && item.Type == this.Type;
        }

        public override int GetHashCode()
        {
            // Hashing only the name stays consistent with Equals, because equal items always share
            // a name. Items that share a name but differ in value fall into the same bucket.
            return Name == null ? 0 : this.Name.GetHashCode();
        }
    }
}
