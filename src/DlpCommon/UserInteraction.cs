/*
 * Holds one message of seven true/false flags and seven optional strings, and converts it to and
 * from the protocol buffer wire format. Each string travels inside a string wrapper message, so
 * null means the field is absent and an empty string is a present value. Writing goes through
 * WriteTo, which hands off to InternalWriteTo, and CalculateSize must predict exactly the bytes
 * that method emits. Reading goes through Parser or MergeFrom(CodedInputStream), which ends in
 * InternalMergeFrom. The merge from another instance and the merge from bytes follow the same
 * overwrite rules. Field numbers the code does not know are kept, compared, hashed and written
 * back out unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DlpCommon {
#region Messages
    /// <summary>
    /// Mutable message type; instances start with every flag false and every string null, which is
    /// also the state that serializes to zero bytes.
    /// </summary>
    public sealed class UserInteraction : pb::IMessage<UserInteraction>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Fields read from input whose tag matches no case in InternalMergeFrom; stays null until
      /// one arrives, and every member that reads it checks for null first.
      /// </summary>
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bool fields use wire type 0 (varint), so their tag is the field number shifted left by
      /// three: 1 &lt;&lt; 3 = 8, the value tested in InternalWriteTo and InternalMergeFrom.
      /// </summary>
      public const int EnabledFieldNumber = 1;
      private bool enabled_;
      /// <summary>Field number for the "MessageTitle" field.</summary>
      public const int MessageTitleFieldNumber = 2;
      /// <summary>
      /// Null means absent and is skipped on write; an empty string is present and is written, so
      /// the two states survive a round trip separately.
      /// </summary>
      private string messageTitle_;
      /// <summary>Field number for the "MessageBody" field.</summary>
      public const int MessageBodyFieldNumber = 3;
      private string messageBody_;
      public const int ButtonTextFieldNumber = 4;
      private string buttonText_;
      public const int MismatchEnabledFieldNumber = 5;
      private bool mismatchEnabled_;
      public const int MismatchTextFieldNumber = 6;
      private string mismatchText_;
      public const int MismatchInputTextEnabledFieldNumber = 7;
      private bool mismatchInputTextEnabled_;
      public const int MismatchInputTextMandatoryFieldNumber = 8;
      private bool mismatchInputTextMandatory_;
      public const int RuleOverrideEnabledFieldNumber = 9;
      private bool ruleOverrideEnabled_;
      public const int RuleOverrideTextFieldNumber = 10;
      private string ruleOverrideText_;
      public const int RuleOverrideInputTextEnabledFieldNumber = 11;
      private bool ruleOverrideInputTextEnabled_;
      public const int RuleOverrideInputTextMandatoryFieldNumber = 12;
      private bool ruleOverrideInputTextMandatory_;
      public const int OverrideButtonTextFieldNumber = 13;
      private string overrideButtonText_;
      public const int AdminLinkFieldNumber = 14;
      private string adminLink_;
      /// <summary>
      /// Each codec handles one string as a length-delimited wrapper message; the argument is the
      /// tag, (field number &lt;&lt; 3) | 2, here (2 &lt;&lt; 3) | 2 = 18.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_messageTitle_codec = pb::FieldCodec.ForClassWrapper<string>(18);
      private static readonly pb::FieldCodec<string> _single_messageBody_codec = pb::FieldCodec.ForClassWrapper<string>(26);
      private static readonly pb::FieldCodec<string> _single_buttonText_codec = pb::FieldCodec.ForClassWrapper<string>(34);
      private static readonly pb::FieldCodec<string> _single_mismatchText_codec = pb::FieldCodec.ForClassWrapper<string>(50);
      private static readonly pb::FieldCodec<string> _single_ruleOverrideText_codec = pb::FieldCodec.ForClassWrapper<string>(82);
      private static readonly pb::FieldCodec<string> _single_overrideButtonText_codec = pb::FieldCodec.ForClassWrapper<string>(106);
      /// <summary>
      /// Same tag rule for field 14: (14 &lt;&lt; 3) | 2 = 112 + 2 = 114, matching the last case in
      /// InternalMergeFrom.
      /// </summary>
      private static readonly pb::FieldCodec<string> _single_adminLink_codec = pb::FieldCodec.ForClassWrapper<string>(114);

      /// <summary>
      /// Shared parser; its factory supplies a fresh empty instance for each parse, so parsed
      /// messages never share state.
      /// </summary>
      private static readonly pb::MessageParser<UserInteraction> _parser = new pb::MessageParser<UserInteraction>(() => new UserInteraction());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<UserInteraction> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Position 0 ties this class to the first message type in the reflection descriptor; the
        // index must match the order of types in that descriptor.
        get { return global::DlpCommon.DlpUiReflection.Descriptor.MessageTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public UserInteraction() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public UserInteraction(UserInteraction other) : this() {
        enabled_ = other.enabled_;
        MessageTitle = other.MessageTitle;
        MessageBody = other.MessageBody;
        ButtonText = other.ButtonText;
        mismatchEnabled_ = other.mismatchEnabled_;
        MismatchText = other.MismatchText;
        mismatchInputTextEnabled_ = other.mismatchInputTextEnabled_;
        mismatchInputTextMandatory_ = other.mismatchInputTextMandatory_;
        ruleOverrideEnabled_ = other.ruleOverrideEnabled_;
        RuleOverrideText = other.RuleOverrideText;
        ruleOverrideInputTextEnabled_ = other.ruleOverrideInputTextEnabled_;
        ruleOverrideInputTextMandatory_ = other.ruleOverrideInputTextMandatory_;
        OverrideButtonText = other.OverrideButtonText;
        AdminLink = other.AdminLink;
        // Unknown fields get their own copy, so changing them on the clone leaves the source
        // untouched.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public UserInteraction Clone() {
        // Deep copy through the copy constructor; the clone is equal to the source under Equals.
        return new UserInteraction(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Enabled {
        get { return enabled_; }
        // Setters for flags just store the value; false is the default, so it is never written and
        // cannot be told apart from unset.
        set {
          enabled_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string MessageTitle {
        get { return messageTitle_; }
        set {
          // No null check here: assigning null makes the field absent, which drops it from Equals
          // hashing, from serialization and from size.
          messageTitle_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string MessageBody {
        get { return messageBody_; }
        set {
          messageBody_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string ButtonText {
        get { return buttonText_; }
        set {
          buttonText_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool MismatchEnabled {
        get { return mismatchEnabled_; }
        set {
          mismatchEnabled_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string MismatchText {
        get { return mismatchText_; }
        set {
          mismatchText_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool MismatchInputTextEnabled {
        get { return mismatchInputTextEnabled_; }
        set {
          mismatchInputTextEnabled_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool MismatchInputTextMandatory {
        get { return mismatchInputTextMandatory_; }
        set {
          mismatchInputTextMandatory_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool RuleOverrideEnabled {
        get { return ruleOverrideEnabled_; }
        set {
          ruleOverrideEnabled_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string RuleOverrideText {
        get { return ruleOverrideText_; }
        set {
          ruleOverrideText_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool RuleOverrideInputTextEnabled {
        get { return ruleOverrideInputTextEnabled_; }
        set {
          ruleOverrideInputTextEnabled_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool RuleOverrideInputTextMandatory {
        get { return ruleOverrideInputTextMandatory_; }
        set {
          ruleOverrideInputTextMandatory_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string OverrideButtonText {
        get { return overrideButtonText_; }
        set {
          overrideButtonText_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public string AdminLink {
        get { return adminLink_; }
        set {
          adminLink_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        // Any object that is not a UserInteraction, including null, turns into a null argument and
        // compares unequal.
        return Equals(other as UserInteraction);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(UserInteraction other) {
        // A null argument is never equal, and the same reference is equal without checking any
        // field.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Enabled != other.Enabled) return false;
        // The string != operator compares text, and null differs from an empty string, so absent
        // and empty titles are unequal.
        if (MessageTitle != other.MessageTitle) return false;
        if (MessageBody != other.MessageBody) return false;
        if (ButtonText != other.ButtonText) return false;
        if (MismatchEnabled != other.MismatchEnabled) return false;
        if (MismatchText != other.MismatchText) return false;
        if (MismatchInputTextEnabled != other.MismatchInputTextEnabled) return false;
        if (MismatchInputTextMandatory != other.MismatchInputTextMandatory) return false;
        if (RuleOverrideEnabled != other.RuleOverrideEnabled) return false;
        if (RuleOverrideText != other.RuleOverrideText) return false;
        if (RuleOverrideInputTextEnabled != other.RuleOverrideInputTextEnabled) return false;
        if (RuleOverrideInputTextMandatory != other.RuleOverrideInputTextMandatory) return false;
        if (OverrideButtonText != other.OverrideButtonText) return false;
        if (AdminLink != other.AdminLink) return false;
        // The static object.Equals treats two null unknown-field sets as equal and otherwise
        // defers to the set's own comparison.
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        // Starts at 1 and XORs in each field that is set; with only Enabled true, hash = 1 ^
        // true.GetHashCode() = 1 ^ 1 = 0.
        int hash = 1;
        if (Enabled != false) hash ^= Enabled.GetHashCode();
        // Null strings are skipped, but an empty string still adds its hash, which keeps the hash
        // consistent with Equals.
        if (messageTitle_ != null) hash ^= MessageTitle.GetHashCode();
        if (messageBody_ != null) hash ^= MessageBody.GetHashCode();
        if (buttonText_ != null) hash ^= ButtonText.GetHashCode();
        if (MismatchEnabled != false) hash ^= MismatchEnabled.GetHashCode();
        if (mismatchText_ != null) hash ^= MismatchText.GetHashCode();
        if (MismatchInputTextEnabled != false) hash ^= MismatchInputTextEnabled.GetHashCode();
        if (MismatchInputTextMandatory != false) hash ^= MismatchInputTextMandatory.GetHashCode();
        if (RuleOverrideEnabled != false) hash ^= RuleOverrideEnabled.GetHashCode();
        if (ruleOverrideText_ != null) hash ^= RuleOverrideText.GetHashCode();
        if (RuleOverrideInputTextEnabled != false) hash ^= RuleOverrideInputTextEnabled.GetHashCode();
        if (RuleOverrideInputTextMandatory != false) hash ^= RuleOverrideInputTextMandatory.GetHashCode();
        if (overrideButtonText_ != null) hash ^= OverrideButtonText.GetHashCode();
        if (adminLink_ != null) hash ^= AdminLink.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        // Renders the message as JSON text for logs and debugging, and includes only the fields
        // that are set.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        // Hands the stream to the buffer-based path, which then calls InternalWriteTo below.
        output.WriteRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Fields are written in ascending field-number order; a true flag is written as tag 8
        // followed by a one-byte value.
        if (Enabled != false) {
          output.WriteRawTag(8);
          output.WriteBool(Enabled);
        }
        // Only null is skipped; an empty title is still written as tag 18 with an empty wrapper,
        // so it reads back as present.
        if (messageTitle_ != null) {
          _single_messageTitle_codec.WriteTagAndValue(ref output, MessageTitle);
        }
        if (messageBody_ != null) {
          _single_messageBody_codec.WriteTagAndValue(ref output, MessageBody);
        }
        if (buttonText_ != null) {
          _single_buttonText_codec.WriteTagAndValue(ref output, ButtonText);
        }
        if (MismatchEnabled != false) {
          output.WriteRawTag(40);
          output.WriteBool(MismatchEnabled);
        }
        if (mismatchText_ != null) {
          _single_mismatchText_codec.WriteTagAndValue(ref output, MismatchText);
        }
        if (MismatchInputTextEnabled != false) {
          output.WriteRawTag(56);
          output.WriteBool(MismatchInputTextEnabled);
        }
        if (MismatchInputTextMandatory != false) {
          output.WriteRawTag(64);
          output.WriteBool(MismatchInputTextMandatory);
        }
        if (RuleOverrideEnabled != false) {
          output.WriteRawTag(72);
          output.WriteBool(RuleOverrideEnabled);
        }
        if (ruleOverrideText_ != null) {
          _single_ruleOverrideText_codec.WriteTagAndValue(ref output, RuleOverrideText);
        }
        if (RuleOverrideInputTextEnabled != false) {
          output.WriteRawTag(88);
          output.WriteBool(RuleOverrideInputTextEnabled);
        }
        if (RuleOverrideInputTextMandatory != false) {
          output.WriteRawTag(96);
          output.WriteBool(RuleOverrideInputTextMandatory);
        }
        if (overrideButtonText_ != null) {
          _single_overrideButtonText_codec.WriteTagAndValue(ref output, OverrideButtonText);
        }
        if (adminLink_ != null) {
          _single_adminLink_codec.WriteTagAndValue(ref output, AdminLink);
        }
        // Unknown fields go last, after all known fields, as the raw bytes that were read.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        // Must add up exactly what InternalWriteTo emits, because a caller can size a buffer with
        // this before writing.
        int size = 0;
        if (Enabled != false) {
          // One byte for the tag (8 fits in one varint byte) plus one byte for the encoded true.
          size += 1 + 1;
        }
        if (messageTitle_ != null) {
          // The codec counts the tag, the length prefix and the wrapper's inner field, so a longer
          // title adds matching bytes.
          size += _single_messageTitle_codec.CalculateSizeWithTag(MessageTitle);
        }
        if (messageBody_ != null) {
          size += _single_messageBody_codec.CalculateSizeWithTag(MessageBody);
        }
        if (buttonText_ != null) {
          size += _single_buttonText_codec.CalculateSizeWithTag(ButtonText);
        }
        if (MismatchEnabled != false) {
          size += 1 + 1;
        }
        if (mismatchText_ != null) {
          size += _single_mismatchText_codec.CalculateSizeWithTag(MismatchText);
        }
        if (MismatchInputTextEnabled != false) {
          size += 1 + 1;
        }
        if (MismatchInputTextMandatory != false) {
          size += 1 + 1;
        }
        if (RuleOverrideEnabled != false) {
          size += 1 + 1;
        }
        if (ruleOverrideText_ != null) {
          size += _single_ruleOverrideText_codec.CalculateSizeWithTag(RuleOverrideText);
        }
        if (RuleOverrideInputTextEnabled != false) {
          size += 1 + 1;
        }
        if (RuleOverrideInputTextMandatory != false) {
          size += 1 + 1;
        }
        if (overrideButtonText_ != null) {
          size += _single_overrideButtonText_codec.CalculateSizeWithTag(OverrideButtonText);
        }
        if (adminLink_ != null) {
          size += _single_adminLink_codec.CalculateSizeWithTag(AdminLink);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(UserInteraction other) {
        // Merging from null is a no-op rather than an error.
        if (other == null) {
          return;
        }
        // Flags only move from false to true here: a false in the source never clears a true in
        // the target.
        if (other.Enabled != false) {
          Enabled = other.Enabled;
        }
        if (other.messageTitle_ != null) {
          // A non-empty source overwrites the target, and an empty source only fills a null
          // target; with target "A" and source "", the target stays "A".
          if (messageTitle_ == null || other.MessageTitle != "") {
            MessageTitle = other.MessageTitle;
          }
        }
        if (other.messageBody_ != null) {
          if (messageBody_ == null || other.MessageBody != "") {
            MessageBody = other.MessageBody;
          }
        }
        if (other.buttonText_ != null) {
          if (buttonText_ == null || other.ButtonText != "") {
            ButtonText = other.ButtonText;
          }
        }
        if (other.MismatchEnabled != false) {
          MismatchEnabled = other.MismatchEnabled;
        }
        if (other.mismatchText_ != null) {
          if (mismatchText_ == null || other.MismatchText != "") {
            MismatchText = other.MismatchText;
          }
        }
        if (other.MismatchInputTextEnabled != false) {
          MismatchInputTextEnabled = other.MismatchInputTextEnabled;
        }
        if (other.MismatchInputTextMandatory != false) {
          MismatchInputTextMandatory = other.MismatchInputTextMandatory;
        }
        if (other.RuleOverrideEnabled != false) {
          RuleOverrideEnabled = other.RuleOverrideEnabled;
        }
        if (other.ruleOverrideText_ != null) {
          if (ruleOverrideText_ == null || other.RuleOverrideText != "") {
            RuleOverrideText = other.RuleOverrideText;
          }
        }
        if (other.RuleOverrideInputTextEnabled != false) {
          RuleOverrideInputTextEnabled = other.RuleOverrideInputTextEnabled;
        }
        if (other.RuleOverrideInputTextMandatory != false) {
          RuleOverrideInputTextMandatory = other.RuleOverrideInputTextMandatory;
        }
        if (other.overrideButtonText_ != null) {
          if (overrideButtonText_ == null || other.OverrideButtonText != "") {
            OverrideButtonText = other.OverrideButtonText;
          }
        }
        if (other.adminLink_ != null) {
          if (adminLink_ == null || other.AdminLink != "") {
            AdminLink = other.AdminLink;
          }
        }
        // Unknown fields from both sides are combined into the target's set, which may still be
        // null when neither side has any.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        // Reads until the input ends and merges into the current values rather than resetting
        // them, so the rules of InternalMergeFrom apply.
        input.ReadRawMessage(this);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        // ReadTag returns 0 when the input runs out, which ends the loop; a field may appear any
        // number of times before that.
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            // Tags not listed below are stored in _unknownFields instead of being dropped, so a
            // later write keeps them.
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            // Tag 8 carries field 1; a repeated tag overwrites, so the last value read wins, and a
            // false read does clear the flag.
            case 8: {
              Enabled = input.ReadBool();
              break;
            }
            case 18: {
              string value = _single_messageTitle_codec.Read(ref input);
              // The same rule as the merge from another instance: if title "A" was read earlier
              // and a later copy holds "", the title stays "A".
              if (messageTitle_ == null || value != "") {
                MessageTitle = value;
              }
              break;
            }
            case 26: {
              string value = _single_messageBody_codec.Read(ref input);
              if (messageBody_ == null || value != "") {
                MessageBody = value;
              }
              break;
            }
            case 34: {
              string value = _single_buttonText_codec.Read(ref input);
              if (buttonText_ == null || value != "") {
                ButtonText = value;
              }
              break;
            }
            // Tags 40, 56, 64, 72, 88 and 96 are fields 5, 7, 8, 9, 11 and 12 shifted left by
            // three; each flag takes its last value read.
            case 40: {
              MismatchEnabled = input.ReadBool();
              break;
            }
            case 50: {
              string value = _single_mismatchText_codec.Read(ref input);
              if (mismatchText_ == null || value != "") {
                MismatchText = value;
              }
              break;
            }
            case 56: {
              MismatchInputTextEnabled = input.ReadBool();
              break;
            }
            case 64: {
              MismatchInputTextMandatory = input.ReadBool();
              break;
            }
            case 72: {
              RuleOverrideEnabled = input.ReadBool();
              break;
            }
            // Tag 82 is field 10 as a length-delimited value, (10 << 3) | 2, read through its own
            // wrapper codec.
            case 82: {
              string value = _single_ruleOverrideText_codec.Read(ref input);
              if (ruleOverrideText_ == null || value != "") {
                RuleOverrideText = value;
              }
              break;
            }
            case 88: {
              RuleOverrideInputTextEnabled = input.ReadBool();
              break;
            }
            case 96: {
              RuleOverrideInputTextMandatory = input.ReadBool();
              break;
            }
            case 106: {
              string value = _single_overrideButtonText_codec.Read(ref input);
              if (overrideButtonText_ == null || value != "") {
                OverrideButtonText = value;
              }
              break;
            }
            // The last known tag, field 14; an empty value here sets AdminLink only when it is
            // still null.
            case 114: {
              string value = _single_adminLink_codec.Read(ref input);
              if (adminLink_ == null || value != "") {
                AdminLink = value;
              }
              break;
            }
          }
        }
      }
    }
#endregion
}
