/*
 * Builds the folder and file paths the client uses for its data stores, caches, temp areas and
 * config. The constructor sets fixed file names and two roots, one under the common application
 * data folder and one under Program Files. Each path property is recomputed on every read by
 * combining a folder with a name. Most paths start from BratatiaAppData, which holds three sibling
 * per-account folders. The JSON store paths instead hang off _defaultFolder, which is captured
 * once in the constructor.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Bratatia.Client.Backend
{
    public class FileSystemLocations : IFileSystemLocations
    {
        public FileSystemLocations()
        {
            // These are bare file names. Each matching path property joins its name to a folder on
            // every read, so a name changed later through a protected setter shows up in that
            // path.
            ClientPolicyStoreName = "ClientPolicy.json";
            WildFireCacheFileName = "WildFireCache.xml";
            ActionsStoreName = "Actions.json";
            ServerAddressesStoreName = "Servers.json";
            InventoryDataStoreName = "InventoryData.json";
            NeededInfoStoreName = "NeededInfo.json";
            LocalAnalysisTempModelFileName = "pending_tla.dat";
            TrustedPublishersStoreName = "TrustedPublishers.json";
            PreventionsStoreName = "Preventions.json";
            // Unlike the other store names, this one has no extension, so SentPreventionsStorePath
            // ends in a bare SentPreventions.
            SentPreventionsStoreName = "SentPreventions";
            RemediationResultsStoreName = "RemediationResults.json";
            ReportsStoreName = "Reports.json";
            StatisticsStoreName = "Statistics.json";
            // For example, with CommonApplicationData at C:\ProgramData this gives
            // C:\ProgramData\Bratatia.
            BratatiaAppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Bratatia");
            // The verbatim string is a relative path with backslashes, so Path.Combine places it
            // below the Program Files folder.
            TrapsConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Fabrikam Security\Traps\config");


            // _defaultFolder is fixed here from LocalSystem, which reads BratatiaAppData; it must
            // run after BratatiaAppData is set, and a later change to BratatiaAppData does not
            // move it.
            _defaultFolder = LocalSystem;

        }

        public string ClientPolicyStoreName { get; protected set; }
		public string WildFireCacheFileName { get; protected set; }
		public string ActionsStoreName { get; protected set; }
        public string ServerAddressesStoreName { get; protected set; }
		public string LocalAnalysisTempModelFileName { get; protected set; }
		public string InventoryDataStoreName { get; protected set; }
        public string NeededInfoStoreName { get; protected set; }

        public string TrustedPublishersStoreName { get; protected set; }

		public string PreventionsStoreName { get; protected set; }

		public string SentPreventionsStoreName { get; protected set; }

        public string RemediationResultsStoreName { get; protected set; }

        public string ReportsStoreName { get; protected set; }

        public string StatisticsStoreName { get; protected set; }

        public virtual string BratatiaAppData { get; protected set; }

        public virtual string TrapsConfigPath { get; protected set; }

        /// <summary>
        /// Returns the value captured at construction, not one recomputed from the current
        /// BratatiaAppData.
        /// </summary>
        public virtual string BratatiaDefaultDir { get { return _defaultFolder; } }

        /// <summary>
        /// Most JSON stores live here, e.g. ProgramData\Bratatia\LocalSystem\Data\Actions.json.
        /// </summary>
        public virtual string BratatiaDataDir { get { return Path.Combine(_defaultFolder, "Data"); } }

        /// <summary>
        /// Both this folder and QuarantineDir sit directly under BratatiaAppData, outside the
        /// per-account folders.
        /// </summary>
        public virtual string PreventionsDir { get {return Path.Combine(BratatiaAppData, "Prevention");} }

        public virtual string QuarantineDir { get { return Path.Combine(BratatiaAppData, "Quarantine"); } }



	/// <summary>
	/// The Administrators, Everyone and LocalSystem folders are siblings under BratatiaAppData; the
	/// temp folders and the WildFire cache are built on them.
	/// </summary>
	public string Administrators
        {
	        get { return Path.Combine(BratatiaAppData, "Administrators"); }
        }

        public string Everyone
        {
	        get { return Path.Combine(BratatiaAppData, "Everyone"); }
        }

        public string LocalSystem
        {
	        get { return Path.Combine(BratatiaAppData, "LocalSystem"); }
        }

        /// <summary>
        /// For example, C:\ProgramData\Bratatia\Everyone\Temp.
        /// </summary>
        public virtual string PublicTempDir { get { return Path.Combine(Everyone, "Temp");} }

        public string AdministratorsTempDir { get { return Path.Combine(Administrators, "Temp");} }

        /// <summary>
        /// The setter stores its value as a file name, and the getter joins it to LocalSystem. A
        /// bare name such as "x.xml" ends up under LocalSystem, while a rooted path comes back
        /// unchanged because Path.Combine returns a rooted second argument as is.
        /// </summary>
        public virtual string WildFireCachePath { get { return Path.Combine(LocalSystem, WildFireCacheFileName); } set { WildFireCacheFileName = value; } }

        /// <summary>
        /// Uses the LocalSystem folder itself rather than its Data subfolder, giving for example
        /// ...\Bratatia\LocalSystem\pending_tla.dat.
        /// </summary>
        public virtual string LocalAnalysisTempModelPath { get { return Path.Combine(_defaultFolder, LocalAnalysisTempModelFileName); } }

		public virtual string ActionsStorePath { get { return Path.Combine(BratatiaDataDir, ActionsStoreName); } }

        /// <summary>
        /// As with the cache path, the setter stores a file name that is then combined with
        /// BratatiaDataDir.
        /// </summary>
        public virtual string ClientPolicyStorePath { get { return Path.Combine(BratatiaDataDir, ClientPolicyStoreName); } set { ClientPolicyStoreName = value; } }

        /// <summary>
        /// Like every store path below, this combines BratatiaDataDir with a name, so only the name
        /// part can change after construction.
        /// </summary>
        public string ServerAddressesStorePath { get { return Path.Combine(BratatiaDataDir, ServerAddressesStoreName); } }

        public string InventoryDataStorePath { get { return Path.Combine(BratatiaDataDir, InventoryDataStoreName); } }

        public string NeededInfoStorePath { get { return Path.Combine(BratatiaDataDir, NeededInfoStoreName); } }

        public string TrustedPublishersStorePath { get { return Path.Combine(BratatiaDataDir, TrustedPublishersStoreName); } }

        public string PreventionsStorePath { get { return Path.Combine(BratatiaDataDir, PreventionsStoreName); } }

        public string SentPreventionsStorePath { get { return Path.Combine(BratatiaDataDir, SentPreventionsStoreName); } }

        /// <summary>
        /// Built from RemediationResultsStoreName, so the result ends in RemediationResults.json.
        /// </summary>
        public string RemediationStorePath { get { return Path.Combine(BratatiaDataDir, RemediationResultsStoreName); } }

        public string ReportsStorePath { get { return Path.Combine(BratatiaDataDir, ReportsStoreName); } }

        public string StatisticsStorePath { get { return Path.Combine(BratatiaDataDir, StatisticsStoreName); } }

        /// <summary>
        /// Assigned only in the constructor, from LocalSystem.
        /// </summary>
        private readonly string _defaultFolder;
    }
}
