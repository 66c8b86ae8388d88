/*
 * Declares the contract for deleting registry subtrees, writing single or batched values and
 * reading a value. The optional RegistrySpace argument picks the hive, and it defaults to the
 * local machine hive.
 */
using System.Collections.Generic;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace Bratatia.Common.Interfaces.Registry
{
    public interface IRegistryWriter
    {
        void DeleteRegistryPath(string path, RegistrySpace space = RegistrySpace.LocalMachine);
        void WriteValuesToRegistry(IEnumerable<RegistryItem> items, string folderPath, RegistrySpace space = RegistrySpace.LocalMachine);
        void WriteValueToRegistry(string folderPath, object value, string variableName, RegistryValueKind type,
            RegistrySpace space = RegistrySpace.LocalMachine);
        object GetRegistryValue(string folderPath, string keyName, RegistrySpace space = RegistrySpace.LocalMachine);

    }

    /// <summary>
    /// Selects the root hive for the calls above. The implementation sends any value other than
    /// CurrentUser to LocalMachine.
    /// </summary>
    public enum RegistrySpace
    {
        CurrentUser = 0,
        LocalMachine = 1
    }
}
