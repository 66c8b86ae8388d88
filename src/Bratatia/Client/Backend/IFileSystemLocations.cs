/*
 * Contract for looking up the client's folders and full store paths, implemented by
 * FileSystemLocations. Only WildFireCachePath and ClientPolicyStorePath are writable. In that
 * implementation, their setters store a file name that the getter then joins to a folder.
 * ClientPolicyStoreName is the only bare file name the contract exposes.
 */
namespace Bratatia.Client.Backend
{
    public interface IFileSystemLocations
    {
        string BratatiaDataDir { get; }

        string PreventionsDir { get; }

        string PublicTempDir { get; }

        string BratatiaAppData { get; }

        string WildFireCachePath { get; set; }

        string AdministratorsTempDir { get; }

        string QuarantineDir { get; }

		string LocalAnalysisTempModelPath { get; }

        string ClientPolicyStoreName { get; }

		/// <summary>
		/// Setting this assigns a file name that is placed inside BratatiaDataDir.
		/// </summary>
		string ClientPolicyStorePath { get; set; }

		string ActionsStorePath { get; }

        string ServerAddressesStorePath { get; }
	
        string InventoryDataStorePath { get; }

        string NeededInfoStorePath { get; }

        string TrustedPublishersStorePath { get; }

        string ReportsStorePath { get; }

        string RemediationStorePath { get; }

        string PreventionsStorePath { get; }

        string SentPreventionsStorePath { get; }

        string StatisticsStorePath { get; }

        string TrapsConfigPath { get; }

    }
}
