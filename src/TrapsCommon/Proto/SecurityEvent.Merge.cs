/*
 * Combines one SecurityEvent into another using protobuf merge rules, with a second overload that
 * parses wire data into an existing instance. The object-based overload visits the fields one at a
 * time and handles each kind differently. Plain scalars, strings and enums are copied only when
 * the source holds a non-default value. Nested messages are merged recursively, and an empty
 * target is created first if needed. Repeated fields are appended, and unknown fields are
 * combined. Fields tracked through a nullable backing field use their own rule, which keeps a
 * non-default target value. Merging A and then B lets B win wherever B is non-default.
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
      , pb::IBufferMessage
  {
    #region Methods

    /// <summary>
    /// Merges other into this instance in place and never clears a field. For the plain fields, a
    /// default in other means "leave mine alone". For example, if this.TimezoneOffset is 120,
    /// merging an event whose offset is 0 keeps 120, while an offset of -60 replaces it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SecurityEvent other) {
      // A null source is ignored without an exception, so callers may merge optional results
      // directly.
      if (other == null) {
        return;
      }
      // Strings use a Length test: an empty PreventionId in other counts as unset, so a non-empty
      // target value is kept.
      if (other.PreventionId.Length != 0) {
        PreventionId = other.PreventionId;
      }
        // The timestamp is merged rather than replaced. If this has no Time yet, an empty
        // Timestamp is created so Timestamp.MergeFrom has something to write into.
        if (other.time_ != null) {
            if (time_ == null) {
                Time = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
            Time.MergeFrom(other.Time);
        }
      // Numeric and enum fields compare against zero, their protobuf default, so a deliberate 0 in
      // other cannot overwrite a non-zero target value.
      if (other.TimezoneOffset != 0) {
        TimezoneOffset = other.TimezoneOffset;
      }
      if (other.ModuleId != 0) {
        ModuleId = other.ModuleId;
      }
      if (other.Cystatus != 0) {
        Cystatus = other.Cystatus;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      // Booleans can only flip from false to true through a merge; a false in other never resets a
      // true target.
      if (other.Blocked != false) {
        Blocked = other.Blocked;
      }
      if (other.PostDetected != false) {
        PostDetected = other.PostDetected;
      }
      if (other.Sha256.Length != 0) {
        Sha256 = other.Sha256;
      }
      // The nested-message pattern is to allocate an empty Process only when the target lacks one,
      // then merge the source into it field by field, so sub-fields already set on this survive.
      if (other.sourceProcess_ != null) {
        if (sourceProcess_ == null) {
            SourceProcess = new global::TrapsCommon.Proto.SecurityEvent.Types.Process();
        }
        SourceProcess.MergeFrom(other.SourceProcess);
      }
      if (other.targetProcess_ != null) {
        if (targetProcess_ == null) {
            TargetProcess = new global::TrapsCommon.Proto.SecurityEvent.Types.Process();
        }
        TargetProcess.MergeFrom(other.TargetProcess);
      }
      if (other.user_ != null) {
        if (user_ == null) {
            User = new global::TrapsCommon.Proto.User();
        }
        User.MergeFrom(other.User);
      }
      if (other.MachineName.Length != 0) {
        MachineName = other.MachineName;
      }
      if (other.OSName.Length != 0) {
        OSName = other.OSName;
      }
      if (other.OSVersion.Length != 0) {
        OSVersion = other.OSVersion;
      }
      if (other.TrapsVersion.Length != 0) {
        TrapsVersion = other.TrapsVersion;
      }
      if (other.DumpPath.Length != 0) {
        DumpPath = other.DumpPath;
      }
      if (other.ContentVersion.Length != 0) {
        ContentVersion = other.ContentVersion;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      // Repeated fields are appended in source order with no deduplication. Merging an event with
      // 2 parameters into one with 3 gives 5, and merging the same event twice doubles its
      // entries.
      parameters_.Add(other.parameters_);
      files_.Add(other.files_);
      sockets_.Add(other.sockets_);
      networkAddresses_.Add(other.networkAddresses_);
      if (other.PreventionAction != 0) {
        PreventionAction = other.PreventionAction;
      }
      processes_.Add(other.processes_);
      // RuleId is tested through its nullable backing field rather than its value. If the target
      // lacks it, other's value is copied even when it is empty. If the target already has a
      // value, only a non-empty one replaces it. For example, a target holding "r1" keeps it when
      // other holds "", but takes "r2".
      if (other.ruleId_ != null) {
        if (ruleId_ == null || other.RuleId != "") {
                        RuleId = other.RuleId;
        }
      }
      if (other.ruleName_ != null) {
        if (ruleName_ == null || other.RuleName != "") {
                        RuleName = other.RuleName;
                    }
      }
      if (other.dynamicAnalysis_ != null) {
        if (dynamicAnalysis_ == null) {
            DynamicAnalysis = new global::TrapsCommon.Proto.SecurityEvent.Types.DynamicAnalysis();
        }
        DynamicAnalysis.MergeFrom(other.DynamicAnalysis);
      }
      techniqueId_.Add(other.techniqueId_);
      tacticId_.Add(other.tacticId_);
      if (other.remoteActorDetails_ != null) {
        if (remoteActorDetails_ == null) {
            RemoteActorDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.RemoteActorDetails();
        }
        RemoteActorDetails.MergeFrom(other.RemoteActorDetails);
      }
      modules_.Add(other.modules_);
      if (other.lteeDetails_ != null) {
        if (lteeDetails_ == null) {
            LteeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LteeDetails();
        }
        LteeDetails.MergeFrom(other.LteeDetails);
      }
      if (other.agentStatus_ != null) {
        if (agentStatus_ == null) {
            AgentStatus = new global::TrapsCommon.Proto.AgentStatus();
        }
        AgentStatus.MergeFrom(other.AgentStatus);
      }
      if (other.IsScan != false) {
        IsScan = other.IsScan;
      }
      scriptResults_.Add(other.scriptResults_);
      // Severity is skipped when other holds Severity.Unknown, so an unclassified event never
      // downgrades a known severity.
      if (other.Severity != global::TrapsCommon.Proto.SecurityEvent.Types.Severity.Unknown) {
        Severity = other.Severity;
      }
      if (other.edr_ != null) {
        if (edr_ == null) {
            Edr = new global::TrapsCommon.Proto.SecurityEvent.Types.Edr();
        }
        Edr.MergeFrom(other.Edr);
      }
      if (other.yaraDetails_ != null) {
        if (yaraDetails_ == null) {
            YaraDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.YaraDetails();
        }
        YaraDetails.MergeFrom(other.YaraDetails);
      }
      if (other.linuxAlpeDetails_ != null) {
        if (linuxAlpeDetails_ == null) {
            LinuxAlpeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAlpeDetails();
        }
        LinuxAlpeDetails.MergeFrom(other.LinuxAlpeDetails);
      }
      if (other.linuxSoprotDetails_ != null) {
        if (linuxSoprotDetails_ == null) {
            LinuxSoprotDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSoprotDetails();
        }
        LinuxSoprotDetails.MergeFrom(other.LinuxSoprotDetails);
      }
      if (other.linuxRopDetails_ != null) {
        if (linuxRopDetails_ == null) {
            LinuxRopDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxRopDetails();
        }
        LinuxRopDetails.MergeFrom(other.LinuxRopDetails);
      }
      if (other.linuxSocketShellDetails_ != null) {
        if (linuxSocketShellDetails_ == null) {
            LinuxSocketShellDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSocketShellDetails();
        }
        LinuxSocketShellDetails.MergeFrom(other.LinuxSocketShellDetails);
      }
      if (other.javaAntiDeserialization_ != null) {
        if (javaAntiDeserialization_ == null) {
            JavaAntiDeserialization = new global::TrapsCommon.Proto.SecurityEvent.Types.JavaAntiDeserialization();
        }
        JavaAntiDeserialization.MergeFrom(other.JavaAntiDeserialization);
      }
      if (other.IpBlocked != false) {
        IpBlocked = other.IpBlocked;
      }
      if (other.linuxShellcodeDetails_ != null) {
        if (linuxShellcodeDetails_ == null) {
            LinuxShellcodeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxShellcodeDetails();
        }
        LinuxShellcodeDetails.MergeFrom(other.LinuxShellcodeDetails);
      }
      if (other.dpiContext_ != null) {
        if (dpiContext_ == null) {
            DpiContext = new global::TrapsCommon.Proto.SecurityEvent.Types.DpiContext();
        }
        DpiContext.MergeFrom(other.DpiContext);
      }
      if (other.potentialPreventionContext_ != null) {
        if (potentialPreventionContext_ == null) {
            PotentialPreventionContext = new global::TrapsCommon.Proto.SecurityEvent.Types.PotentialPreventionContext();
        }
        PotentialPreventionContext.MergeFrom(other.PotentialPreventionContext);
      }
      if (other.telemetryEdr_ != null) {
        if (telemetryEdr_ == null) {
            // TelemetryEdr uses the same Edr type as the Edr field but is merged independently;
            // the two nested objects never share data here.
            TelemetryEdr = new global::TrapsCommon.Proto.SecurityEvent.Types.Edr();
        }
        TelemetryEdr.MergeFrom(other.TelemetryEdr);
      }
      // PrimaryFileIndex is an index field that keeps the target's value when present. If the
      // target holds 3 and other holds 0, it stays 3. If the target lacks the field, other's 0 is
      // still copied.
      if (other.primaryFileIndex_ != null) {
        if (primaryFileIndex_ == null || other.PrimaryFileIndex != 0) {
                  PrimaryFileIndex = other.PrimaryFileIndex;
              }
          }
          if (other.ruleExternalDescription_ != null) {
            if (ruleExternalDescription_ == null || other.RuleExternalDescription != "") {
                        RuleExternalDescription = other.RuleExternalDescription;
                    }
                }
          if (other.Verdict != 0) {
        Verdict = other.Verdict;
      }
          if (other.WfVerdict != 0) {
        WfVerdict = other.WfVerdict;
      }
      if (other.verdictScore_ != null) {
        // VerdictScore follows the same rule as the other nullable fields: a zero score in other
        // only lands in a target that lacks the field.
        if (verdictScore_ == null || other.VerdictScore != 0) {
              VerdictScore = other.VerdictScore;
            }
      }
      if (other.verdictIsLowConfidence_ != null) {
        // VerdictIsLowConfidence is compared against 0, not false, so its property is numeric; a
        // zero never overwrites an existing value.
        if (verdictIsLowConfidence_ == null || other.VerdictIsLowConfidence != 0) {
              VerdictIsLowConfidence = other.VerdictIsLowConfidence;
            }
                }
      // RuleIdx is unsigned and compared with 0UL; any non-zero index in other replaces the
      // target's value.
      if (other.RuleIdx != 0UL) {
        RuleIdx = other.RuleIdx;
      }
      if (other.trigger_ != null) {
        // Trigger follows the same rule as the other nullable fields: a zero in other is copied
        // only when the target lacks the field.
        if (trigger_ == null || other.Trigger != 0) {
              Trigger = other.Trigger;
            }
      }
      if (other.EndpointIsolated != false) {
        EndpointIsolated = other.EndpointIsolated;
      }
      if (other.edrEventId_ != null) {
        if (edrEventId_ == null || other.EdrEventId != "") {
                       EdrEventId = other.EdrEventId;
                     }
      }
      if (other.Md5.Length != 0) {
        Md5 = other.Md5;
      }
      if (other.Sha1.Length != 0) {
        Sha1 = other.Sha1;
      }
      if (other.CpuArch != 0) {
        CpuArch = other.CpuArch;
      }
      if (other.internalForensics_ != null) {
        if (internalForensics_ == null || other.InternalForensics != "") {
                       InternalForensics = other.InternalForensics;
                     }
                }
      // Containers are appended like the other repeated fields, so a merge grows the list and
      // never replaces entries.
      containers_.Add(other.containers_);
      if (other.clusterName_ != null) {
        if (clusterName_ == null || other.ClusterName != "") {
                       ClusterName = other.ClusterName;
                     }
      }
      if (other.isCausalityCardable_ != null) {
        // For this nullable boolean, a false in other is copied only when the target lacks the
        // field. A target that already holds true keeps it, and a true in other always wins.
        if (isCausalityCardable_ == null || other.IsCausalityCardable != false) {
                        IsCausalityCardable = other.IsCausalityCardable;
                      }
                }
      if (other.mlVerdict_ != null) {
        if (mlVerdict_ == null) {
            MlVerdict = new global::TrapsCommon.Proto.SecurityEvent.Types.MachineLearningVerdictDetails();
        }
        MlVerdict.MergeFrom(other.MlVerdict);
      }
      if (other.cryptSvcStateLogs_ != null) {
        if (cryptSvcStateLogs_ == null) {
            CryptSvcStateLogs = new global::TrapsCommon.Proto.SecurityEvent.Types.CryptSvcStateLogs();
        }
        CryptSvcStateLogs.MergeFrom(other.CryptSvcStateLogs);
      }
      if (other.linuxAntiTamperingDetails_ != null) {
        if (linuxAntiTamperingDetails_ == null) {
            LinuxAntiTamperingDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxAntiTamperingDetails();
        }
        LinuxAntiTamperingDetails.MergeFrom(other.LinuxAntiTamperingDetails);
      }
      if (other.linuxModuleLoadDetails_ != null) {
        if (linuxModuleLoadDetails_ == null) {
            LinuxModuleLoadDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxModuleLoadDetails();
        }
        LinuxModuleLoadDetails.MergeFrom(other.LinuxModuleLoadDetails);
      }
      if (other.apiSecReport_ != null) {
        // ApiSecReport is a string with the same nullable rule: an empty report in other never
        // replaces an existing one.
        if (apiSecReport_ == null || other.ApiSecReport != "") {
              ApiSecReport = other.ApiSecReport;
            }
      }
      if (other.fileType_ != null) {
        // FileType follows the same nullable rule: a zero type in other reaches only a target that
        // lacks the field.
        if (fileType_ == null || other.FileType != 0) {
              FileType = other.FileType;
            }
        }
      if (other.linuxElfLoadDetails_ != null) {
        if (linuxElfLoadDetails_ == null) {
            LinuxElfLoadDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.LinuxELFLoadDetails();
        }
        LinuxElfLoadDetails.MergeFrom(other.LinuxElfLoadDetails);
      }
      if (other.c01Details_ != null) {
        if (c01Details_ == null) {
            C01Details = new global::TrapsCommon.Proto.SecurityEvent.Types.C01Details();
        }
        C01Details.MergeFrom(other.C01Details);
      }
      if (other.javaClassLoadDetails_ != null) {
        if (javaClassLoadDetails_ == null) {
            JavaClassLoadDetails = new global::TrapsCommon.Proto.JavaClassLoadDetails();
        }
        JavaClassLoadDetails.MergeFrom(other.JavaClassLoadDetails);
      }
      if (other.FileSubtype != 0) {
        FileSubtype = other.FileSubtype;
      }
      if (other.FileCpuType != 0) {
        FileCpuType = other.FileCpuType;
      }
      if (other.jspRequestDetails_ != null) {
        if (jspRequestDetails_ == null) {
            JspRequestDetails = new global::TrapsCommon.Proto.JspRequestDetails();
        }
        JspRequestDetails.MergeFrom(other.JspRequestDetails);
      }
      if (other.jspCompilationDetails_ != null) {
        if (jspCompilationDetails_ == null) {
            JspCompilationDetails = new global::TrapsCommon.Proto.JspCompilationDetails();
        }
        JspCompilationDetails.MergeFrom(other.JspCompilationDetails);
      }
      if (other.amfMode_ != null) {
        // AmfMode follows the same nullable rule: a zero mode in other reaches only a target that
        // lacks the field.
        if (amfMode_ == null || other.AmfMode != 0) {
              AmfMode = other.AmfMode;
        }
    }
      if (other.onnxRuntimeDetails_ != null) {
        if (onnxRuntimeDetails_ == null) {
            OnnxRuntimeDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.OnnxRuntimeDetails();
        }
        OnnxRuntimeDetails.MergeFrom(other.OnnxRuntimeDetails);
      }
        if (other.virtualPatchDetails_ != null) {
            if (virtualPatchDetails_ == null) {
                VirtualPatchDetails = new global::TrapsCommon.Proto.SecurityEvent.Types.VirtualPatchMatchDetails();
      }
            VirtualPatchDetails.MergeFrom(other.VirtualPatchDetails);
        }
      if (other.IsDecoded != false) {
        IsDecoded = other.IsDecoded;
      }
      // Unknown fields from other are combined with this instance's, so data this schema does not
      // recognise is carried through the merge rather than dropped.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    /// <summary>
    /// Stream-based overload: it reads protobuf wire data and merges it into this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library routine parses the input straight into this object. Nothing is reset first, so
      // fields already set stay unless the input supplies new values.
      input.ReadRawMessage(this);
    }

    #endregion
  }
  #endregion
}

#endregion Designer generated code
