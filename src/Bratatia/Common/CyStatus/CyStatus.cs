/*
 * Defines a catalogue of status codes as an enum backed by long. Each member fixes a numeric value
 * and carries two text attributes: a Description phrase from System.ComponentModel and a
 * LegacyName tag. The type has no methods and no state; a caller that wants the text reads the
 * attributes by reflection. Values are written in hex, with the decimal equivalent echoed in a
 * trailing comment. No two members share a value, so turning a number into a member name is
 * unambiguous, but many members share one Description, so turning text back into a member is not.
 */
using Bratatia.Common.General;
using Bratatia.Common.General.Extensions;
using System;
using System.ComponentModel;


namespace Bratatia.Common.CyStatus
{
    /// <summary>
    /// The enum is backed by long rather than the default int because most values exceed
    /// int.MaxValue (2147483647). For example, 0xC0400001 is 3225419777, and an int-backed enum
    /// would reject that literal at compile time. A code that arrives as a signed 32-bit int must
    /// be widened as unsigned first. (CyStatus)(long)(uint)x keeps 3225419777, while (CyStatus)x on
    /// the int -1069547519 sign-extends to a negative long that matches no member.
    /// </summary>
    [EnumLookup]
    public enum CyStatus : long
    {
        /// <summary>
        /// The first run of members counts the low word up by one, from 0x0001 here to 0x0044 at
        /// CYSTATUS_FILE_DELETION_FAILED, in declaration order. The decimal at the end of each line
        /// is only a comment, so the compiler never checks it against the hex literal; change both
        /// together or they drift apart.
        /// </summary>
        [Description("Suspicious access to DLLs attempted")]
        [LegacyName("UNALLOWED_CODE_SEGMENT")]
        CYSTATUS_UNALLOWED_CODE_SEGMENT               = 0xC0400001,  // 3225419777
        /// <summary>
        /// In this early block the LegacyName string is the member name with the CYSTATUS_ prefix
        /// removed, so DEP_VIOLATION pairs with CYSTATUS_DEP_VIOLATION. Later blocks keep the
        /// prefix, so no single strip rule covers the whole enum.
        /// </summary>
        [Description("Data execution attempt")]
        [LegacyName("DEP_VIOLATION")]
        CYSTATUS_DEP_VIOLATION                        = 0xC0400002,  // 3225419778
        /// <summary>
        /// This is the first member whose top byte is 0x40 instead of 0xC0. Its value 1077936131
        /// fits in an int, so a sign-extending cast from int still finds this member, unlike the
        /// 0xC0 and 0x80 members.
        /// </summary>
        [Description("Guard page violation")]
        [LegacyName("GUARD_PAGE_VIOLATION")]
        CYSTATUS_GUARD_PAGE_VIOLATION                 = 0x40400003,  // 1077936131
        [Description("Stack overflow")]
        [LegacyName("STACK_OVERFLOW")]
        CYSTATUS_STACK_OVERFLOW                       = 0x40400004,  // 1077936132
        /// <summary>
        /// Heap corruption sits between two 0x40 members yet uses 0xC0. The top byte changes from
        /// member to member, so it cannot be inferred from a neighbour when adding entries.
        /// </summary>
        [Description("Heap corruption")]
        [LegacyName("HEAP_CORRUPTION")]
        CYSTATUS_HEAP_CORRUPTION                      = 0xC0400005,  // 3225419781
        [Description("NOP sled detected")]
        [LegacyName("NOP_SLED_DETECTED")]
        CYSTATUS_NOP_SLED_DETECTED                    = 0x40400006,  // 1077936134
        [Description("Malicious string detected")]
        [LegacyName("MALICIOUS_STRING_DETECTED")]
        CYSTATUS_MALICIOUS_STRING_DETECTED            = 0xC0400007,  // 3225419783
        [Description("Demonstration event")]
        [LegacyName("DEMO_EVENT")]
        CYSTATUS_DEMO_EVENT                           = 0xC0400008,  // 3225419784
        [Description("Shellcode trap called")]
        [LegacyName("SHELL_CODE_TRAP_CALLED")]
        CYSTATUS_SHELL_CODE_TRAP_CALLED               = 0xC0400009,  // 3225419785
        /// <summary>
        /// Here the Description text does not restate the member name, so display text and
        /// identifiers cannot be derived from each other in either direction.
        /// </summary>
        [Description("Cortex XDR loaded into process")]
        [LegacyName("CORE_LIBRARY_LOADED")]
        CYSTATUS_CORE_LIBRARY_LOADED                  = 0x4040000A,  // 1077936138
        [Description("Core library unloading from process")]
        [LegacyName("CORE_LIBRARY_UNLOADING")]
        CYSTATUS_CORE_LIBRARY_UNLOADING               = 0x4040000B,  // 1077936139
        [Description("Memory usage limit exceeded")]
        [LegacyName("MEMORY_USAGE_LIMIT_EXCEEDED")]
        CYSTATUS_MEMORY_USAGE_LIMIT_EXCEEDED          = 0x4040000C,  // 1077936140
        [Description("Heap spraying attempt")]
        [LegacyName("ALIGNED_HEAP_SPRAY_DETECTED")]
        CYSTATUS_ALIGNED_HEAP_SPRAY_DETECTED          = 0xC040000D,  // 3225419789
        /// <summary>
        /// This is the first member with top byte 0x80. 0x8040000E is 2151677966, above
        /// int.MaxValue, so as a signed int it reads -2143289330 and needs the same unsigned
        /// widening as the 0xC0 members before casting.
        /// </summary>
        [Description("Internal error")]
        [LegacyName("NO_REGISTER_CORRECTED")]
        CYSTATUS_NO_REGISTER_CORRECTED                = 0x8040000E,  // 2151677966
        /// <summary>
        /// This one and CYSTATUS_NO_REGISTER_CORRECTED both begin with "Internal error"; only this
        /// one adds a suffix after a colon.
        /// </summary>
        [Description("Internal error: Memory allocation failure")]
        [LegacyName("NO_MEMORY")]
        CYSTATUS_NO_MEMORY                            = 0x8040000F,  // 2151677967
        [Description("Attempted execution of executable from restricted location")]
        [LegacyName("FORBIDDEN_MEDIA")]
        CYSTATUS_FORBIDDEN_MEDIA                      = 0xC0400010,  // 3225419792
        [Description("Preallocated address accessed")]
        [LegacyName("PREALLOCATED_ADDR_ACCESSED")]
        CYSTATUS_PREALLOCATED_ADDR_ACCESSED           = 0xC0400011,  // 3225419793
        [Description("Internal error: Hooking failure")]
        [LegacyName("HOOKING_ENTRY_POINT_FAILED")]
        CYSTATUS_HOOKING_ENTRY_POINT_FAILED           = 0x80400012,  // 2151677970
        [Description(".NET Critical")]
        [LegacyName("DOTNET_CRITICAL")]
        CYSTATUS_DOTNET_CRITICAL                      = 0x80400013,  // 2151677971
        /// <summary>
        /// "SEH chain corruption" is shared by this member and the three at 0x1B-0x1D, four in all.
        /// A lookup from Description back to a member cannot tell them apart and must use the value
        /// or the LegacyName instead.
        /// </summary>
        [Description("SEH chain corruption")]
        [LegacyName("SEH_CRITICAL")]
        CYSTATUS_SEH_CRITICAL                         = 0xC0400014,  // 3225419796
        [Description("ROP chain utilization attempt detected")]
        [LegacyName("ROP_MITIGATION")]
        CYSTATUS_ROP_MITIGATION                       = 0xC0400015,  // 3225419797
        /// <summary>
        /// This is the fourth Description starting with "Internal error". A text filter on that
        /// prefix picks up NO_REGISTER_CORRECTED, NO_MEMORY, HOOKING_ENTRY_POINT_FAILED and this
        /// member.
        /// </summary>
        [Description("Internal error: Component initialization failure")]
        [LegacyName("EPM_INIT_FAILED")]
        CYSTATUS_EPM_INIT_FAILED                      = 0x80400016,  // 2151677974
        /// <summary>
        /// This Description differs from the first member's only by the missing trailing s in DLLs.
        /// An exact-text match keeps them apart, but a prefix match on this text would also hit the
        /// first member.
        /// </summary>
        [Description("Suspicious access to DLL")]
        [LegacyName("UASLR_CRITICAL")]
        CYSTATUS_UASLR_CRITICAL                       = 0xC0400017,  // 3225419799
        /// <summary>
        /// The three Java members share the 0x80 top byte and run 0x18-0x1A; the next entry resumes
        /// at 0x1B under 0xC0.
        /// </summary>
        [Description("Java attempted to run a suspicious process")]
        [LegacyName("JAVA_PROC")]
        CYSTATUS_JAVA_PROC                            = 0x80400018,  // 2151677976
        [Description("Java attempted to access a suspicious file")]
        [LegacyName("JAVA_FILE")]
        CYSTATUS_JAVA_FILE                            = 0x80400019,  // 2151677977
        [Description("Java attempted to access a suspicious registry key")]
        [LegacyName("JAVA_REG")]
        CYSTATUS_JAVA_REG                             = 0x8040001A,  // 2151677978

        /// <summary>
        /// These three SEH variants take consecutive values 0x1B-0x1D. Their LegacyName tags are
        /// the only text that separates them from each other and from CYSTATUS_SEH_CRITICAL.
        /// </summary>
        [Description("SEH chain corruption")]
        [LegacyName("DEP_SEH_VIOLATION")]
        CYSTATUS_DEP_SEH_VIOLATION                    = 0xC040001B,  // 3225419803
        [Description("SEH chain corruption")]
        [LegacyName("DEP_SEH_INF_VIOLATION")]
        CYSTATUS_DEP_SEH_INF_VIOLATION                = 0xC040001C,  // 3225419804
        [Description("SEH chain corruption")]
        [LegacyName("SEH_INF_CRITICAL")]
        CYSTATUS_SEH_INF_CRITICAL                     = 0xC040001D,  // 3225419805

        [Description("Suspicious font load attempt")]
        [LegacyName("FONT_PROT_DUQU")]
        CYSTATUS_FONT_PROT_DUQU                       = 0xC040001E,  // 3225419806

        /// <summary>
        /// The DLL-load members occupy 0x1F-0x22. The member name and its LegacyName both spell
        /// REMVABLE, so any lookup keyed on the text must use that exact spelling; the CPL
        /// counterpart further down spells REMOVABLE.
        /// </summary>
        [Description("DLL attempted to load from removable drive")]
        [LegacyName("DLLPROT_REMVABLE_DRIVE")]
        CYSTATUS_DLLPROT_REMVABLE_DRIVE               = 0xC040001F,  // 3225419807
        [Description("DLL attempted to load from remote location")]
        [LegacyName("DLLPROT_REMOTE_DRIVE")]
        CYSTATUS_DLLPROT_REMOTE_DRIVE                 = 0xC0400020,  // 3225419808
        [Description("DLL attempted to load from working directory")]
        [LegacyName("DLLPROT_CURRENT_WORKING_DIRECTORY")]
        CYSTATUS_DLLPROT_CURRENT_WORKING_DIRECTORY    = 0xC0400021,  // 3225419809
        [Description("DLL attempted to load from blacklisted location")]
        [LegacyName("DLLPROT_BLACKLIST")]
        CYSTATUS_DLLPROT_BLACKLIST                    = 0xC0400022,  // 3225419810

        [Description("Suspicious DLL attempted to load using HotPatch")]
        [LegacyName("HOTPATCH_HIJACKING")]
        CYSTATUS_HOTPATCH_HIJACKING                   = 0xC0400023,  // 3225419811

        /// <summary>
        /// This value is distinct from CYSTATUS_DEP_VIOLATION at 0x02 although both describe data
        /// execution. Code that groups the two must list both values.
        /// </summary>
        [Description("Data execution was prevented at an unallocated address")]
        [LegacyName("DEP_VIOLATION_UNALLOCATED")]
        CYSTATUS_DEP_VIOLATION_UNALLOCATED            = 0xC0400024,  // 3225419812

        /// <summary>
        /// The injection failures at 0x25 and 0x26 both use the 0x80 top byte, as do the next three
        /// members through 0x29.
        /// </summary>
        [Description("Injection context failure")]
        [LegacyName("INJ_CTX_FAILURE")]
        CYSTATUS_INJ_CTX_FAILURE                      = 0x80400025,  // 2151677989
        [Description("Injection appcontainer failure")]
        [LegacyName("INJ_APPCONTAINER_FAILURE")]
        CYSTATUS_INJ_APPCONTAINER_FAILURE             = 0x80400026,  // 2151677990

        [Description("Failed checking media")]
        [LegacyName("FAILED_CHECK_MEDIA")]
        CYSTATUS_FAILED_CHECK_MEDIA                   = 0x80400027,  // 2151677991

        /// <summary>
        /// cyinjct is kept as it appears in the text. This member and the next form a pair at 0x28
        /// and 0x29 under 0x80.
        /// </summary>
        [Description("Failed mapping cyinjct")]
        [LegacyName("CYINJCT_MAPPING")]
        CYSTATUS_CYINJCT_MAPPING                      = 0x80400028,  // 2151677992
        [Description("Failed dispatching cyinjct")]
        [LegacyName("CYINJCT_DISPATCH")]
        CYSTATUS_CYINJCT_DISPATCH                     = 0x80400029,  // 2151677993

        /// <summary>
        /// The extra spaces before the equals sign here and in a few later members only shift
        /// alignment; they have no effect on the value.
        /// </summary>
        [Description("Cortex XDR has prevented an exploitation attempt")]
        [LegacyName("BRATATIA_PREVENTION")]
        CYSTATUS_BRATATIA_PREVENTION                    = 0xC040002A,  // 3225419818
        /// <summary>
        /// This member is separate from CYSTATUS_MALICIOUS_LNK at 0xC0400090. The two differ in
        /// value and Description, so matching one value does not cover the other.
        /// </summary>
        [Description("LNK exploitation attempt")]
        [LegacyName("SUSPICIOUS_LINK_FILE")]
        CYSTATUS_SUSPICIOUS_LINK_FILE                 = 0xC040002B,  // 3225419819
        [Description("The process injected a thread into another process")]
        [LegacyName("THREAD_INJECTION")]
        CYSTATUS_THREAD_INJECTION                     = 0xC040002C,  // 3225419820
        /// <summary>
        /// This member pairs with the unknown and grayware members at 0x38 and 0x3E. The three
        /// share a Description pattern but spread across top bytes: this one uses 0xC0, the other
        /// two use 0x80.
        /// </summary>
        [Description("Attempted execution of WildFire-detected malware")]
        [LegacyName("WILDFIRE_MALWARE")]
        CYSTATUS_WILDFIRE_MALWARE                     = 0xC040002D,  // 3225419821

        /// <summary>
        /// The restricted-execution members split across top bytes. This one and
        /// CYSTATUS_CHILD_PROCESS_BLOCKED use 0x80, while CYSTATUS_FORBIDDEN_MEDIA at 0x10 uses
        /// 0xC0.
        /// </summary>
        [Description("Attempted execution from a restricted folder")]
        [LegacyName("ILLEGAL_EXECUTABLE")]
        CYSTATUS_ILLEGAL_EXECUTABLE                   = 0x8040002E,  // 2151677998
        [Description("Attempted execution of restricted child process")]
        [LegacyName("CHILD_PROCESS_BLOCKED")]
        CYSTATUS_CHILD_PROCESS_BLOCKED                = 0x8040002F,  // 2151677999

        /// <summary>
        /// The CPL trio at 0x30-0x32 mirrors the DLL-load group but in a different order, blacklist
        /// first, and spells REMOVABLE in full.
        /// </summary>
        [Description("CPL attempted to load from blacklisted location")]
        [LegacyName("CPLPROT_BLACKLIST")]
        CYSTATUS_CPLPROT_BLACKLIST                    = 0xC0400030,  // 3225419824
        [Description("CPL attempted to load from removable drive")]
        [LegacyName("CPLPROT_REMOVABLE_DRIVE")]
        CYSTATUS_CPLPROT_REMOVABLE_DRIVE              = 0xC0400031,  // 3225419825
        [Description("CPL attempted to load from remote location")]
        [LegacyName("CPLPROT_REMOTE_DRIVE")]
        CYSTATUS_CPLPROT_REMOTE_DRIVE                 = 0xC0400032,  // 3225419826

        [Description("Suspicious API call from unsafe code area (JIT)")]
        [LegacyName("JIT_EXCEPTION")]
        CYSTATUS_JIT_EXCEPTION                        = 0xC0400033,  // 3225419827

        [Description("Dangerous system service was called")]
        [LegacyName("DANGEROUS_SYSTEM_SERVICE_CALLED")]
        CYSTATUS_DANGEROUS_SYSTEM_SERVICE_CALLED      = 0xC0400034,  // 3225419828
        [Description("Unauthorized call to system service")]
        [LegacyName("UNAUTHORIZED_CALL_TO_SYSTEM_SERVICE")]
        CYSTATUS_UNAUTHORIZED_CALL_TO_SYSTEM_SERVICE  = 0xC0400035,  // 3225419829

        [Description("Restricted creation of suspended process attempted")]
        [LegacyName("SUSPENDED_PROCESS_BLOCKED")]
        CYSTATUS_SUSPENDED_PROCESS_BLOCKED            = 0xC0400036,  // 3225419830

        [Description("Security cookie corruption")]
        [LegacyName("GS_COOKIE_CORRUPTED_COOKIE")]
        CYSTATUS_GS_COOKIE_CORRUPTED_COOKIE           = 0xC0400037,  // 3225419831

        [Description("Attempted execution of WildFire-detected unknown")]
        [LegacyName("WILDFIRE_UNKNOWN")]
        CYSTATUS_WILDFIRE_UNKNOWN                     = 0x80400038,  // 2151678008

        /// <summary>
        /// The unsigned variants at 0x39 and 0x3A parallel CYSTATUS_ILLEGAL_EXECUTABLE and
        /// CYSTATUS_CHILD_PROCESS_BLOCKED at 0x2E and 0x2F; all four sit under 0x80.
        /// </summary>
        [Description("Attempted execution of unsigned restricted executable")]
        [LegacyName("ILLEGAL_UNSIGNED_EXECUTABLE")]
        CYSTATUS_ILLEGAL_UNSIGNED_EXECUTABLE          = 0x80400039,  // 2151678009
        [Description("Attempted execution of unsigned restricted child process")]
        [LegacyName("UNSIGNED_CHILD_PROCESS_BLOCKED")]
        CYSTATUS_UNSIGNED_CHILD_PROCESS_BLOCKED       = 0x8040003A,  // 2151678010

        [Description("Cortex XDR Local Analysis model not loaded")]
        [LegacyName("TLA_MODEL_NOT_LOADED")]
        CYSTATUS_TLA_MODEL_NOT_LOADED                 = 0x4040003B,  // 1077936187
        /// <summary>
        /// HASH_CONTROL and LOCAL_ANALYSIS both describe malware detection, yet they keep separate
        /// values 0x3C and 0x3D under 0x80.
        /// </summary>
        [Description("Cortex XDR has detected malware")]
        [LegacyName("HASH_CONTROL")]
        CYSTATUS_HASH_CONTROL                         = 0x8040003C,  // 2151678012
        [Description("Local Analysis has detected malware")]
        [LegacyName("LOCAL_ANALYSIS")]
        CYSTATUS_LOCAL_ANALYSIS                       = 0x8040003D,  // 2151678013
        [Description("Attempted execution of WildFire-detected grayware")]
        [LegacyName("WILDFIRE_GRAYWARE")]
        CYSTATUS_WILDFIRE_GRAYWARE                    = 0x8040003E,  // 2151678014

        /// <summary>
        /// From this member on, most LegacyName tags keep the CYSTATUS_ prefix and equal the member
        /// name. The TDA members and the FORBIDDEN_*_MEDIA members further down still omit it.
        /// </summary>
        [Description("File restore succeeded")]
        [LegacyName("CYSTATUS_RESTORE_SUCCEEDED")]
        CYSTATUS_RESTORE_SUCCEEDED                    = 0x4040003F,  // 1077936191

        /// <summary>
        /// Success and failure are not tied to odd or even values. Restore succeeded is 0x3F and
        /// failed is 0x40, quarantine failed is 0x41 and succeeded is 0x42, and deletion succeeded
        /// is 0x43 then failed is 0x44.
        /// </summary>
        [Description("File restore failed")]
        [LegacyName("CYSTATUS_RESTORE_FAILED")]
        CYSTATUS_RESTORE_FAILED                       = 0x40400040,  // 1077936192

        [Description("File quarantine failed")]
        [LegacyName("CYSTATUS_QUARANTINE_FAILED")]
        CYSTATUS_QUARANTINE_FAILED                    = 0x40400041,  // 1077936193

        [Description("File quarantine succeeded")]
        [LegacyName("CYSTATUS_QUARANTINE_SUCCEEDED")]
        CYSTATUS_QUARANTINE_SUCCEEDED                 = 0x40400042,  // 1077936194

        [Description("Scheduled deletion succeeded")]
        [LegacyName("CYSTATUS_FILE_DELETION_SUCCEEDED")]
        CYSTATUS_FILE_DELETION_SUCCEEDED              = 0x40400043,  // 1077936195

        [Description("Scheduled deletion failed")]
        [LegacyName("CYSTATUS_FILE_DELETION_FAILED")]
        CYSTATUS_FILE_DELETION_FAILED                 = 0x40400044,  // 1077936196

        /// <summary>
        /// The TDA members switch the third byte from 0x40 to 0x41 and restart the low word at
        /// 0x0001. So 0x80410001 here and 0xC0400001 on the first member share the low word, and
        /// matching on the low 16 bits alone would confuse them.
        /// </summary>
        [Description("A worker process was abnormally terminated")]
        [LegacyName("TDA_WORKER_ABNORMAL_TERMINATION")]
        CYSTATUS_TDA_WORKER_ABNORMAL_TERMINATION      = 0x80410001,  // 2151743489

        [Description("A child process was abnormally terminated")]
        [LegacyName("TDA_CHILD_PROCESS_ABNORMAL_TERMINATION")]
        CYSTATUS_TDA_CHILD_PROCESS_ABNORMAL_TERMINATION = 0x80410002,  // 2151743490

        [Description("Architecture of dump file is unknown")]
        [LegacyName("TDA_UNSUPPORTED_DUMP_ARCHITECTURE")]
        CYSTATUS_TDA_UNSUPPORTED_DUMP_ARCHITECTURE    = 0x80410003,  // 2151743491

        [Description("Unknown type of EPM")]
        [LegacyName("TDA_UNKNOWN_EPM_CODE")]
        CYSTATUS_TDA_UNKNOWN_EPM_CODE                 = 0x80410004,  // 2151743492

        /// <summary>
        /// This is not the same value as CYSTATUS_ALIGNED_HEAP_SPRAY_DETECTED (0xC040000D) despite
        /// the similar text. The two differ in the top byte, the third byte and the low word.
        /// </summary>
        [Description("Heap spray detected")]
        [LegacyName("TDA_HEAP_SPRAY_DETECTED")]
        CYSTATUS_TDA_HEAP_SPRAY_DETECTED              = 0x40410005,  // 1078001669

        [Description("ROP Chain Detected")]
        [LegacyName("TDA_ROP_CHAIN_DETECTED")]
        CYSTATUS_TDA_ROP_CHAIN_DETECTED               = 0x40410006,  // 1078001670

        /// <summary>
        /// Enum.GetValues orders members by value, not by declaration. So 0x40410005-0x40410007
        /// list after every 0x4040 member, and 0x80410001-0x80410004 after every 0x8040 member, not
        /// where they are written here.
        /// </summary>
        [Description("Shellcode detected")]
        [LegacyName("TDA_SHELLCODE_DETECTED")]
        CYSTATUS_TDA_SHELLCODE_DETECTED               = 0x40410007,  // 1078001671

        /// <summary>
        /// Numbering of the 0x40 series resumes at 0x45, continuing from
        /// CYSTATUS_FILE_DELETION_FAILED at 0x44. The six members through 0x4A share one
        /// Description, which CYSTATUS_KERNEL_PRIVILEGE_ESCALATION_PROTECTION also uses, so that
        /// text alone names seven members.
        /// </summary>
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_TOKEN_THEFT_PROCESS_CREATED")]
        CYSTATUS_TOKEN_THEFT_PROCESS_CREATED          = 0xC0400045,  // 3225419845
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_TOKEN_THEFT_THREAD_CREATED")]
        CYSTATUS_TOKEN_THEFT_THREAD_CREATED           = 0xC0400046,  // 3225419846
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_TOKEN_THEFT_THREAD_INJECTED")]
        CYSTATUS_TOKEN_THEFT_THREAD_INJECTED          = 0xC0400047,  // 3225419847
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_TOKEN_THEFT_REGISTRY_OPERATION")]
        CYSTATUS_TOKEN_THEFT_REGISTRY_OPERATION       = 0xC0400048,  // 3225419848
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_TOKEN_THEFT_FILE_OPERATION")]
        CYSTATUS_TOKEN_THEFT_FILE_OPERATION           = 0xC0400049,  // 3225419849
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_TOKEN_THEFT_THREAD_STARTED")]
        CYSTATUS_TOKEN_THEFT_THREAD_STARTED           = 0xC040004A,  // 3225419850

        /// <summary>
        /// This member's value 0x4B is followed by 0x4E on the next member, so 0x4C and 0x4D are
        /// not assigned in this enum. Casting such a number gives a value that Enum.IsDefined
        /// reports as false and ToString prints as a bare number.
        /// </summary>
        [Description("Browser Fingerprinting attempt detected")]
        [LegacyName("CYSTATUS_FINGERPRINTING_ATTEMPT")]
        CYSTATUS_FINGERPRINTING_ATTEMPT               = 0xC040004B, // 3225419851

        /// <summary>
        /// This member shares its Description with both Linux root-escalation members at 0x5A and
        /// 0x7E; the platform shows only in the name and the LegacyName.
        /// </summary>
        [Description("Local privilege escalation prevented")]
        [LegacyName("CYSTATUS_MACOS_ROOT_ESCALATION_PREVENTED")]
        CYSTATUS_MACOS_ROOT_ESCALATION_PREVENTED      = 0xC040004E,  // 3225419854

        /// <summary>
        /// 0x4F uses 0xC0, while the next member and the four G02 members through 0x54 use 0x80.
        /// </summary>
        [Description("Duplicate library name in linking path detected")]
        [LegacyName("CYSTATUS_MACOS_DLPROT_DUPLICATE_PATH_CHECK")]
        CYSTATUS_MACOS_DLPROT_DUPLICATE_PATH_CHECK    = 0xC040004F, // 3225419855
        [Description("Prevented dynamic linking of suspicious library in current working directory")]
        [LegacyName("CYSTATUS_MACOS_DLPROT_CWD_HIJACK")]
        CYSTATUS_MACOS_DLPROT_CWD_HIJACK              = 0x80400050, // 2151678032
        /// <summary>
        /// The G02 child-process members run 0x51-0x54 under 0x80. A later bundle member at 0x99
        /// uses the same G02 naming and top byte.
        /// </summary>
        [Description("Blocked execution of child process per policy")]
        [LegacyName("CYSTATUS_MACOS_G02_BLOCK_ALL")]
        CYSTATUS_MACOS_G02_BLOCK_ALL                  = 0x80400051, // 2151678033
        [Description("Blocked execution of child process with signing level below the allowed minimum")]
        [LegacyName("CYSTATUS_MACOS_G02_SIGN_LEVEL_BELOW_MIN")]
        CYSTATUS_MACOS_G02_SIGN_LEVEL_BELOW_MIN       = 0x80400052, // 2151678034
        [Description("Blocked execution of child process with signing level below parent process")]
        [LegacyName("CYSTATUS_MACOS_G02_SIGN_LEVEL_BELOW_PARENT")]
        CYSTATUS_MACOS_G02_SIGN_LEVEL_BELOW_PARENT    = 0x80400053, // 2151678035
        [Description("Blocked execution of child process with different signing entity than parent process")]
        [LegacyName("CYSTATUS_MACOS_G02_SIGNER_NAME_MISMATCH")]
        CYSTATUS_MACOS_G02_SIGNER_NAME_MISMATCH       = 0x80400054, // 2151678036

        /// <summary>
        /// This member shares its Description with CYSTATUS_MALICIOUS_EXE_ASYNC at 0x66.
        /// </summary>
        [Description("Suspicious executable detected")]
        [LegacyName("CYSTATUS_MALICIOUS_EXE")]
        CYSTATUS_MALICIOUS_EXE                        = 0xC0400055, //3225419861
        [Description("Suspicious macro detected")]
        [LegacyName("CYSTATUS_MALICIOUS_MACRO")]
        CYSTATUS_MALICIOUS_MACRO                      = 0xC0400056, //3225419862
        /// <summary>
        /// This is the only 0x80 member among the 0xC0 detections from 0x55 to 0x59.
        /// </summary>
        [Description("Suspicious process creation detected")]
        [LegacyName("CYSTATUS_PROCESS_CREATION_VIOLATION")]
        CYSTATUS_PROCESS_CREATION_VIOLATION           = 0x80400057, //2151678039
        [Description("Suspicious DLL detected")]
        [LegacyName("CYSTATUS_MALICIOUS_DLL")]
        CYSTATUS_MALICIOUS_DLL                        = 0xC0400058, //3225419864
        /// <summary>
        /// This is one of four members sharing this Description; the others are the network,
        /// mapped-file and network-mapped-file variants at 0x93, 0x95 and 0x96.
        /// </summary>
        [Description("Suspicious file modification detected")]
        [LegacyName("CYSTATUS_RANSOMWARE")]
        CYSTATUS_RANSOMWARE                           = 0xC0400059, //3225419865

        [Description("Local privilege escalation prevented")]
        [LegacyName("CYSTATUS_LINUX_ROOT_ESCALATION_PREVENTED")]
        CYSTATUS_LINUX_ROOT_ESCALATION_PREVENTED      = 0xC040005A, // 3225419866

        [Description("Return address bruteforce prevented")]
        [LegacyName("CYSTATUS_LINUX_BRUTEFORCE_PREVENTED")]
        CYSTATUS_LINUX_BRUTEFORCE_PREVENTED           = 0xC040005B, // 3225419867

        [Description("Suspicious APC detected")]
        [LegacyName("CYSTATUS_SUSPICIOUS_APC")]
        CYSTATUS_SUSPICIOUS_APC                       = 0x8040005C, //2151678044
        /// <summary>
        /// The remote, optical and removable variants at 0x5D-0x5F refine CYSTATUS_FORBIDDEN_MEDIA
        /// at 0x10 but are separate values, so a check for that member does not match them. Their
        /// LegacyName tags omit the prefix, as in the early block.
        /// </summary>
        [Description("Attempted execution of executable from restricted network location")]
        [LegacyName("FORBIDDEN_REMOTE_MEDIA")]
        CYSTATUS_FORBIDDEN_REMOTE_MEDIA               = 0xC040005D,  // 3225419869

        [Description("Attempted execution of executable from restricted optical media")]
        [LegacyName("FORBIDDEN_OPTICAL_MEDIA")]
        CYSTATUS_FORBIDDEN_OPTICAL_MEDIA              = 0xC040005E,  // 3225419870
        [Description("Attempted execution of executable from restricted removable media")]
        [LegacyName("FORBIDDEN_REMOVABLE_MEDIA")]
        CYSTATUS_FORBIDDEN_REMOVABLE_MEDIA            = 0xC040005F,  // 3225419871

        /// <summary>
        /// Scan started and finished take the consecutive 0x40 values 0x60 and 0x61.
        /// </summary>
        [Description("System scan started")]
        [LegacyName("CYSTATUS_SYSTEM_SCAN_STARTED")]
        CYSTATUS_SYSTEM_SCAN_STARTED                  = 0x40400060,  // 1077936224
        [Description("System scan finished")]
        [LegacyName("CYSTATUS_SYSTEM_SCAN_FINISHED")]
        CYSTATUS_SYSTEM_SCAN_FINISHED                  = 0x40400061,  // 1077936225

        [Description("Reverse shell prevented")]
        [LegacyName("CYSTATUS_LINUX_SOCKET_SHELL_PREVENTED")]
        CYSTATUS_LINUX_SOCKET_SHELL_PREVENTED         = 0xC0400062,   // 3225419874
        [Description("Shellcode prevented")]
        [LegacyName("CYSTATUS_LINUX_SHELLCODE_PREVENTED")]
        CYSTATUS_LINUX_SHELLCODE_PREVENTED            = 0xC0400063,   // 3225419875
        [Description("Suspicious APK detected")]
        [LegacyName("CYSTATUS_MALICIOUS_APK")]
        CYSTATUS_MALICIOUS_APK                        = 0xC0400064,   // 3225419876
        [Description("!!!")]
        [LegacyName("CYSTATUS_ABNORMAL_PROCESS_TERMINATION")]
        CYSTATUS_ABNORMAL_PROCESS_TERMINATION         = 0xC0400065,   // 3225419877
        [Description("Suspicious executable detected")]
        [LegacyName("CYSTATUS_MALICIOUS_EXE_ASYNC")]
        CYSTATUS_MALICIOUS_EXE_ASYNC                  = 0xC0400066,   // 3225419878
        /// <summary>
        /// This member shares its Description with CYSTATUS_DYNAMIC_KERNEL_PROTECTION at 0xB8.
        /// </summary>
        [Description("Behavioral threat detected")]
        [LegacyName("CYSTATUS_DSE")]
        CYSTATUS_DSE                                  = 0xC0400067,   // 3225419879
        [Description("Suspicious DYLIB detected")]
        [LegacyName("CYSTATUS_MACOS_MALICIOUS_DYLIB")]
        CYSTATUS_MACOS_MALICIOUS_DYLIB                = 0xC0400068,   // 3225419880
        [Description("File deletion boot done")]
        [LegacyName("CYSTATUS_FILE_DELETION_BOOT_DONE")]
        CYSTATUS_FILE_DELETION_BOOT_DONE              = 0x40400069,   // 1077936233
        /// <summary>
        /// This member shares the text "Device blocked" with CYSTATUS_PRINTER_BLOCKED at 0xC1; both
        /// use 0x40.
        /// </summary>
        [Description("Device blocked")]
        [LegacyName("CYSTATUS_DEVICE_BLOCKED")]
        CYSTATUS_DEVICE_BLOCKED                       = 0x4040006A,   // 1077936234
        /// <summary>
        /// This is the last value before a gap. The next member is 0x7B, so the fifteen low-word
        /// values 0x6C through 0x7A have no member in this enum.
        /// </summary>
        [Description("Suspicious disk modification detected")]
        [LegacyName("CYSTATUS_MBR_WRITE")]
        CYSTATUS_MBR_WRITE                            = 0xC040006B,   // 3225419883

        [Description("Unauthorized java application was trying to elevate privileges")]
        [LegacyName("CYSTATUS_JAVA_EXPLOIT_DETECTED")]
        CYSTATUS_JAVA_EXPLOIT_DETECTED                = 0xC040007B,  // 3225419899
        [Description("Suspicious library load detected")]
        [LegacyName("CYSTATUS_SO_HIJACKING_DETECTED")]
        CYSTATUS_SO_HIJACKING_DETECTED                = 0xC040007C,  // 3225419900
        [Description("Suspicious input deserialization detected")]
        [LegacyName("CYSTATUS_JAVA_SUSPICIOUS_DESERIALIZATION")]
        CYSTATUS_JAVA_SUSPICIOUS_DESERIALIZATION      = 0xC040007D,  // 3225419901

        /// <summary>
        /// This value is separate from CYSTATUS_LINUX_ROOT_ESCALATION_PREVENTED at 0x5A, with an
        /// identical Description; only the name and the LegacyName mark it as the _SYNC form.
        /// </summary>
        [Description("Local privilege escalation prevented")]
        [LegacyName("CYSTATUS_LINUX_ROOT_ESCALATION_PREVENTED_SYNC")]
        CYSTATUS_LINUX_ROOT_ESCALATION_PREVENTED_SYNC = 0xC040007E, // 3225419902
        [Description("Local threat detected")]
        [LegacyName("CYSTATUS_LTEE_LOCAL_THREAT_DETECTED")]
        CYSTATUS_LTEE_LOCAL_THREAT_DETECTED           = 0xC040007F, // 3225419903

        /// <summary>
        /// The file-type detections from here to 0x92 all use 0xC0, and many share Description
        /// text. JS, PERL, VBS, POWERSHELL, SHELL_SCRIPT and BATCH_SCRIPT all read "Suspicious
        /// script detected", as do ASP, PYTHON and JSCRIPT further down.
        /// </summary>
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_JS")]
        CYSTATUS_MALICIOUS_JS                         = 0xC0400080, // 3225419904
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_PERL")]
        CYSTATUS_MALICIOUS_PERL                       = 0xC0400081, // 3225419905
        /// <summary>
        /// PDF, POWERPOINT, RTF and CSV share "Suspicious document detected", so only the value or
        /// the LegacyName tells the format.
        /// </summary>
        [Description("Suspicious document detected")]
        [LegacyName("CYSTATUS_MALICIOUS_PDF")]
        CYSTATUS_MALICIOUS_PDF                        = 0xC0400082, // 3225419906
        [Description("Suspicious jar file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_JAR")]
        CYSTATUS_MALICIOUS_JAR                        = 0xC0400083, // 3225419907
        [Description("Suspicious document detected")]
        [LegacyName("CYSTATUS_MALICIOUS_POWERPOINT")]
        CYSTATUS_MALICIOUS_POWERPOINT                 = 0xC0400084, // 3225419908
        [Description("Suspicious document detected")]
        [LegacyName("CYSTATUS_MALICIOUS_RTF")]
        CYSTATUS_MALICIOUS_RTF                        = 0xC0400085, // 3225419909
        [Description("Suspicious java file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_JAVA_CLASS")]
        CYSTATUS_MALICIOUS_JAVA_CLASS                 = 0xC0400086, // 3225419910
        [Description("Suspicious flash file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_FLASH")]
        CYSTATUS_MALICIOUS_FLASH                      = 0xC0400087, // 3225419911
        /// <summary>
        /// BZIP, RAR and 7ZIP share "Suspicious archive detected"; ZIP at 0xD6 has its own wording.
        /// </summary>
        [Description("Suspicious archive detected")]
        [LegacyName("CYSTATUS_MALICIOUS_BZIP")]
        CYSTATUS_MALICIOUS_BZIP                       = 0xC0400088, // 3225419912
        [Description("Suspicious archive detected")]
        [LegacyName("CYSTATUS_MALICIOUS_RAR")]
        CYSTATUS_MALICIOUS_RAR                        = 0xC0400089, // 3225419913
        [Description("Suspicious archive detected")]
        [LegacyName("CYSTATUS_MALICIOUS_7ZIP")]
        CYSTATUS_MALICIOUS_7ZIP                       = 0xC040008A, // 3225419914
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_VBS")]
        CYSTATUS_MALICIOUS_VBS                        = 0xC040008B, // 3225419915
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_POWERSHELL")]
        CYSTATUS_MALICIOUS_POWERSHELL                 = 0xC040008C, // 3225419916
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_SHELL_SCRIPT")]
        CYSTATUS_MALICIOUS_SHELL_SCRIPT               = 0xC040008D, // 3225419917
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_BATCH_SCRIPT")]
        CYSTATUS_MALICIOUS_BATCH_SCRIPT               = 0xC040008E, // 3225419918
        [Description("Suspicious document detected")]
        [LegacyName("CYSTATUS_MALICIOUS_CSV")]
        CYSTATUS_MALICIOUS_CSV                        = 0xC040008F, // 3225419919
        [Description("Suspicious link detected")]
        [LegacyName("CYSTATUS_MALICIOUS_LNK")]
        CYSTATUS_MALICIOUS_LNK                        = 0xC0400090, // 3225419920
        [Description("Suspicious HTML application detected")]
        [LegacyName("CYSTATUS_MALICIOUS_HTA")]
        CYSTATUS_MALICIOUS_HTA                        = 0xC0400091, // 3225419921
        [Description("Suspicious URL detected")]
        [LegacyName("CYSTATUS_MALICIOUS_URL")]
        CYSTATUS_MALICIOUS_URL                        = 0xC0400092, // 3225419922
        [Description("Suspicious file modification detected")]
        [LegacyName("CYSTATUS_RANSOMWARE_NETWORK")]
        CYSTATUS_RANSOMWARE_NETWORK                   = 0xC0400093, // 3225419923
        [Description("Suspicious disk image detected")]
        [LegacyName("CYSTATUS_MALICIOUS_DMG")]
        CYSTATUS_MALICIOUS_DMG                        = 0xC0400094, // 3225419924
        [Description("Suspicious file modification detected")]
        [LegacyName("CYSTATUS_RANSOMWARE_MAPPED_FILE")]
        CYSTATUS_RANSOMWARE_MAPPED_FILE               = 0xC0400095, // 3225419925
        [Description("Suspicious file modification detected")]
        [LegacyName("CYSTATUS_RANSOMWARE_NETWORK_MAPPED_FILE")]
        CYSTATUS_RANSOMWARE_NETWORK_MAPPED_FILE       = 0xC0400096, // 3225419926
        [Description("Suspicious network connection detected")]
        [LegacyName("CYSTATUS_DPI_SIGNATURE")]
        CYSTATUS_DPI_SIGNATURE                        = 0xC0400097, // 3225419927

        [Description("missing verdict")]
        [LegacyName("CYSTATUS_MISSING_VERDICT")]
        CYSTATUS_MISSING_VERDICT                      = 0xC0400098, // 3225419928

        /// <summary>
        /// This member returns to 0x80 between two 0xC0 members. Copy the top byte from the
        /// intended value, not from the neighbours, when adding nearby entries.
        /// </summary>
        [Description("Blocked suspicious bundle execution")]
        [LegacyName("CYSTATUS_MACOS_G02_BUNDLE_SIGN_LEVEL_BELOW_REQUIRED")]
        CYSTATUS_MACOS_G02_BUNDLE_SIGN_LEVEL_BELOW_REQUIRED = 0x80400099, // 2151678105

        /// <summary>
        /// This member shares its Description with CYSTATUS_MALICIOUS_GENERIC_FILE at 0xDB.
        /// </summary>
        [Description("Suspicious file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_FILE")]
        CYSTATUS_MALICIOUS_FILE                       = 0xC040009A, // 3225419930

        [Description("Suspicious Shellcode detected")]
        [LegacyName("CYSTATUS_SUSPICIOUS_SHELLCODE_DETECTED")]
        CYSTATUS_SUSPICIOUS_SHELLCODE_DETECTED        = 0xC040009B, // 3225419931
        /// <summary>
        /// The block from 0x9C to 0xA2 pairs a blocked member with a _BY_ADMIN member on
        /// consecutive values: URLs at 0x9C and 0x9D, messages at 0x9F and 0xA0, and calls at 0xA1
        /// and 0xA2. The jailbroken-device member at 0x9E sits between the first two pairs.
        /// </summary>
        [Description("Suspicious URL blocked")]
        [LegacyName("CYSTATUS_MALICIOUS_URL_BLOCKED")]
        CYSTATUS_MALICIOUS_URL_BLOCKED                = 0xC040009C, // 3225419932
        [Description("Suspicious URL blocked according to administrative policy")]
        [LegacyName("CYSTATUS_MALICIOUS_URL_BLOCKED_BY_ADMIN")]
        CYSTATUS_MALICIOUS_URL_BLOCKED_BY_ADMIN       = 0xC040009D, // 3225419933
        [Description("Jailbroken Device Detected")]
        [LegacyName("CYSTATUS_JAILBROKEN_DEVICE_DETECTED")]
        CYSTATUS_JAILBROKEN_DEVICE_DETECTED           = 0xC040009E, // 3225419934
        [Description("Suspicious message blocked")]
        [LegacyName("CYSTATUS_MALICIOUS_MESSAGE_BLOCKED")]
        CYSTATUS_MALICIOUS_MESSAGE_BLOCKED            = 0xC040009F, // 3225419935
        [Description("Suspicious message blocked according to administrative policy")]
        [LegacyName("CYSTATUS_MALICIOUS_MESSAGE_BLOCKED_BY_ADMIN")]
        CYSTATUS_MALICIOUS_MESSAGE_BLOCKED_BY_ADMIN   = 0xC04000A0, // 3225419936
        [Description("Suspicious call blocked")]
        [LegacyName("CYSTATUS_MALICIOUS_CALL_BLOCKED")]
        CYSTATUS_MALICIOUS_CALL_BLOCKED               = 0xC04000A1, // 3225419937
        [Description("Suspicious call blocked according to administrative policy")]
        [LegacyName("CYSTATUS_MALICIOUS_CALL_BLOCKED_BY_ADMIN")]
        CYSTATUS_MALICIOUS_CALL_BLOCKED_BY_ADMIN      = 0xC04000A2, // 3225419938
        /// <summary>
        /// The spam-report pair at 0xA3 and 0xA4 uses 0xC0 like the blocking members, although its
        /// Descriptions speak of reports rather than blocks.
        /// </summary>
        [Description("Suspicious number reported as spam")]
        [LegacyName("CYSTATUS_SUSPICIOUS_NUMBER_REPORTED")]
        CYSTATUS_SUSPICIOUS_NUMBER_REPORTED           = 0xC04000A3, // 3225419939
        [Description("Blocked number reported as legitimate")]
        [LegacyName("CYSTATUS_BENIGN_NUMBER_REPORTED")]
        CYSTATUS_BENIGN_NUMBER_REPORTED               = 0xC04000A4, // 3225419940

        [Description("Webshell threat detected")]
        [LegacyName("CYSTATUS_ANTI_WEBSHELL")]
        CYSTATUS_ANTI_WEBSHELL                        = 0xC04000A5, // 3225419941
        [Description("Credential Gathering threat detected")]
        [LegacyName("CYSTATUS_CREDENTIAL_GATHERING")]
        CYSTATUS_CREDENTIAL_GATHERING                 = 0xC04000A6, // 3225419942
        [Description("Financial malware threat detected")]
        [LegacyName("CYSTATUS_FINANCIAL_MALWARE_THREAT")]
        CYSTATUS_FINANCIAL_MALWARE_THREAT             = 0xC04000A7, // 3225419943
        /// <summary>
        /// This member shares its Description with CYSTATUS_CRYPTO_WALLET_PROTECTION at 0xBF.
        /// </summary>
        [Description("Cryptominning threat detected")]
        [LegacyName("CYSTATUS_CRYPTOMINERS")]
        CYSTATUS_CRYPTOMINERS                         = 0xC04000A8, // 3225419944
        /// <summary>
        /// This member shares its Description with CYSTATUS_AI_POWERED_SHELLCODE_PROTECTION at
        /// 0xC0; CYSTATUS_SUSPICIOUS_SHELLCODE_DETECTED at 0x9B words it differently.
        /// </summary>
        [Description("Malicious Shellcode threat detected")]
        [LegacyName("CYSTATUS_MALICIOUS_SHELLCODE")]
        CYSTATUS_MALICIOUS_SHELLCODE                  = 0xC04000A9, // 3225419945
        [Description("Malicious device threat detected")]
        [LegacyName("CYSTATUS_MALICIOUS_DEVICE")]
        CYSTATUS_MALICIOUS_DEVICE                     = 0xC04000AA, // 3225419946
        [Description("Malicious UAC bypass threat detected")]
        [LegacyName("CYSTATUS_UAC_BYPASS")]
        CYSTATUS_UAC_BYPASS                           = 0xC04000AB, // 3225419947
        [Description("Malicious tampering threat detected")]
        [LegacyName("CYSTATUS_ANTI_TAMPERING")]
        CYSTATUS_ANTI_TAMPERING                       = 0xC04000AC, // 3225419948

        /// <summary>
        /// The four device-state members 0xAD-0xB0 are the only 0x40 values between 0x6A and 0xC1.
        /// Their Descriptions use a title, a dash, then an explanation.
        /// </summary>
        [Description("Unplugged from power - The device has been unplugged from its power source")]
        [LegacyName("CYSTATUS_NOT_CHARGING")]
        CYSTATUS_NOT_CHARGING                         = 0x404000AD, // 1077936301
        [Description("Low battery - The device's battery level has dropped below the threshold")]
        [LegacyName("CYSTATUS_LOW_BATTERY")]
        CYSTATUS_LOW_BATTERY                          = 0x404000AE, // 1077936302
        [Description("Significant network change - The device has had a significant network connectivity change")]
        [LegacyName("CYSTATUS_NETWORK_CHANGE")]
        CYSTATUS_NETWORK_CHANGE                       = 0x404000AF, // 1077936303
        [Description("Significant location change - The device's reported location has changed")]
        [LegacyName("CYSTATUS_LOCATION_CHANGE")]
        CYSTATUS_LOCATION_CHANGE                      = 0x404000B0, // 1077936304

        [Description("Suspicious memory region detected")]
        [LegacyName("CYSTATUS_YARA_MEM_THREAT_DETECTED")]
        CYSTATUS_YARA_MEM_THREAT_DETECTED             = 0xC04000B1, // 3225419953
        [Description("Malicious IIS threat detected")]
        [LegacyName("CYSTATUS_IIS_PROTECTION")]
        CYSTATUS_IIS_PROTECTION                       = 0xC04000B2, // 3225419954

        /// <summary>
        /// Site access and site content at 0xB3 and 0xB4 carry long sentence-style Descriptions,
        /// unlike the short phrases elsewhere. Callers that show this text should not assume it is
        /// short.
        /// </summary>
        [Description("A URL referring to a malicious site or on the company's blocked sites list was accessed")]
        [LegacyName("CYSTATUS_MALICIOUS_SITE_ACCESS")]
        CYSTATUS_MALICIOUS_SITE_ACCESS                = 0xC04000B3, // 3225419955
        [Description("A site containing malicious links or blocked URLs was detected")]
        [LegacyName("CYSTATUS_MALICIOUS_SITE_CONTENT")]
        CYSTATUS_MALICIOUS_SITE_CONTENT               = 0xC04000B4, // 3225419956


        [Description("Malicious container-escaping attempt detected")]
        [LegacyName("CYSTATUS_CONTAINER_ESCAPING_PROTECTION")]
        CYSTATUS_CONTAINER_ESCAPING_PROTECTION        = 0xC04000B5, // 3225419957

        [Description("Ransomware attempt detected")]
        [LegacyName("CYSTATUS_RANSOMWARE_PROTECTION")]
        CYSTATUS_RANSOMWARE_PROTECTION                = 0xC04000B6, // 3225419958

        [Description("Malicious UEFI manipulation detected")]
        [LegacyName("CYSTATUS_UEFI_PROTECTION")]
        CYSTATUS_UEFI_PROTECTION                      = 0xC04000B7, // 3225419959

        [Description("Behavioral threat detected")]
        [LegacyName("CYSTATUS_DYNAMIC_KERNEL_PROTECTION")]
        CYSTATUS_DYNAMIC_KERNEL_PROTECTION            = 0xC04000B8, // 3225419960

        /// <summary>
        /// Network-call and digest members alternate: 0xB9 and 0xBB are network calls, 0xBA and
        /// 0xBC are digests. The malicious and block-list variants differ only in these values and
        /// in their text.
        /// </summary>
        [Description("A mobile app initiated a network call referring to a malicious site or content")]
        [LegacyName("CYSTATUS_NETWORK_CALL_REFERRING")]
        CYSTATUS_NETWORK_CALL_REFERRING               = 0xC04000B9, // 3225419961

        [Description("Mobile app digest summary of malicious network activity access")]
        [LegacyName("CYSTATUS_MALICIOUS_DIGEST")]
        CYSTATUS_MALICIOUS_DIGEST                       = 0xC04000BA, // 3225419962

        [Description("A mobile app initiated a network call referring to a site or a URL on the company's blocked sites list")]
        [LegacyName("CYSTATUS_NETWORK_CALL_REFERRING_BLOCK_LIST")]
        CYSTATUS_NETWORK_CALL_REFERRING_BLOCK_LIST    = 0xC04000BB, // 3225419963
        [Description("Mobile app digest summary of restricted network activity access")]
        [LegacyName("CYSTATUS_RESTRICTED_DIGEST")]
        CYSTATUS_RESTRICTED_DIGEST                    = 0xC04000BC, // 3225419964

        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_ASP")]
        CYSTATUS_MALICIOUS_ASP                        = 0xC04000BD, // 3225419965
        [Description("Rooted Device Detected")]
        [LegacyName("CYSTATUS_ROOTED_DEVICE_DETECTED")]
        CYSTATUS_ROOTED_DEVICE_DETECTED               = 0xC04000BE, // 3225419966

        [Description("Cryptominning threat detected")]
        [LegacyName("CYSTATUS_CRYPTO_WALLET_PROTECTION")]
        CYSTATUS_CRYPTO_WALLET_PROTECTION             = 0xC04000BF, // 3225419967
        [Description("Malicious Shellcode threat detected")]
        [LegacyName("CYSTATUS_AI_POWERED_SHELLCODE_PROTECTION")]
        CYSTATUS_AI_POWERED_SHELLCODE_PROTECTION      = 0xC04000C0, // 3225419968

        /// <summary>
        /// The 0x40 top byte returns here, between 0xC0 members at 0xC0 and 0xC2.
        /// </summary>
        [Description("Device blocked")]
        [LegacyName("CYSTATUS_PRINTER_BLOCKED")]
        CYSTATUS_PRINTER_BLOCKED                      = 0x404000C1, // 1077936321
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_PYTHON")]
        CYSTATUS_MALICIOUS_PYTHON                     = 0xC04000C2, // 3225419970

        [Description("Malicious security bypass threat detected")]
        [LegacyName("CYSTATUS_SECURITY_MEASURES_BYPASS")]
        CYSTATUS_SECURITY_MEASURES_BYPASS             = 0xC04000C3, // 3225419971

        [Description("Kernel driver abuse detected")]
        [LegacyName("CYSTATUS_DYNAMIC_DRIVER_PROTECTION")]
        CYSTATUS_DYNAMIC_DRIVER_PROTECTION            = 0xC04000C4, // 3225419972

        [Description("Suspicious kernel module detected while attempting to load")]
        [LegacyName("CYSTATUS_MALICIOUS_KO")]
        CYSTATUS_MALICIOUS_KO                         = 0xC04000C5, // 3225419973

        /// <summary>
        /// The API members 0xC6-0xC9 carry the APISEC_ prefix in the name. The web-attack members
        /// 0xCA-0xD0 that follow do not, though their values continue directly from 0xC9.
        /// </summary>
        [Description("API injection attack detected")]
        [LegacyName("CYSTATUS_APISEC_INJECTION_ATTACKS")]
        CYSTATUS_APISEC_INJECTION_ATTACKS             = 0xC04000C6, // 3225419974
        [Description("API CVE exploit detected")]
        [LegacyName("CYSTATUS_APISEC_CVE_EXPLOITS")]
        CYSTATUS_APISEC_CVE_EXPLOITS                  = 0xC04000C7, // 3225419975
        [Description("API offensive tools usage detected")]
        [LegacyName("CYSTATUS_APISEC_OFFENSIVE_TOOLS")]
        CYSTATUS_APISEC_OFFENSIVE_TOOLS               = 0xC04000C8, // 3225419976
        [Description("API advanced threat detected")]
        [LegacyName("CYSTATUS_APISEC_ADVANCED_THREAT_PROTECTION")]
        CYSTATUS_APISEC_ADVANCED_THREAT_PROTECTION    = 0xC04000C9, // 3225419977
        [Description("Cross site scripting detected")]
        [LegacyName("CYSTATUS_XSS")]
        CYSTATUS_XSS                                  = 0xC04000CA, // 3225419978
        [Description("SQL injection attempt detected")]
        [LegacyName("CYSTATUS_SQL_INJECTION")]
        CYSTATUS_SQL_INJECTION                        = 0xC04000CB, // 3225419979
        /// <summary>
        /// The member name and LegacyName both spell SENSTIVE, so a text lookup must use that
        /// spelling.
        /// </summary>
        [Description("Sensitive data exposure detected")]
        [LegacyName("CYSTATUS_SENSTIVE_DATA_EXPOSURE")]
        CYSTATUS_SENSTIVE_DATA_EXPOSURE               = 0xC04000CC, // 3225419980
        [Description("Authentication bypass attempt detected")]
        [LegacyName("CYSTATUS_AUTHENTICATION_BYPASS")]
        CYSTATUS_AUTHENTICATION_BYPASS                = 0xC04000CD, // 3225419981
        [Description("API Known bots detected")]
        [LegacyName("CYSTATUS_KNOWN_BOTS")]
        CYSTATUS_KNOWN_BOTS                           = 0xC04000CE, // 3225419982
        [Description("Automation tools detected")]
        [LegacyName("CYSTATUS_AUTOMATION_TOOLS")]
        CYSTATUS_AUTOMATION_TOOLS                     = 0xC04000CF, // 3225419983
        [Description("Malformed traffic detected")]
        [LegacyName("CYSTATUS_MALFORMED_TRAFFIC")]
        CYSTATUS_MALFORMED_TRAFFIC                    = 0xC04000D0, // 3225419984
        [Description("Suspicious script detected")]
        [LegacyName("CYSTATUS_MALICIOUS_JSCRIPT")]
        CYSTATUS_MALICIOUS_JSCRIPT                    = 0xC04000D1,  // 3225419985

        [Description("Suspicious ELF load attempt detected")]
        [LegacyName("CYSTATUS_MALICIOUS_ELF_LOAD")]
        CYSTATUS_MALICIOUS_ELF_LOAD                   = 0xC04000D2, // 3225419986
        /// <summary>
        /// The JAVA member at 0xD3 and the JSP member at 0xD7 are separate from JAVA_CLASS at 0x86
        /// and JAR at 0x83. A check for one of these values matches none of the others.
        /// </summary>
        [Description("A file associated with a malicious Java application or code has been detected on the operating system")]
        [LegacyName("CYSTATUS_MALICIOUS_JAVA")]
        CYSTATUS_MALICIOUS_JAVA                       = 0xC04000D3,  // 3225419987

        [Description("Suspicious html file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_HTML")]
        CYSTATUS_MALICIOUS_HTML                       = 0xC04000D4,  // 3225419988
        [Description("Suspicious php file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_PHP")]
        CYSTATUS_MALICIOUS_PHP                        = 0xC04000D5,  // 3225419989
        [Description("Suspicious zip file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_ZIP")]
        CYSTATUS_MALICIOUS_ZIP                        = 0xC04000D6,  // 3225419990
        [Description("A file associated with a malicious Java web application component has been detected on the operating system")]
        [LegacyName("CYSTATUS_MALICIOUS_JSP")]
        CYSTATUS_MALICIOUS_JSP                        = 0xC04000D7,  // 3225419991

        [Description("A malicious LDAP query was detected. This may indicate unauthorized reconnaissance activities")]
        [LegacyName("CYSTATUS_LDAP_QUERY_PROTECTION")]
        CYSTATUS_LDAP_QUERY_PROTECTION                = 0xC04000D8,  // 3225419992
        /// <summary>
        /// This is not the same as CYSTATUS_MALICIOUS_MESSAGE_BLOCKED at 0x9F; this member covers
        /// detection in a text message and has its own value 0xD9.
        /// </summary>
        [Description("A malicious URL or a URL that was restricted in policy was detected in a Text message")]
        [LegacyName("CYSTATUS_MALICIOUS_MESSAGE")]
        CYSTATUS_MALICIOUS_MESSAGE                    = 0xC04000D9,  // 3225419993

        /// <summary>
        /// This is the seventh member carrying "Kernel privilege escalation detected", after the
        /// six token-theft members at 0x45-0x4A.
        /// </summary>
        [Description("Kernel privilege escalation detected")]
        [LegacyName("CYSTATUS_KERNEL_PRIVILEGE_ESCALATION_PROTECTION")]
        CYSTATUS_KERNEL_PRIVILEGE_ESCALATION_PROTECTION  = 0xC04000DA,  // 3225419994

        [Description("Suspicious file detected")]
        [LegacyName("CYSTATUS_MALICIOUS_GENERIC_FILE")]
        CYSTATUS_MALICIOUS_GENERIC_FILE               = 0xC04000DB,  // 3225419995

        /// <summary>
        /// This is the last member, and its low word 0xDC is the highest among the members with
        /// third byte 0x40. A member appended after it needs a value not already used above, so
        /// that every value in the enum stays distinct.
        /// </summary>
        [Description("JAD hook performance telemetry event (warning or removal)")]
        [LegacyName("CYSTATUS_JAD_PERF_TELEMETRY")]
        CYSTATUS_JAD_PERF_TELEMETRY                   = 0x404000DC,  // 1077936348


    }
}
