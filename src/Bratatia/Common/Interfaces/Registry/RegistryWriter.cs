/*
 * Carries out the registry contract against a real hive chosen by GetRegistryKey. Both write
 * methods open or create the target subkey with read-write access. Each value is passed through
 * TranslateTypeToRegistry before SetValue, so the stored data matches its declared
 * RegistryValueKind. Reads go through a read-only open. Read failures are logged and turned into
 * null, while write failures reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bratatia.Common.Logging;
using Microsoft.Win32;

namespace Bratatia.Common.Interfaces.Registry
{
    public class RegistryWriter : IRegistryWriter
    {
        private static readonly LoggerWrapper Log = LoggerWrapper.GetLogger();

        public void DeleteRegistryPath(string path, RegistrySpace space = RegistrySpace.LocalMachine)
        {
            using (var registryKey = GetRegistryKey(space))
            {
                // Checking first makes a missing or empty path a silent no-op, since
                // DeleteSubKeyTree throws on a missing key. The key opened to check is closed.
                var subKey = string.IsNullOrEmpty(path) ? null : registryKey.OpenSubKey(path);
                if (subKey != null)
                {
                    subKey.Dispose();
                    registryKey.DeleteSubKeyTree(path);
                }
            }
        }

        public void WriteValuesToRegistry(IEnumerable<RegistryItem> items, string folderPath, RegistrySpace space = RegistrySpace.LocalMachine)
        {
            if (string.IsNullOrEmpty(folderPath) || items == null)
            {
                return;
            }

            // CreateSubKey opens the folder if it exists and creates the whole path if it doesn't.
            using (var registryKey = GetRegistryKey(space).CreateSubKey(folderPath, RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                foreach (var item in items)
                {
                    // Items with no name or a null value are skipped silently. A conversion
                    // exception partway through the loop leaves the earlier items already written.
                    if (registryKey != null && !string.IsNullOrEmpty(item.Name) && item.Value != null)
                    {
                        registryKey.SetValue(item.Name, TranslateTypeToRegistry(item.Value, item.Type), item.Type);
                    }
                }
            }
        }

        public void WriteValueToRegistry(string folderPath, object value, string variableName, RegistryValueKind type,
            RegistrySpace space = RegistrySpace.LocalMachine)
        {
            if (string.IsNullOrEmpty(folderPath) || value == null)
            {
                return;
            }

            using (var registryKey = GetRegistryKey(space).CreateSubKey(folderPath, RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                // The folder is created before the name is checked, so an empty name can still
                // leave a new empty subkey behind.
                if (registryKey == null || string.IsNullOrEmpty(variableName))
                {
                    return;
                }

                registryKey.SetValue(variableName, TranslateTypeToRegistry(value, type), type);
            }
        }

        public object GetRegistryValue(string folderPath, string keyName, RegistrySpace space = RegistrySpace.LocalMachine)
        {
            Log.Trace(LoggingCategoryType.Security, "Getting registry value from space {0} and folder {1}, with key {2}.", space, folderPath, keyName);
            // Null is returned in three cases: missing arguments, a missing folder, or any
            // exception. Callers can't tell these cases apart from a value that doesn't exist.
            if (string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(keyName))	
            {	
                return null;	
            }	
  	
            try	
            {	
                using (var registryKey = GetRegistryKey(space).OpenSubKey(folderPath, RegistryKeyPermissionCheck.ReadSubTree))	
                {	
                    Log.Trace(LoggingCategoryType.Security, "key is {0}", registryKey);
                    if (registryKey == null)	
                    {	
                        return null;	
                    }	
  	
                    Log.Trace(LoggingCategoryType.Security, "Getting {0} value", keyName);
                    var value = registryKey.GetValue(keyName);	
                    Log.Trace(LoggingCategoryType.Security, "Value is {0}", value);
                    return value;	
                }	
            }	
            catch (Exception ex)	
            {	
                Log.Error(LoggingCategoryType.Security, ex, string.Format("Failed to get {0} to registry", keyName));	
            }	
  	
            return null;
        }

        /// <summary>
        /// Shapes a value into the object SetValue expects for its kind. Unsupported input throws
        /// instead of being written.
        /// </summary>
        private static object TranslateTypeToRegistry(object value, RegistryValueKind type)
        {
            switch (type)
            {
                case RegistryValueKind.String:
                case RegistryValueKind.ExpandString:
                    return value.ToString();
                case RegistryValueKind.DWord:
                case RegistryValueKind.QWord:
                    // Only integral types, bool and enums are accepted. A double or a numeric
                    // string throws here, before any write happens.
                    if (!(value is int || value is uint || value is bool || value is long || value is ulong || value is byte || value is short || value is Enum))
                        throw new InvalidOperationException("Can not write value that are not numbers to " + type);
                    // Enums are widened to long, so an enum member with underlying value 3 is
                    // passed on as 3L.
                    return value is Enum ? Convert.ToInt64(value) : value;
                case RegistryValueKind.MultiString:
                    if (!(value is IEnumerable))
                        throw new InvalidOperationException("Can not write value that is not an IEnumerable to MultiString");
                    // Each element becomes its ToString() text. For example, a list holding 1 and
                    // 2 is stored as the strings "1" and "2".
                    return (value as IEnumerable).Cast<object>().Select(obj => obj.ToString()).ToArray();
                case RegistryValueKind.Binary:
                    // A byte array is written as is. Any other value is read as Base64 text, and
                    // invalid text throws a FormatException.
                    return value is byte[] ? value : Convert.FromBase64String(value.ToString());
                default:
                    // Kinds with no case above, such as None or Unknown, are rejected.
                    throw new ArgumentOutOfRangeException("type");
            }
        }

        private static RegistryKey GetRegistryKey(RegistrySpace space)
        {
            // An undefined RegistrySpace value falls through to LocalMachine rather than failing.
            switch (space)
            {
                case RegistrySpace.CurrentUser:
                    return Microsoft.Win32.Registry.CurrentUser;
                default:
                    return Microsoft.Win32.Registry.LocalMachine;
            }
        }
    }
}
