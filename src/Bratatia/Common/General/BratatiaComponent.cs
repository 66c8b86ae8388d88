/*
 * Gives each protection module a fixed integer and attaches three attributes to it: display text
 * through System.ComponentModel's DescriptionAttribute, a second name string through LegacyName,
 * and a grouping through ModuleCategory. Every member from 0 to 145 carries all three attributes,
 * and the numbers run without gaps. Each value is written out, so reordering members in the source
 * changes no number. Neither string attribute nor the category can be derived from the member name
 * or from each other. Each has to be set and changed by hand.
 */
using Bratatia.Common.General.Extensions;
using System.ComponentModel;

namespace Bratatia.Common.General
{
    /// <summary>
    /// The enum keeps the default int underlying type and uses only 0 through 145, so new members
    /// appended with 146 onward stay well inside its range.
    /// </summary>
    [EnumLookup]
    public enum BratatiaComponent
    {
        /// <summary>
        /// Zero is the default of any enum, so an unset field or a new array element of this type
        /// reads as COMPONENT_GENERIC. Checking the category of such an unset value therefore
        /// yields the obsolete category, not an error.
        /// </summary>
        [Description("Generic")]
        [LegacyName("GENERIC")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_GENERIC = 0,

        /// <summary>
        /// Description and LegacyName differ in spacing and case ("DLL Security" against "DLLSEC"),
        /// so matching one of these strings against the other does not find this member.
        /// </summary>
        [Description("DLL Security")]
        [LegacyName("DLLSEC")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_DLLSEC = 1,

        /// <summary>
        /// Because every member has an explicit number, this retired entry keeps value 2. Removing
        /// it would leave 2 without a name instead of shifting later values down, and a cast of 2
        /// would then give a value with no attributes to read.
        /// </summary>
        [Description("Demo")]
        [LegacyName("DEMO")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_DEMO = 2,

        [Description("Periodic Heap Spray Check")]
        [LegacyName("D01")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_EPM_D01 = 3,

        /// <summary>
        /// Neighbouring entries with similar legacy codes do not share a category: D01 at value 3
        /// is obsolete, while D02 at value 4 is an exploit module. The category has to be read per
        /// member.
        /// </summary>
        [Description("EPM D02")]
        [LegacyName("D02")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_D02 = 4,

        /// <summary>
        /// The LegacyName "G01" matches the member name's suffix, but the Description "DEP" does
        /// not. The display text cannot be rebuilt from either identifier.
        /// </summary>
        [Description("DEP")]
        [LegacyName("G01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_G01 = 5,

        /// <summary>
        /// H01 here is obsolete, while H02 at value 41 is an exploit module. A shared letter prefix
        /// in the legacy code does not keep entries in one category.
        /// </summary>
        [Description("Heap corruption mitigation")]
        [LegacyName("H01")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_EPM_H01 = 6,

        [Description("Null Dereference Protection")]
        [LegacyName("K01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_K01 = 7,

        /// <summary>
        /// R02 at value 8 is obsolete, while R01 at value 21 remains an exploit module. The digits
        /// in these legacy codes follow no order that matches the numeric values.
        /// </summary>
        [Description("Random Preallocation")]
        [LegacyName("R02")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_EPM_R02 = 8,

        [Description("T01 compatibility")]
        [LegacyName("T01")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_EPM_T01 = 9,

        [Description("Memory Limit Heap Spray Check")]
        [LegacyName("T02")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_T02 = 10,

        /// <summary>
        /// This Description is "font Protection" with a lowercase f, and value 27 reads "Font
        /// Protection". An ordinal comparison tells the two apart, but a case-insensitive one
        /// matches both.
        /// </summary>
        [Description("font Protection")]
        [LegacyName("T04")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_T04 = 11,

        [Description("Minidump")]
        [LegacyName("MINIDUMP")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_MINIDUMP = 12,

        /// <summary>
        /// This is the first member in the restrictions category. The only other members in it are
        /// 15, 17, 18, 19, 98 and 116.
        /// </summary>
        [Description("Execution Protection")]
        [LegacyName("EXEPROT")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_EXEPROT = 13,

        [Description("Packed DLLs")]
        [LegacyName("PACKED_DLL")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_PACKED_DLL = 14,

        [Description("Media Control")]
        [LegacyName("MEDIA_CTRL")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_MEDIA_CTRL = 15,

        [Description("JAVA")]
        [LegacyName("JAVA")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_JAVA = 16,

        [Description("Child process")]
        [LegacyName("CHILD_PROC")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_CHILD_PROC = 17,

        /// <summary>
        /// The Description speaks of unsigned executables, while the LegacyName reads
        /// "SignedExecutables". The two strings name the same member but are not interchangeable as
        /// lookup keys.
        /// </summary>
        [Description("Unsigned executables")]
        [LegacyName("SignedExecutables")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_SIGNED_EXE = 18,

        [Description("Image age")]
        [LegacyName("ImageAge")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_IMAGE_AGE = 19,

        [Description("SEH Protection")]
        [LegacyName("S01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_S01 = 20,

        [Description("ROP Mitigation")]
        [LegacyName("R01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_R01 = 21,

        [Description("UASLR")]
        [LegacyName("UASLR")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_UASLR = 22,

        [Description("Reporter")]
        [LegacyName("REPORTER")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_REPORTER = 23,

        [Description("Cortex XDR service protection (SPROT)")]
        [LegacyName("SPROT")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_SPROT = 24,

        [Description("Master SEH")]
        [LegacyName("MasterSEH")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_MASTER_SEH = 25,

        [Description("Master VEH")]
        [LegacyName("MasterVEH")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_MASTER_VEH = 26,

        /// <summary>
        /// This Description matches value 11's except for the case of the first letter, and the
        /// member name shares no word with either string. Only the LegacyName "FontProt" and the
        /// number 27 are unique to it.
        /// </summary>
        [Description("Font Protection")]
        [LegacyName("FontProt")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_DUQU = 27,

        /// <summary>
        /// LegacyName "DllProt" and member suffix DLLPROT differ only in case, so a case-sensitive
        /// match between member names and legacy names misses this entry.
        /// </summary>
        [Description("DLL Hijacking Protection")]
        [LegacyName("DllProt")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_DLLPROT = 28,

        [Description("User32 memory reservation")]
        [LegacyName("U32Reserve")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_U32_RESERVE = 29,

        [Description("Hot Patch Protection")]
        [LegacyName("B01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_B01 = 30,

        [Description("TLS packer")]
        [LegacyName("TLSP")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_TLS_PACKER = 31,

        [Description("Injection error")]
        [LegacyName("Injection")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_INJECTION = 32,

        /// <summary>
        /// Values 33 and 34 use LegacyNames that differ from both the member identifier and the
        /// Description. Renaming any one of the three leaves the other two unchanged.
        /// </summary>
        [Description("Cyverak internal error")]
        [LegacyName("BratatiaK")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_CYVERAK = 33,

        [Description("BratatiaU internal error")]
        [LegacyName("BratatiaU")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_CYVERAU = 34,

        [Description("Shell Link Protection")]
        [LegacyName("ShellLink")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_SHELL_LINK = 35,
        /// <summary>
        /// "URI" is both the LegacyName and part of the member name, but the Description adds a
        /// word. Description text is display-only here and does not follow the identifiers.
        /// </summary>
        [Description("URI Acquisition")]
        [LegacyName("URI")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_URI = 36,

        /// <summary>
        /// This is the first member of the malware-module category. From here on, malware and
        /// exploit modules alternate irregularly, so a numeric range says nothing about category.
        /// </summary>
        [Description("Thread injection protection")]
        [LegacyName("ThreadInj")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_THREAD_INJ = 37,

        /// <summary>
        /// Value 38 opens a category used only by 38, 53, 55 and 56. The related post-detection
        /// entries 42, 54 and 57 all sit in another category of their own.
        /// </summary>
        [Description("WildFire")]
        [LegacyName("WildFire")]
        [ModuleCategory(ModuleCategory.WildFire)]
        COMPONENT_WILDFIRE = 38,

        [Description("Shellcode Preallocation")]
        [LegacyName("P01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_P01 = 39,

        [Description("Library Preallocation")]
        [LegacyName("P02")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_P02 = 40,

        [Description("Exception Heap Spray Check")]
        [LegacyName("H02")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_H02 = 41,

        [Description("WildFire - Post Detection")]
        [LegacyName("WildFirePostDetection")]
        [ModuleCategory(ModuleCategory.WildFirePostDetection)]
        COMPONENT_WILDFIRE_POST_DETECTION = 42,

        /// <summary>
        /// Values 43, 44 and 45 are the only members of the suspected-actions category. The
        /// descriptions of 44 and 45 resemble entries grouped with 38 and 42, which shows that
        /// categories are assigned per member and not from the wording.
        /// </summary>
        [Description("Process crashed")]
        [LegacyName("ProcessCrash")]
        [ModuleCategory(ModuleCategory.SuspectedActions)]
        COMPONENT_PROCESS_CRASHED = 43,

        [Description("WildFire - Post Detected Unknown")]
        [LegacyName("WildFirePostUnknownDetection")]
        [ModuleCategory(ModuleCategory.SuspectedActions)]
        COMPONENT_WILDFIRE_POST_UNKNOWN = 44,

        [Description("WildFire - Unknown")]
        [LegacyName("WildFireUnknown")]
        [ModuleCategory(ModuleCategory.SuspectedActions)]
        COMPONENT_WILDFIRE_UNKNOWN = 45,

        /// <summary>
        /// MasterSEH at 25 and MasterVEH at 26 are obsolete, but this similarly named entry is
        /// still an exploit module.
        /// </summary>
        [Description("Unhandled Exception Filter")]
        [LegacyName("MasterUEF")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_MASTER_UEF = 46,

        /// <summary>
        /// Value 47 is obsolete even though both its neighbours, 46 and 48, are live exploit
        /// modules. Obsolete entries are scattered through the number range, not gathered at its
        /// start.
        /// </summary>
        [Description("GS Cookie Randomization Enforcement")]
        [LegacyName("GSCookie")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_EPM_COOKIE = 47,

        [Description("CPL Execution Protection")]
        [LegacyName("CPL")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_CPLPROT = 48,

        [Description("JIT Mitigation")]
        [LegacyName("J01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_J01 = 49,

        [Description("Exception SysExit Check")]
        [LegacyName("SysExit")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_SYSEXIT = 50,

        [Description("Suspended processes protection")]
        [LegacyName("SuspendGuard")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_SUSPEND_GUARD = 51,

        [Description("Dll Monitor component")]
        [LegacyName("DllMonitor")]
        [ModuleCategory(ModuleCategory.Obsolete)]
        COMPONENT_DLLMON = 52,

        [Description("Hash Control")]
        [LegacyName("HashControl")]
        [ModuleCategory(ModuleCategory.WildFire)]
        COMPONENT_HASH_CONTROL = 53,

        [Description("Hash Control - Post Detection")]
        [LegacyName("HashControlPostDetection")]
        [ModuleCategory(ModuleCategory.WildFirePostDetection)]
        COMPONENT_HASH_CONTROL_POST_DETECTION = 54,

        /// <summary>
        /// The Description "Local Analysis" also appears on value 81, which has a different
        /// LegacyName and category. A lookup from Description text back to a member therefore has
        /// two candidates for this string.
        /// </summary>
        [Description("Local Analysis")]
        [LegacyName("LocalAnalysis")]
        [ModuleCategory(ModuleCategory.WildFire)]
        COMPONENT_LOCAL_ANALYSIS = 55,

        [Description("WildFire - Grayware")]
        [LegacyName("WildFireGrayware")]
        [ModuleCategory(ModuleCategory.WildFire)]
        COMPONENT_WILDFIRE_GRAYWARE = 56,

        /// <summary>
        /// This LegacyName writes its leading word with a lowercase f, unlike the legacy names of
        /// values 38, 42 and 56. An ordinal comparison against those spellings fails.
        /// </summary>
        [Description("WildFire - Post Detected Grayware")]
        [LegacyName("WildfireGraywarePostDetection")]
        [ModuleCategory(ModuleCategory.WildFirePostDetection)]
        COMPONENT_WILDFIRE_GRAYWARE_POST_DETECTION = 57,

        /// <summary>
        /// This LegacyName repeats the member identifier in full instead of a short code. The
        /// Description equals value 141's exactly, so only the LegacyName or the number
        /// distinguishes the two.
        /// </summary>
        [Description("Kernel Privilege Escalation Protection")]
        [LegacyName("COMPONENT_ANTI_LPE")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_ANTI_LPE = 58,

        [Description("Exploit Kit Fingerprinting Protection")]
        [LegacyName("A01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_A01 = 59,

        /// <summary>
        /// K02 at value 60 and K01 at value 7 are both exploit modules. Their legacy codes differ
        /// by one digit, but their numbers are far apart, so codes cannot be turned into values by
        /// arithmetic.
        /// </summary>
        [Description("Privilege Escalation Protection")]
        [LegacyName("K02")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_K02 = 60,

        [Description("Gatekeeper Enhancement")]
        [LegacyName("G02")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_G02 = 61,

        [Description("Dylib Hijacking Protection")]
        [LegacyName("DLPROT")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_MACOS_DLPROT = 62,

        [Description("Child Process Protection")]
        [LegacyName("C01")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_C01 = 63,

        [Description("Anti-Ransomware Protection")]
        [LegacyName("Ransom")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_RANSOM = 64,

        /// <summary>
        /// Members whose names contain LINUX or MACOS, namely this one and 62, 68, 69 and 77, are
        /// plain members like the rest. No attribute here records a platform, so the platform
        /// appears only in the member name.
        /// </summary>
        [Description("Brute Force Protection")]
        [LegacyName("BruteForce")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_LINUX_BRUTEFORCE = 65,

        [Description("APC Guard")]
        [LegacyName("ApcGuard")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_APCGUARD = 66,

        [Description("Disable Injection")]
        [LegacyName("DisableInjection")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_DISABLE_INJECTION = 67,

        [Description("Reverse Shell Protection")]
        [LegacyName("SocketShell")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_LINUX_SOCKET_SHELL = 68,

        [Description("Shellcode Protection")]
        [LegacyName("Shellcode")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_LINUX_SHELLCODE = 69,

        [Description("Password Theft Protection")]
        [LegacyName("Mimikatz")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_MIMIKATZ = 70,

        [Description("Behavioral Threat Protection")]
        [LegacyName("DSE")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_DSE = 71,

        [Description("DYLIB Security")]
        [LegacyName("DYLIBSEC")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_DYLIBSEC = 72,

        [Description("Digital Signer Restriction")]
        [LegacyName("SignerControl")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_SIGNER_CONTROL = 73,

        [Description("Java Exploit Protection")]
        [LegacyName("J02")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_J02 = 74,

        [Description("Browser Extensions Protection")]
        [LegacyName("E01")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_EPM_E01 = 75,

        [Description("MBR Protection")]
        [LegacyName("MBR")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_MBR = 76,

        [Description("SO Hijacking Protection")]
        [LegacyName("SOPROT")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_LINUX_SOPROT = 77,

        [Description("Java Deserialization Protection")]
        [LegacyName("JavaAntiDeserialization")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_JAVA_ANTI_DESERIALIZATION = 78,

        [Description("Local Threat-Evaluation Engine")]
        [LegacyName("LTEE")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_LTEE = 79,

        [Description("API Monitoring")]
        [LegacyName("APIMONITOR")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_APIMONITOR = 80,

        /// <summary>
        /// This member carries the same Description as value 55 but sits in the malware-module
        /// category. Description text alone does not determine the category.
        /// </summary>
        [Description("Local Analysis")]
        [LegacyName("YaraSignature")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_YARA_SIGNATURE = 81,

        [Description("Network Packet Inspection Engine")]
        [LegacyName("DPI")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_DPI = 82,

        [Description(".NET Inspection Loader")]
        [LegacyName("EdrDotNetLoader")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_DOTNETLOADER = 83,

        [Description("Shellcode Interception")]
        [LegacyName("ShellcodeIntercept")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_SHELLCODEINTERCEPT = 84,

        [Description("Threat Intelligence Management")]
        [LegacyName("ThreatIntel")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_THREAT_INTEL = 85,

        [Description("URL Filtering")]
        [LegacyName("UrlFiltering")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_URL_FILTERING = 86,

        [Description("Number Spam Reporting")]
        [LegacyName("NumberSpamReporting")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_NUMBER_SPAM_REPORTING = 87,

        [Description("Number Filtering")]
        [LegacyName("NumberFiltering")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_NUMBER_FILTERING = 88,

        [Description("Anti Webshell Protection")]
        [LegacyName("AntiWebshellProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_ANTI_WEBSHELL = 89,

        [Description("Credential Gathering Protection")]
        [LegacyName("CredentialGatheringProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_CREDENTIAL_GATHERING = 90,

        [Description("Financial Malware Threat Protection")]
        [LegacyName("FinancialMalwareThreatProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_FINANCIAL_MALWARE_THREAT = 91,

        [Description("Cryptominers Protection")]
        [LegacyName("CryptominersProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_CRYPTOMINERS = 92,

        [Description("In-process Shellcode Protection")]
        [LegacyName("InprocessShellcodeProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_MALICIOUS_SHELLCODE = 93,

        [Description("Jailbreak Detection")]
        [LegacyName("JailbreakDetection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_JAILBREAK_DETECTION = 94,

        [Description("Malicious Device Prevention")]
        [LegacyName("MaliciousDevice")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_MALICIOUS_DEVICE = 95,

        [Description("UAC Bypass Prevention")]
        [LegacyName("UACBypass")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_UAC_BYPASS = 96,

        [Description("Anti Tampering Protection")]
        [LegacyName("AntiTampering")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_ANTI_TAMPERING = 97,

        [Description("Stationary Device Violation")]
        [LegacyName("StationaryDevice")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_STATIONARY_DEVICE = 98,

        /// <summary>
        /// Every member with "Marker" in its LegacyName (99, 113, 117, 134, 138 and 144) is an
        /// exploit module. A new marker entry needs its category set explicitly all the same.
        /// </summary>
        [Description("Macro marker")]
        [LegacyName("MacroMarker")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_MACRO_MARKER = 99,

        [Description("IIS Protection")]
        [LegacyName("IISProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_IIS_PROTECTION = 100,

        [Description("Malicious site access")]
        [LegacyName("BrowserProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_BROWSER_PROTECTION = 101,

        [Description("Container-escaping Protection")]
        [LegacyName("ContainerEscapingProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_CONTAINER_ESCAPING_PROTECTION = 102,

        /// <summary>
        /// Value 64 has a similar Description under a different number and LegacyName. Both are
        /// separate members, and neither is an alias of the other.
        /// </summary>
        [Description("Ransomware Protection")]
        [LegacyName("RansomwareProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_RANSOMWARE_PROTECTION = 103,

        [Description("UEFI Protection")]
        [LegacyName("UEFIProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_UEFI_PROTECTION = 104,

        [Description("Dynamic Kernel Protection")]
        [LegacyName("DynamicKernelProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_DYNAMIC_KERNEL_PROTECTION = 105,

        /// <summary>
        /// Values 106 and 107 are the first LegacyNames to begin with a lowercase letter. Ordinal
        /// comparisons must keep that exact case.
        /// </summary>
        [Description("Malicious Network Activity")]
        [LegacyName("maliciousNetworkActivity")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_MALICIOUS_NETWORK_ACTIVITY = 106,

        [Description("Restricted Network Activity")]
        [LegacyName("restrictedNetworkActivity")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_RESTRICTED_NETWORK_ACTIVITY = 107,

        [Description("Print Monitor")]
        [LegacyName("PrintMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_PRINT_MONITOR = 108,

        [Description("Root Detection")]
        [LegacyName("RootDetection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_ROOT_DETECTION = 109,

        [Description("Financial Malware (Crypto Wallet) Protection")]
        [LegacyName("CryptoWalletProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_CRYPTO_WALLET_PROTECTION = 110,

        [Description("AI Powered Shellcode Protection")]
        [LegacyName("AIPoweredShellcodeProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_AI_POWERED_SHELLCODE_PROTECTION = 111,

        [Description("Clipboard Monitor")]
        [LegacyName("ClipboardMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_CLIPBOARD_MONITOR = 112,

        [Description("Active Script Marker")]
        [LegacyName("ActiveScriptMarker")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_ACTIVE_SCRIPT_MARKER = 113,
        /// <summary>
        /// The LegacyName "DLP" is an abbreviation of the Description, so these two strings cannot
        /// be matched against each other.
        /// </summary>
        [Description("Data Loss Prevention")]
        [LegacyName("DLP")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_DLP = 114,

        [Description("RPC Monitor")]
        [LegacyName("RpcMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_RPC_MONITOR = 115,

        [Description("Altered Binary Execution Protection")]
        [LegacyName("AlteredBinaryExecution")]
        [ModuleCategory(ModuleCategory.Restrictions)]
        COMPONENT_ALTERED_BINARY_EXECUTION = 116,

        [Description("Batch Marker")]
        [LegacyName("BatchMarker")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_BATCH_MARKER = 117,

        [Description("Security Measures Bypass")]
        [LegacyName("SecurityMeasuresBypass")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_SECURITY_MEASURES_BYPASS = 118,

        /// <summary>
        /// The LDAP Query Monitor at 119 is an exploit module, while the LDAP Query Protection at
        /// 137 is a malware module. Similar wording does not imply the same category.
        /// </summary>
        [Description("LDAP Query Monitor")]
        [LegacyName("LdapQueryMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_LDAP_QUERY_MONITOR = 119,

        [Description("Dynamic Driver Protection")]
        [LegacyName("DynamicDriverProtection")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_DYNAMIC_DRIVER_PROTECTION = 120,

        /// <summary>
        /// Values 121 through 131 form an unbroken run in the API-security category, and no member
        /// outside that run uses it. A new member of that category would break the run unless it
        /// takes the next number after the current highest value.
        /// </summary>
        [Description("API Sec Injection Attacks")]
        [LegacyName("APISecInjectionAttacks")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_APISEC_INJECTION_ATTACKS = 121,

        [Description("API Sec CVE Exploits")]
        [LegacyName("APISecCVEExploits")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_APISEC_CVE_EXPLOITS = 122,

        [Description("API Sec Offensive Tools")]
        [LegacyName("APISecOffensiveTools")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_APISEC_OFFENSIVE_TOOLS = 123,

        [Description("API Sec Advanced Threat Protection")]
        [LegacyName("APISecAdvancedThreatProtection")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_APISEC_ADVANCED_THREAT_PROTECTION = 124,

        [Description("Cross Site Scripting")]
        [LegacyName("XSS")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_XSS = 125,

        [Description("SQL Injection")]
        [LegacyName("SQLInjection")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_SQL_INJECTION = 126,

        [Description("Sensitive Data Exposure")]
        [LegacyName("SensitiveDataExposure")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_SENSTIVE_DATA_EXPOSURE = 127,

        [Description("Authentication Bypass")]
        [LegacyName("AuthenticationBypass")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_AUTHENTICATION_BYPASS = 128,

        [Description("Known Bots")]
        [LegacyName("KnownBots")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_KNOWN_BOTS = 129,

        [Description("Automation Tools")]
        [LegacyName("AutomationTools")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_AUTOMATION_TOOLS = 130,

        [Description("Malformed Traffic")]
        [LegacyName("MalformedTraffic")]
        [ModuleCategory(ModuleCategory.APISec)]
        COMPONENT_MALFORMED_TRAFFIC = 131,

        [Description("Copy File Monitor")]
        [LegacyName("CopyFileMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_COPY_FILE_MONITOR = 132,

        [Description("Service Monitor")]
        [LegacyName("ServiceMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_SERVICE_MONITOR = 133,

        [Description("Mshta Marker")]
        [LegacyName("MshtaMarker")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_MSHTA_MARKER = 134,

        [Description("Itdr Monitor")]
        [LegacyName("ItdrMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_ITDR_MONITOR = 135,

        [Description("Java Class Monitor")]
        [LegacyName("JavaClassMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_JAVA_CLASS_MONITOR = 136,

        [Description("LDAP Query Protection")]
        [LegacyName("LdapQueryProtection")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_LDAP_QUERY_PROTECTION = 137,

        [Description("Java Web Marker")]
        [LegacyName("JavaWebMarker")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_JAVA_WEB_MARKER = 138,

        /// <summary>
        /// This is the only LegacyName that contains a space, so it cannot serve where a single
        /// token without whitespace is required.
        /// </summary>
        [Description("JSP Monitor")]
        [LegacyName("Jsp Monitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_JSP_MONITOR = 139,

        /// <summary>
        /// This member is a malware module despite "Monitor" in its LegacyName. The monitors at
        /// 132, 133, 135 and 136 are exploit modules, so the category cannot be inferred from the
        /// name.
        /// </summary>
        [Description("Malicious or restricted link detected in Text message")]
        [LegacyName("MessageUrlMonitor")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_MESSAGE_URL_MONITOR = 140,

        /// <summary>
        /// This member shares its Description with value 58, and both are exploit modules. They
        /// differ only in LegacyName and number.
        /// </summary>
        [Description("Kernel Privilege Escalation Protection")]
        [LegacyName("KernelPrivilegeEscalationProtection")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_KERNEL_PRIVILEGE_ESCALATION_PROTECTION = 141,

        [Description("Decoder")]
        [LegacyName("Decoder")]
        [ModuleCategory(ModuleCategory.MalwareModules)]
        COMPONENT_DECODER = 142,

        [Description("Itdr Token Monitor")]
        [LegacyName("ItdrTokenMonitor")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_ITDR_TOKEN_MONITOR = 143,

        [Description("MSI Marker")]
        [LegacyName("MsiMarker")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_MSI_MARKER = 144,
        /// <summary>
        /// 145 is the highest value. A new member should take 146 and carry all three attributes,
        /// since every member from 0 to 145 has them.
        /// </summary>
        [Description("Virtual Patch Protection")]
        [LegacyName("VirtualPatch")]
        [ModuleCategory(ModuleCategory.ExploitModules)]
        COMPONENT_VIRTUAL_PATCH = 145,
    };
}
