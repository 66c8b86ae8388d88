/*
 * Protocol Buffers message holding one error telemetry record, with its source location, severity,
 * timestamp, text and occurrence count. Plain string and number fields follow proto3 defaults, so
 * empty or zero values are never written and read back the same as unset. SubcomponentName,
 * Severity and Format instead go through wrapper codecs and stay null until set, so null differs
 * from "" or 0 both on the wire and in Equals. WriteTo and CalculateSize test the same conditions,
 * because the library sizes output with CalculateSize before writing with WriteTo.
 * MergeFrom(CodedInputStream) parses the wire form and keeps unrecognised tags in _unknownFields,
 * so they survive a round trip.
 */
using global::Google.Protobuf;
using System.Diagnostics;
using System;
using global::Google.Protobuf.Reflection;
using global::Google.Protobuf.WellKnownTypes;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace TrapsCommon.Proto {
  public sealed class ErrorTelemetryData : pb::IMessage<ErrorTelemetryData> {
    /// <summary>
    /// The factory gives each parse a fresh empty message, which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<ErrorTelemetryData> _parser = new pb::MessageParser<ErrorTelemetryData>(() => new ErrorTelemetryData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ErrorTelemetryData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 selects this type from the file descriptor's message list, so it must match the
      // message's position in the schema.
      get { return global::TrapsCommon.Proto.TrapsCommonReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorTelemetryData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorTelemetryData(ErrorTelemetryData other) : this() {
      componentName_ = other.componentName_;
      subcomponentName_ = other.subcomponentName_;
      fileName_ = other.fileName_;
      lineNumber_ = other.lineNumber_;
      functionName_ = other.functionName_;
      severity_ = other.severity_;
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      format_ = other.format_;
      errorMessage_ = other.errorMessage_;
      numOccurrences_ = other.numOccurrences_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ErrorTelemetryData Clone() {
      return new ErrorTelemetryData(this);
    }

    /// <summary>Field number for the "component_name" field.</summary>
    public const int ComponentNameFieldNumber = 1;
    /// <summary>
    /// Plain strings start as "" and the setter throws ArgumentNullException on null, which is why
    /// other members can read Length without a null check.
    /// </summary>
    private string componentName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComponentName {
      get { return componentName_; }
      set {
        componentName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "subcomponent_name" field.</summary>
    public const int SubcomponentNameFieldNumber = 2;
    /// <summary>
    /// Wrapped field: null means unset, and assigning null clears it.
    /// </summary>
    private string subcomponentName_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SubcomponentName {
      get { return subcomponentName_; }
      set {
        subcomponentName_ = value;
      }
    }

    /// <summary>Field number for the "file_name" field.</summary>
    public const int FileNameFieldNumber = 3;
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "line_number" field.</summary>
    public const int LineNumberFieldNumber = 4;
    private int lineNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LineNumber {
      get { return lineNumber_; }
      set {
        lineNumber_ = value;
      }
    }

    /// <summary>Field number for the "function_name" field.</summary>
    public const int FunctionNameFieldNumber = 5;
    private string functionName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FunctionName {
      get { return functionName_; }
      set {
        functionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "severity" field.</summary>
    public const int SeverityFieldNumber = 6;
    /// <summary>
    /// Nullable because it is wrapped: null is unset, while 0 is a real value that is still
    /// written.
    /// </summary>
    private int? severity_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Severity {
      get { return severity_; }
      set {
        severity_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 7;
    /// <summary>
    /// Message-typed field, null until assigned or parsed; the setter accepts null.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "format" field.</summary>
    public const int FormatFieldNumber = 8;
    private string format_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Format {
      get { return format_; }
      set {
        format_ = value;
      }
    }

    /// <summary>Field number for the "error_message" field.</summary>
    public const int ErrorMessageFieldNumber = 9;
    private string errorMessage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ErrorMessage {
      get { return errorMessage_; }
      set {
        errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "num_occurrences" field.</summary>
    public const int NumOccurrencesFieldNumber = 10;
    private uint numOccurrences_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint NumOccurrences {
      get { return numOccurrences_; }
      set {
        numOccurrences_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any other type into null, which the typed overload answers with false.
      return Equals(other as ErrorTelemetryData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ErrorTelemetryData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Wrapped fields compare null and "" as different, matching their distinct wire forms.
      if (ComponentName != other.ComponentName) return false;
      if (SubcomponentName != other.SubcomponentName) return false;
      if (FileName != other.FileName) return false;
      if (LineNumber != other.LineNumber) return false;
      if (FunctionName != other.FunctionName) return false;
      if (Severity != other.Severity) return false;
      // object.Equals covers a null on either side before Timestamp's own Equals runs.
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      if (Format != other.Format) return false;
      if (ErrorMessage != other.ErrorMessage) return false;
      if (NumOccurrences != other.NumOccurrences) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of the fields that are set, starting from 1. A message with only
      // LineNumber = 5 hashes to 1 ^ 5 = 4, since an int hashes to itself.
      int hash = 1;
      if (ComponentName.Length != 0) hash ^= ComponentName.GetHashCode();
      // Tests the backing field, so a set but empty SubcomponentName still contributes, as Equals
      // requires.
      if (subcomponentName_ != null) hash ^= SubcomponentName.GetHashCode();
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      if (LineNumber != 0) hash ^= LineNumber.GetHashCode();
      if (FunctionName.Length != 0) hash ^= FunctionName.GetHashCode();
      if (severity_ != null) hash ^= Severity.GetHashCode();
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (format_ != null) hash ^= Format.GetHashCode();
      if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
      if (NumOccurrences != 0) hash ^= NumOccurrences.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 shifted left by 3 with wire type 2 (length-delimited): 8 + 2.
      if (ComponentName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ComponentName);
      }
      if (subcomponentName_ != null) {
        // The codec writes tag 18 (field 2, wire type 2) and a wrapper message around the value,
        // so "" is written whenever the field is non-null.
        _single_subcomponentName_codec.WriteTagAndValue(output, SubcomponentName);
      }
      if (FileName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FileName);
      }
      if (LineNumber != 0) {
        // Tag 32 is field 4 with wire type 0 (varint); a negative line number takes 10 bytes as an
        // int32 varint.
        output.WriteRawTag(32);
        output.WriteInt32(LineNumber);
      }
      if (FunctionName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(FunctionName);
      }
      if (severity_ != null) {
        // Tag 50 uses wire type 2 even though Severity is an integer, because the value travels
        // inside a wrapper message.
        _single_severity_codec.WriteTagAndValue(output, Severity);
      }
      if (timestamp_ != null) {
        // Tag 58 is field 7, length-delimited; WriteMessage writes the Timestamp's size and then
        // its fields.
        output.WriteRawTag(58);
        output.WriteMessage(Timestamp);
      }
      if (format_ != null) {
        _single_format_codec.WriteTagAndValue(output, Format);
      }
      if (ErrorMessage.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ErrorMessage);
      }
      if (NumOccurrences != 0) {
        // Tag 80 is field 10 with wire type 0, unsigned varint.
        output.WriteRawTag(80);
        output.WriteUInt32(NumOccurrences);
      }
      // Unknown fields kept from parsing are written last, unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each "1 +" counts a one-byte tag, which holds for field numbers below 16. ComponentName
      // "abc" adds 1 + (1 length byte + 3) = 5.
      int size = 0;
      if (ComponentName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComponentName);
      }
      if (subcomponentName_ != null) {
        // The codec's size already includes its tag, length prefix and wrapper contents, so no
        // extra 1 is added.
        size += _single_subcomponentName_codec.CalculateSizeWithTag(SubcomponentName);
      }
      if (FileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (LineNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LineNumber);
      }
      if (FunctionName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FunctionName);
      }
      if (severity_ != null) {
        size += _single_severity_codec.CalculateSizeWithTag(Severity);
      }
      if (timestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (format_ != null) {
        size += _single_format_codec.CalculateSizeWithTag(Format);
      }
      if (ErrorMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
      }
      if (NumOccurrences != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumOccurrences);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ErrorTelemetryData other) {
      // Merging null leaves the message unchanged.
      if (other == null) {
        return;
      }
      // Plain fields are copied only when non-default, so a merge can't reset a field to "" or 0.
      if (other.ComponentName.Length != 0) {
        ComponentName = other.ComponentName;
      }
      if (other.subcomponentName_ != null) {
        // A wrapped value overwrites when this one is unset or the incoming one is non-empty. If
        // this is "a" and other is "", "a" stays; if this is null and other is "", this becomes
        // "".
        if (subcomponentName_ == null || other.SubcomponentName != "") {
          SubcomponentName = other.SubcomponentName;
        }
      }
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      if (other.LineNumber != 0) {
        LineNumber = other.LineNumber;
      }
      if (other.FunctionName.Length != 0) {
        FunctionName = other.FunctionName;
      }
      if (other.severity_ != null) {
        if (severity_ == null || other.Severity != 0) {
          Severity = other.Severity;
        }
      }
      // An existing Timestamp is merged field by field rather than replaced; one is created first
      // if absent.
      if (other.timestamp_ != null) {
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      if (other.format_ != null) {
        if (format_ == null || other.Format != "") {
          Format = other.Format;
        }
      }
      if (other.ErrorMessage.Length != 0) {
        ErrorMessage = other.ErrorMessage;
      }
      if (other.NumOccurrences != 0) {
        NumOccurrences = other.NumOccurrences;
      }
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A plain field seen twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo re-emits them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ComponentName = input.ReadString();
            break;
          }
          case 18: {
            string value = _single_subcomponentName_codec.Read(input);
            // Same rule as the message merge: an empty wrapped value doesn't replace one already
            // present.
            if (subcomponentName_ == null || value != "") {
              SubcomponentName = value;
            }
            break;
          }
          case 26: {
            FileName = input.ReadString();
            break;
          }
          case 32: {
            LineNumber = input.ReadInt32();
            break;
          }
          case 42: {
            FunctionName = input.ReadString();
            break;
          }
          case 50: {
            int? value = _single_severity_codec.Read(input);
            if (severity_ == null || value != 0) {
              Severity = value;
            }
            break;
          }
          case 58: {
            // Repeated occurrences of the timestamp merge into the same instance instead of
            // replacing it.
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 66: {
            string value = _single_format_codec.Read(input);
            if (format_ == null || value != "") {
              Format = value;
            }
            break;
          }
          case 74: {
            ErrorMessage = input.ReadString();
            break;
          }
          case 80: {
            NumOccurrences = input.ReadUInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Codecs are built from full tags 18, 50 and 66, which are fields 2, 6 and 8 with wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_subcomponentName_codec = pb::FieldCodec.ForClassWrapper<string>(18);
    private static readonly pb::FieldCodec<int?> _single_severity_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private static readonly pb::FieldCodec<string> _single_format_codec = pb::FieldCodec.ForClassWrapper<string>(66);
  }
}
