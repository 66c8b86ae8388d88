/*
 * Holds one SecurityEvent message, a protobuf record of a security event: verdicts and scores,
 * file hashes, rule identifiers, CPU and file type codes, Linux container entries, and nested
 * detail messages for specific detection kinds. Each property getter and setter reads or writes
 * its backing field directly. Equals compares every field in a fixed order and checks fields kept
 * from parsed input that the message does not define last. GetHashCode folds in only fields that
 * differ from their default or are present, so it stays consistent with Equals. ToString renders
 * the message as JSON, and WriteTo serializes it through the buffer-based protobuf writer.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

    #region Messages
    public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent>
        , pb::IMessage
        , global::System.IEquatable<SecurityEvent>
        , pb::IDeepCloneable<SecurityEvent>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Nested message that is absent when null. The setter stores the given reference, so later
        /// changes to that object show through this event, and Equals and GetHashCode both see a
        /// null here as absent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.Edr TelemetryEdr {
          get { return telemetryEdr_; }
          set {
            telemetryEdr_ = value;
          }
        }

        /// <summary>
        /// Nullable, so "not set" (null) differs from an explicit 0. Equals treats null and 0 as
        /// unequal, and GetHashCode adds this field only when HasValue is true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint? PrimaryFileIndex {
          get { return primaryFileIndex_; }
          set {
            primaryFileIndex_ = value;
          }
        }

        /// <summary>
        /// The setter accepts null, unlike Md5 and Sha1. GetHashCode therefore tests the backing
        /// field against null before hashing, not its Length.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string RuleExternalDescription {
          get { return ruleExternalDescription_; }
          set {
            ruleExternalDescription_ = value;
          }
        }

        /// <summary>
        /// Plain int with no presence flag, so 0 counts as the default. GetHashCode skips it at 0,
        /// and when it is 3 that step turns a running hash of 1 into 1 ^ 3 = 2, because an int
        /// hashes to itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Verdict {
          get { return verdict_; }
          set {
            verdict_ = value;
          }
        }

        /// <summary>
        /// Non-nullable, so an unset value and 0 cannot be told apart. This differs from
        /// VerdictScore, which can hold null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint WfVerdict {
          get { return wfVerdict_; }
          set {
            wfVerdict_ = value;
          }
        }

        /// <summary>
        /// Setting this to 0 makes it present. Equals then sees null and 0 as different, and
        /// GetHashCode XORs 0.GetHashCode() (which is 0), so the hash matches the null case while
        /// equality does not. Unequal values may share a hash, so this still obeys the contract.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint? VerdictScore {
          get { return verdictScore_; }
          set {
            verdictScore_ = value;
          }
        }

        /// <summary>
        /// Nullable int: null, 0 and any other value are three distinct states for Equals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int? VerdictIsLowConfidence {
          get { return verdictIsLowConfidence_; }
          set {
            verdictIsLowConfidence_ = value;
          }
        }

        /// <summary>
        /// 64-bit value. GetHashCode compares it against 0UL and hashes it only when it is
        /// non-zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong RuleIdx {
          get { return ruleIdx_; }
          set {
            ruleIdx_ = value;
          }
        }

        /// <summary>
        /// Nullable like PrimaryFileIndex, with presence tracked by HasValue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint? Trigger {
          get { return trigger_; }
          set {
            trigger_ = value;
          }
        }

        /// <summary>
        /// true.GetHashCode() is 1, so setting this flips the lowest bit of the hash. false leaves
        /// the hash unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool EndpointIsolated {
          get { return endpointIsolated_; }
          set {
            endpointIsolated_ = value;
          }
        }

        /// <summary>
        /// Accepts null. GetHashCode checks the field for null, not for an empty string, so ""
        /// still contributes to the hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string EdrEventId {
          get { return edrEventId_; }
          set {
            edrEventId_ = value;
          }
        }

        /// <summary>
        /// CheckNotNull throws ArgumentNullException on null, so this setter never stores null.
        /// GetHashCode relies on that by reading Md5.Length without a null check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Md5 {
          get { return md5_; }
          set {
            md5_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Null is rejected the same way as in Md5, so GetHashCode can read Sha1.Length directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Sha1 {
          get { return sha1_; }
          set {
            sha1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint CpuArch {
          get { return cpuArch_; }
          set {
            cpuArch_ = value;
          }
        }

        /// <summary>
        /// Accepts null. Null and empty are distinct for Equals, because string != compares null
        /// and "" as unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string InternalForensics {
          get { return internalForensics_; }
          set {
            internalForensics_ = value;
          }
        }

        /// <summary>
        /// Read-only property with no setter, so callers add or remove items on the returned list
        /// in place. The list cannot be replaced or set to null through this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::TrapsCommon.Proto.SecurityEvent.Types.LinuxContainer> Containers {
          get { return containers_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ClusterName {
          get { return clusterName_; }
          set {
            clusterName_ = value;
          }
        }

        /// <summary>
        /// Tri-state flag: null, false and true are all distinct. false with HasValue true still
        /// goes through the hash step, though its hash is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool? IsCausalityCardable {
          get { return isCausalityCardable_; }
          set {
            isCausalityCardable_ = value;
          }
        }

        /// <summary>
        /// Detail messages like this one are null when absent. Equals compares them with
        /// object.Equals, and GetHashCode hashes them only when the backing field is non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.MachineLearningVerdictDetails MlVerdict {
          get { return mlVerdict_; }
          set {
            mlVerdict_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.CryptSvcStateLogs CryptSvcStateLogs {
          get { return cryptSvcStateLogs_; }
          set {
            cryptSvcStateLogs_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAntiTamperingDetails LinuxAntiTamperingDetails {
          get { return linuxAntiTamperingDetails_; }
          set {
            linuxAntiTamperingDetails_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxModuleLoadDetails LinuxModuleLoadDetails {
          get { return linuxModuleLoadDetails_; }
          set {
            linuxModuleLoadDetails_ = value;
          }
        }

        /// <summary>
        /// Accepts null. GetHashCode checks the backing field for null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ApiSecReport {
          get { return apiSecReport_; }
          set {
            apiSecReport_ = value;
          }
        }

        /// <summary>
        /// Nullable, unlike FileSubtype and FileCpuType below, so only this one can record "not
        /// set" apart from 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint? FileType {
          get { return fileType_; }
          set {
            fileType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxELFLoadDetails LinuxElfLoadDetails {
          get { return linuxElfLoadDetails_; }
          set {
            linuxElfLoadDetails_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.C01Details C01Details {
          get { return c01Details_; }
          set {
            c01Details_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.JavaClassLoadDetails JavaClassLoadDetails {
          get { return javaClassLoadDetails_; }
          set {
            javaClassLoadDetails_ = value;
          }
        }

        /// <summary>
        /// Non-nullable: 0 is the default, and GetHashCode skips it at 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint FileSubtype {
          get { return fileSubtype_; }
          set {
            fileSubtype_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint FileCpuType {
          get { return fileCpuType_; }
          set {
            fileCpuType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.JspRequestDetails JspRequestDetails {
          get { return jspRequestDetails_; }
          set {
            jspRequestDetails_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.JspCompilationDetails JspCompilationDetails {
          get { return jspCompilationDetails_; }
          set {
            jspCompilationDetails_ = value;
          }
        }

        /// <summary>
        /// Nullable, with presence tracked by HasValue as in PrimaryFileIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint? AmfMode {
          get { return amfMode_; }
          set {
            amfMode_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.OnnxRuntimeDetails OnnxRuntimeDetails {
          get { return onnxRuntimeDetails_; }
          set {
            onnxRuntimeDetails_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.VirtualPatchMatchDetails VirtualPatchDetails {
          get { return virtualPatchDetails_; }
          set {
            virtualPatchDetails_ = value;
          }
        }

        /// <summary>
        /// A false value is the default, and GetHashCode skips it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsDecoded {
          get { return isDecoded_; }
          set {
            isDecoded_ = value;
          }
        }

        /// <summary>
        /// The `as` cast turns any non-SecurityEvent argument, or null, into null, and the typed
        /// overload returns false for that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as SecurityEvent);
        }

        /// <summary>
        /// Compares field by field and returns false at the first mismatch, so the field order here
        /// only affects how soon a difference is found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(SecurityEvent other) {
          // An instance is never equal to null.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          // Same instance: returns true at once without walking any field.
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (PreventionId != other.PreventionId) return false;
          // object.Equals counts two nulls as equal and one null as unequal before it calls the
          // message's own Equals.
          if (!object.Equals(Time, other.Time)) return false;
          if (TimezoneOffset != other.TimezoneOffset) return false;
          if (ModuleId != other.ModuleId) return false;
          if (Cystatus != other.Cystatus) return false;
          // String != is an ordinal comparison, so values that differ only in case are unequal.
          if (Description != other.Description) return false;
          if (Blocked != other.Blocked) return false;
          if (PostDetected != other.PostDetected) return false;
          if (Sha256 != other.Sha256) return false;
          if (!object.Equals(SourceProcess, other.SourceProcess)) return false;
          if (!object.Equals(TargetProcess, other.TargetProcess)) return false;
          if (!object.Equals(User, other.User)) return false;
          if (MachineName != other.MachineName) return false;
          if (OSName != other.OSName) return false;
          if (OSVersion != other.OSVersion) return false;
          if (TrapsVersion != other.TrapsVersion) return false;
          if (DumpPath != other.DumpPath) return false;
          if (ContentVersion != other.ContentVersion) return false;
          if (Ip != other.Ip) return false;
          // Repeated fields compare element by element in order, so the same items in a different
          // order make the events unequal.
          if(!parameters_.Equals(other.parameters_)) return false;
          if(!files_.Equals(other.files_)) return false;
          if(!sockets_.Equals(other.sockets_)) return false;
          if(!networkAddresses_.Equals(other.networkAddresses_)) return false;
          if (PreventionAction != other.PreventionAction) return false;
          if(!Processes.Equals(other.Processes)) return false;
          if (RuleId != other.RuleId) return false;
          if (RuleName != other.RuleName) return false;
          if (!object.Equals(DynamicAnalysis, other.DynamicAnalysis)) return false;
          if(!techniqueId_.Equals(other.techniqueId_)) return false;
          if(!tacticId_.Equals(other.tacticId_)) return false;
          if (!object.Equals(RemoteActorDetails, other.RemoteActorDetails)) return false;
          if(!modules_.Equals(other.modules_)) return false;
          if (!object.Equals(LteeDetails, other.LteeDetails)) return false;
          if (!object.Equals(AgentStatus, other.AgentStatus)) return false;
          if (IsScan != other.IsScan) return false;
          if(!ScriptResults.Equals(other.ScriptResults)) return false;
          if (Severity != other.Severity) return false;
          if (!object.Equals(Edr, other.Edr)) return false;
          if (!object.Equals(YaraDetails, other.YaraDetails)) return false;
          if (!object.Equals(LinuxAlpeDetails, other.LinuxAlpeDetails)) return false;
          if (!object.Equals(LinuxSoprotDetails, other.LinuxSoprotDetails)) return false;
          if (!object.Equals(LinuxRopDetails, other.LinuxRopDetails)) return false;
          if (!object.Equals(LinuxSocketShellDetails, other.LinuxSocketShellDetails)) return false;
          if (!object.Equals(JavaAntiDeserialization, other.JavaAntiDeserialization)) return false;
          if (IpBlocked != other.IpBlocked) return false;
          if (!object.Equals(LinuxShellcodeDetails, other.LinuxShellcodeDetails)) return false;
          if (!object.Equals(DpiContext, other.DpiContext)) return false;
          if (!object.Equals(PotentialPreventionContext, other.PotentialPreventionContext)) return false;
          if (!object.Equals(TelemetryEdr, other.TelemetryEdr)) return false;
          // A lifted comparison on nullables: null equals only null, and null versus 0 returns
          // false here.
          if (PrimaryFileIndex != other.PrimaryFileIndex) return false;
          if (RuleExternalDescription != other.RuleExternalDescription) return false;
          if (Verdict != other.Verdict) return false;
          if (WfVerdict != other.WfVerdict) return false;
          if (VerdictScore != other.VerdictScore) return false;
          if (VerdictIsLowConfidence != other.VerdictIsLowConfidence) return false;
          if (RuleIdx != other.RuleIdx) return false;
          if (Trigger != other.Trigger) return false;
          if (EndpointIsolated != other.EndpointIsolated) return false;
          if (EdrEventId != other.EdrEventId) return false;
          // Md5 and Sha1 cannot be null through their setters, so this is a plain string
          // comparison.
          if (Md5 != other.Md5) return false;
          if (Sha1 != other.Sha1) return false;
          if (CpuArch != other.CpuArch) return false;
          if (InternalForensics != other.InternalForensics) return false;
          // Container entries compare in order, like the other repeated fields.
          if(!containers_.Equals(other.containers_)) return false;
          if (ClusterName != other.ClusterName) return false;
          // Nullable bool: null versus false counts as a mismatch.
          if (IsCausalityCardable != other.IsCausalityCardable) return false;
          if (!object.Equals(MlVerdict, other.MlVerdict)) return false;
          if (!object.Equals(CryptSvcStateLogs, other.CryptSvcStateLogs)) return false;
          if (!object.Equals(LinuxAntiTamperingDetails, other.LinuxAntiTamperingDetails)) return false;
          if (!object.Equals(LinuxModuleLoadDetails, other.LinuxModuleLoadDetails)) return false;
          if (ApiSecReport != other.ApiSecReport) return false;
          if (FileType != other.FileType) return false;
          if (!object.Equals(LinuxElfLoadDetails, other.LinuxElfLoadDetails)) return false;
          if (!object.Equals(C01Details, other.C01Details)) return false;
          if (!object.Equals(JavaClassLoadDetails, other.JavaClassLoadDetails)) return false;
          if (FileSubtype != other.FileSubtype) return false;
          if (FileCpuType != other.FileCpuType) return false;
          if (!object.Equals(JspRequestDetails, other.JspRequestDetails)) return false;
          if (!object.Equals(JspCompilationDetails, other.JspCompilationDetails)) return false;
          if (AmfMode != other.AmfMode) return false;
          if (!object.Equals(OnnxRuntimeDetails, other.OnnxRuntimeDetails)) return false;
          if (!object.Equals(VirtualPatchDetails, other.VirtualPatchDetails)) return false;
          if (IsDecoded != other.IsDecoded) return false;
          // Fields read from input that this message does not define must also match. The static
          // Equals treats two null sets as equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Starts from 1 and XORs in each field's hash, so the result does not depend on the
          // order of these steps.
          int hash = 1;
          // Scalars and strings are hashed only when non-default (non-empty, non-zero or true), so
          // an event with every field at its default hashes to 1 plus any repeated-field and
          // unknown-field terms.
          if (PreventionId.Length != 0) hash ^= PreventionId.GetHashCode();
          // Checks the backing field so an absent message is skipped, then hashes the message
          // through its property.
          if (time_ != null) hash ^= Time.GetHashCode();
          if (TimezoneOffset != 0) hash ^= TimezoneOffset.GetHashCode();
          if (ModuleId != 0) hash ^= ModuleId.GetHashCode();
          if (Cystatus != 0) hash ^= Cystatus.GetHashCode();
          if (Description.Length != 0) hash ^= Description.GetHashCode();
          if (Blocked != false) hash ^= Blocked.GetHashCode();
          if (PostDetected != false) hash ^= PostDetected.GetHashCode();
          if (Sha256.Length != 0) hash ^= Sha256.GetHashCode();
          if (sourceProcess_ != null) hash ^= SourceProcess.GetHashCode();
          if (targetProcess_ != null) hash ^= TargetProcess.GetHashCode();
          if (user_ != null) hash ^= User.GetHashCode();
          if (MachineName.Length != 0) hash ^= MachineName.GetHashCode();
          if (OSName.Length != 0) hash ^= OSName.GetHashCode();
          if (OSVersion.Length != 0) hash ^= OSVersion.GetHashCode();
          if (TrapsVersion.Length != 0) hash ^= TrapsVersion.GetHashCode();
          if (DumpPath.Length != 0) hash ^= DumpPath.GetHashCode();
          if (ContentVersion.Length != 0) hash ^= ContentVersion.GetHashCode();
          if (Ip.Length != 0) hash ^= Ip.GetHashCode();
          // Repeated fields are XORed without a condition.
          hash ^= parameters_.GetHashCode();
          hash ^= files_.GetHashCode();
          hash ^= sockets_.GetHashCode();
          hash ^= networkAddresses_.GetHashCode();
          if (PreventionAction != 0) hash ^= PreventionAction.GetHashCode();
          hash ^= Processes.GetHashCode();
          if (ruleId_ != null) hash ^= RuleId.GetHashCode();
          if (ruleName_ != null) hash ^= RuleName.GetHashCode();
          if (dynamicAnalysis_ != null) hash ^= DynamicAnalysis.GetHashCode();
          hash ^= techniqueId_.GetHashCode();
          hash ^= tacticId_.GetHashCode();
          if (remoteActorDetails_ != null) hash ^= RemoteActorDetails.GetHashCode();
          hash ^= modules_.GetHashCode();
          if (lteeDetails_ != null) hash ^= LteeDetails.GetHashCode();
          if (agentStatus_ != null) hash ^= AgentStatus.GetHashCode();
          if (IsScan != false) hash ^= IsScan.GetHashCode();
          hash ^= ScriptResults.GetHashCode();
          if (Severity != 0) hash ^= Severity.GetHashCode();
          if (edr_ != null) hash ^= Edr.GetHashCode();
          if (yaraDetails_ != null) hash ^= YaraDetails.GetHashCode();
          if (linuxAlpeDetails_ != null) hash ^= LinuxAlpeDetails.GetHashCode();
          if (linuxSoprotDetails_ != null) hash ^= LinuxSoprotDetails.GetHashCode();
          if (linuxRopDetails_ != null) hash ^= LinuxRopDetails.GetHashCode();
          if (linuxSocketShellDetails_ != null) hash ^= LinuxSocketShellDetails.GetHashCode();
          if (javaAntiDeserialization_ != null) hash ^= JavaAntiDeserialization.GetHashCode();
          if (IpBlocked != false) hash ^= IpBlocked.GetHashCode();
          if (linuxShellcodeDetails_ != null) hash ^= LinuxShellcodeDetails.GetHashCode();
          if (dpiContext_ != null) hash ^= DpiContext.GetHashCode();
          if (potentialPreventionContext_ != null) hash ^= PotentialPreventionContext.GetHashCode();
          if (telemetryEdr_ != null) hash ^= TelemetryEdr.GetHashCode();
          // Nullable fields join the hash whenever they have a value, even 0. This matches Equals,
          // which tells null from 0.
          if (primaryFileIndex_.HasValue) hash ^= PrimaryFileIndex.GetHashCode();
          if (ruleExternalDescription_ != null) hash ^= RuleExternalDescription.GetHashCode();
          if (Verdict != 0) hash ^= Verdict.GetHashCode();
          if (WfVerdict != 0) hash ^= WfVerdict.GetHashCode();
          if (verdictScore_.HasValue) hash ^= VerdictScore.GetHashCode();
          if (verdictIsLowConfidence_.HasValue) hash ^= VerdictIsLowConfidence.GetHashCode();
          // 0UL is the default for this 64-bit field, and the field joins the hash only when it is
          // non-zero.
          if (RuleIdx != 0UL) hash ^= RuleIdx.GetHashCode();
          if (trigger_.HasValue) hash ^= Trigger.GetHashCode();
          if (EndpointIsolated != false) hash ^= EndpointIsolated.GetHashCode();
          if (edrEventId_ != null) hash ^= EdrEventId.GetHashCode();
          // Reads Length without a null guard. This is valid because the Md5 setter refuses null,
          // as does Sha1 on the next line.
          if (Md5.Length != 0) hash ^= Md5.GetHashCode();
          if (Sha1.Length != 0) hash ^= Sha1.GetHashCode();
          if (CpuArch != 0) hash ^= CpuArch.GetHashCode();
          if (internalForensics_ != null) hash ^= InternalForensics.GetHashCode();
          // Always XORed, like the other repeated fields above.
          hash ^= containers_.GetHashCode();
          if (clusterName_ != null) hash ^= ClusterName.GetHashCode();
          if (isCausalityCardable_.HasValue) hash ^= IsCausalityCardable.GetHashCode();
          if (mlVerdict_ != null) hash ^= MlVerdict.GetHashCode();
          if (cryptSvcStateLogs_ != null) hash ^= CryptSvcStateLogs.GetHashCode();
          if (linuxAntiTamperingDetails_ != null) hash ^= LinuxAntiTamperingDetails.GetHashCode();
          if (linuxModuleLoadDetails_ != null) hash ^= LinuxModuleLoadDetails.GetHashCode();
          // The null check, not Length, decides whether this string is hashed, so "" is hashed and
          // null is not.
          if (apiSecReport_ != null) hash ^= ApiSecReport.GetHashCode();
          if (fileType_.HasValue) hash ^= FileType.GetHashCode();
          if (linuxElfLoadDetails_ != null) hash ^= LinuxElfLoadDetails.GetHashCode();
          if (c01Details_ != null) hash ^= C01Details.GetHashCode();
          if (javaClassLoadDetails_ != null) hash ^= JavaClassLoadDetails.GetHashCode();
          if (FileSubtype != 0) hash ^= FileSubtype.GetHashCode();
          if (FileCpuType != 0) hash ^= FileCpuType.GetHashCode();
          if (jspRequestDetails_ != null) hash ^= JspRequestDetails.GetHashCode();
          if (jspCompilationDetails_ != null) hash ^= JspCompilationDetails.GetHashCode();
          if (amfMode_.HasValue) hash ^= AmfMode.GetHashCode();
          if (onnxRuntimeDetails_ != null) hash ^= OnnxRuntimeDetails.GetHashCode();
          if (virtualPatchDetails_ != null) hash ^= VirtualPatchDetails.GetHashCode();
          if (IsDecoded != false) hash ^= IsDecoded.GetHashCode();
          // Unknown fields are hashed only when present, which matches the null-aware comparison
          // at the end of Equals.
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          // Renders the message as JSON for logs and debugging. This text is a diagnostic view and
          // is not the binary wire form that WriteTo produces.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Hands the whole message to the stream, which serializes it through the IBufferMessage
          // write path this class implements.
          output.WriteRawMessage(this);
        }
    }
    #endregion
}
#endregion Designer generated code
