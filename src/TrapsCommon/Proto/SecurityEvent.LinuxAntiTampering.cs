/*
 * Defines two protobuf message types nested under SecurityEvent.Types: LinuxAntiTamperingDetails,
 * a flat record of signed and unsigned integers, a flag and strings, and LinuxSoprotDetails, which
 * holds numbers, strings and three nested sub-messages. For LinuxAntiTamperingDetails,
 * InternalMergeFrom turns bytes into an object through the property setters, and CalculateSize and
 * InternalWriteTo turn it back into bytes; these two must agree field for field on which values
 * are skipped and how many bytes each tag takes. Equality, hashing, writing, sizing and merging
 * all treat a field at its default of zero, false or empty as absent. For LinuxSoprotDetails the
 * code shows descriptor lookup, copying and field storage, with sub-message fields starting null
 * and deep-copied when present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent> {
    #region Nested types
    /// <summary>Container for nested types declared in the SecurityEvent message type.</summary>
    public static partial class Types {
      public sealed partial class LinuxAntiTamperingDetails : pb::IMessage<LinuxAntiTamperingDetails>, pb::IBufferMessage {
        /// <summary>
        /// One shared parser for the type. Its factory builds a fresh empty instance for every
        /// parse, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<LinuxAntiTamperingDetails> _parser = new pb::MessageParser<LinuxAntiTamperingDetails>(() => new LinuxAntiTamperingDetails());
        /// <summary>
        /// Field 3, a signed varint on the wire (tag 24 = 3 &lt;&lt; 3 | 0). Numeric setters store
        /// any value. Zero counts as absent when writing, hashing and merging.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int TargetPid {
          get { return targetPid_; }
          set {
            targetPid_ = value;
          }
        }

        /// <summary>
        /// Field 4 (tag 32). A value of 0 cannot be told apart from unset, so merging from another
        /// message never copies a zero Syscall over a non-zero one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int Syscall {
          get { return syscall_; }
          set {
            syscall_ = value;
          }
        }

        /// <summary>
        /// Field 6 (tag 48 = 6 &lt;&lt; 3 | 0). This type has no case for field number 5, so an
        /// incoming tag 40 is kept among the unknown fields rather than read into a property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int SyscallArg {
          get { return syscallArg_; }
          set {
            syscallArg_ = value;
          }
        }

        /// <summary>
        /// Field 7, unsigned (tag 56). Unlike the int32 fields, a uint32 never takes the 10-byte
        /// encoding that negative int32 values get.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Verdict {
          get { return verdict_; }
          set {
            verdict_ = value;
          }
        }

        /// <summary>
        /// Field 8 (tag 64). Only true is ever written, and it costs exactly two bytes: one for the
        /// tag and one for the bool, as CalculateSize counts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool IsSync {
          get { return isSync_; }
          set {
            isSync_ = value;
          }
        }

        /// <summary>
        /// Field 9, length-delimited (tag 74 = 9 &lt;&lt; 3 | 2). The setter throws
        /// ArgumentNullException on null through CheckNotNull, so the other methods can read
        /// Cmdline.Length without a null check. To clear the field, assign an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string Cmdline {
          get { return cmdline_; }
          set {
            cmdline_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Field 10 (tag 82). It has the same null rule as Cmdline. An empty string is the absent
        /// value and is never written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string ImagePath {
          get { return imagePath_; }
          set {
            imagePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Field 11 (tag 90). It is length-delimited and follows the same null rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string SrcPath {
          get { return srcPath_; }
          set {
            srcPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Field 12 (tag 98). It is length-delimited and follows the same null rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string DstPath {
          get { return dstPath_; }
          set {
            dstPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Field 13 (tag 104), an unsigned varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint WriteProtectionFlow {
          get { return writeProtectionFlow_; }
          set {
            writeProtectionFlow_ = value;
          }
        }

        /// <summary>
        /// Field 14 (tag 112), an unsigned varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint OpenMode {
          get { return openMode_; }
          set {
            openMode_ = value;
          }
        }

        /// <summary>
        /// Field 15 (tag 120), the last field number whose tag fits in one byte. A ulong value
        /// takes at most 10 varint bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ulong Addr {
          get { return addr_; }
          set {
            addr_ = value;
          }
        }

        /// <summary>
        /// Field 16, the first with a two-byte tag. 16 &lt;&lt; 3 = 128 does not fit in seven bits,
        /// so the tag is written as bytes 128, 1 and counted as 2 in CalculateSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ulong Length {
          get { return length_; }
          set {
            length_ = value;
          }
        }

        /// <summary>
        /// Field 17. Its tag value 136 is written as the two bytes 136, 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Prot {
          get { return prot_; }
          set {
            prot_ = value;
          }
        }

        /// <summary>
        /// Field 18 (tag value 144, two bytes on the wire).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Flags {
          get { return flags_; }
          set {
            flags_ = value;
          }
        }

        /// <summary>
        /// Field 19 (tag value 152), an unsigned 64-bit varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ulong Offset {
          get { return offset_; }
          set {
            offset_ = value;
          }
        }

        /// <summary>
        /// Field 20, length-delimited: 20 &lt;&lt; 3 | 2 = 162, sent as bytes 162, 1. Null is
        /// rejected as for the other strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string LibPath {
          get { return libPath_; }
          set {
            libPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Field 21 (tag value 168). A value of 0 is treated as unset and so is never sent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Fd {
          get { return fd_; }
          set {
            fd_ = value;
          }
        }

        /// <summary>
        /// Field 22, length-delimited (tag value 178). It is stored as a plain string, and no
        /// format or length is checked here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string Sha256Hash {
          get { return sha256Hash_; }
          set {
            sha256Hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// Field 23 (tag value 184), an unsigned varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint SourceProcessComponentType {
          get { return sourceProcessComponentType_; }
          set {
            sourceProcessComponentType_ = value;
          }
        }

        /// <summary>
        /// Field 24 (tag value 192), the highest field number this type reads or writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint TargetProcessComponentType {
          get { return targetProcessComponentType_; }
          set {
            targetProcessComponentType_ = value;
          }
        }

        /// <summary>
        /// Routes to the typed overload. The as cast yields null for any other type, and that
        /// overload reports null as unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as LinuxAntiTamperingDetails);
        }

        /// <summary>
        /// Compares values field by field in field-number order and returns at the first
        /// difference, then compares the unknown field sets. Strings compare by content through !=.
        /// A null argument is unequal, and the same reference is equal without any field being
        /// read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(LinuxAntiTamperingDetails other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Protection != other.Protection) return false;
          if (CallerPid != other.CallerPid) return false;
          if (TargetPid != other.TargetPid) return false;
          if (Syscall != other.Syscall) return false;
          if (SyscallArg != other.SyscallArg) return false;
          if (Verdict != other.Verdict) return false;
          if (IsSync != other.IsSync) return false;
          if (Cmdline != other.Cmdline) return false;
          if (ImagePath != other.ImagePath) return false;
          if (SrcPath != other.SrcPath) return false;
          if (DstPath != other.DstPath) return false;
          if (WriteProtectionFlow != other.WriteProtectionFlow) return false;
          if (OpenMode != other.OpenMode) return false;
          if (Addr != other.Addr) return false;
          if (Length != other.Length) return false;
          if (Prot != other.Prot) return false;
          if (Flags != other.Flags) return false;
          if (Offset != other.Offset) return false;
          if (LibPath != other.LibPath) return false;
          if (Fd != other.Fd) return false;
          if (Sha256Hash != other.Sha256Hash) return false;
          if (SourceProcessComponentType != other.SourceProcessComponentType) return false;
          if (TargetProcessComponentType != other.TargetProcessComponentType) return false;
          // Unknown fields must match too. Two messages parsed from inputs that differ only in
          // unhandled tags are therefore not equal.
          return Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts from a seed of 1 and XORs in the hash of each non-default field, skipping
        /// defaults as the writer does. Equal messages therefore hash equally, but XOR lets
        /// distinct ones collide: TargetPid 3 with Syscall 5 and TargetPid 5 with Syscall 3 both
        /// give 1 ^ 3 ^ 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (Protection != 0) hash ^= Protection.GetHashCode();
          if (CallerPid != 0) hash ^= CallerPid.GetHashCode();
          if (TargetPid != 0) hash ^= TargetPid.GetHashCode();
          if (Syscall != 0) hash ^= Syscall.GetHashCode();
          if (SyscallArg != 0) hash ^= SyscallArg.GetHashCode();
          if (Verdict != 0) hash ^= Verdict.GetHashCode();
          if (IsSync != false) hash ^= IsSync.GetHashCode();
          if (Cmdline.Length != 0) hash ^= Cmdline.GetHashCode();
          if (ImagePath.Length != 0) hash ^= ImagePath.GetHashCode();
          if (SrcPath.Length != 0) hash ^= SrcPath.GetHashCode();
          if (DstPath.Length != 0) hash ^= DstPath.GetHashCode();
          if (WriteProtectionFlow != 0) hash ^= WriteProtectionFlow.GetHashCode();
          if (OpenMode != 0) hash ^= OpenMode.GetHashCode();
          if (Addr != 0UL) hash ^= Addr.GetHashCode();
          if (Length != 0UL) hash ^= Length.GetHashCode();
          if (Prot != 0) hash ^= Prot.GetHashCode();
          if (Flags != 0) hash ^= Flags.GetHashCode();
          if (Offset != 0UL) hash ^= Offset.GetHashCode();
          if (LibPath.Length != 0) hash ^= LibPath.GetHashCode();
          if (Fd != 0) hash ^= Fd.GetHashCode();
          if (Sha256Hash.Length != 0) hash ^= Sha256Hash.GetHashCode();
          if (SourceProcessComponentType != 0) hash ^= SourceProcessComponentType.GetHashCode();
          if (TargetProcessComponentType != 0) hash ^= TargetProcessComponentType.GetHashCode();
          // Unknown fields add to the hash only once some have been kept while parsing or merging.
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        /// <summary>
        /// Renders the message as JSON through the library's diagnostic formatter. This output is
        /// meant for logs and debugging, not for wire exchange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Public entry point for writing to a CodedOutputStream. The stream calls back into
        /// InternalWriteTo below through IBufferMessage. CalculateSize must give exactly the byte
        /// count this writes, since callers use it for length prefixes and buffer sizes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        /// <summary>
        /// Emits each non-default field as a tag followed by its value, in ascending field-number
        /// order, and appends unknown fields last. Each tag is field number &lt;&lt; 3 | wire type:
        /// 8 is field 1 as a varint, and 74 is field 9 length-delimited. Any change to a condition
        /// or tag here must be mirrored in CalculateSize and InternalMergeFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Protection and CallerPid are fields 1 and 2, both signed int32. WriteInt32
          // sign-extends a negative value, so it takes 10 varint bytes.
          if (Protection != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Protection);
          }
          if (CallerPid != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(CallerPid);
          }
          if (TargetPid != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(TargetPid);
          }
          if (Syscall != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(Syscall);
          }
          if (SyscallArg != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(SyscallArg);
          }
          if (Verdict != 0) {
            output.WriteRawTag(56);
            output.WriteUInt32(Verdict);
          }
          if (IsSync != false) {
            output.WriteRawTag(64);
            output.WriteBool(IsSync);
          }
          if (Cmdline.Length != 0) {
            output.WriteRawTag(74);
            output.WriteString(Cmdline);
          }
          if (ImagePath.Length != 0) {
            output.WriteRawTag(82);
            output.WriteString(ImagePath);
          }
          if (SrcPath.Length != 0) {
            output.WriteRawTag(90);
            output.WriteString(SrcPath);
          }
          if (DstPath.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(DstPath);
          }
          if (WriteProtectionFlow != 0) {
            output.WriteRawTag(104);
            output.WriteUInt32(WriteProtectionFlow);
          }
          if (OpenMode != 0) {
            output.WriteRawTag(112);
            output.WriteUInt32(OpenMode);
          }
          if (Addr != 0UL) {
            output.WriteRawTag(120);
            output.WriteUInt64(Addr);
          }
          if (Length != 0UL) {
            // Writes a two-byte tag. Byte 128 carries the continuation bit with low bits 0, and
            // the following 1 adds 1 × 128, giving tag value 128, which is field 16 as a varint.
            output.WriteRawTag(128, 1);
            output.WriteUInt64(Length);
          }
          if (Prot != 0) {
            output.WriteRawTag(136, 1);
            output.WriteUInt32(Prot);
          }
          if (Flags != 0) {
            output.WriteRawTag(144, 1);
            output.WriteUInt32(Flags);
          }
          if (Offset != 0UL) {
            output.WriteRawTag(152, 1);
            output.WriteUInt64(Offset);
          }
          if (LibPath.Length != 0) {
            output.WriteRawTag(162, 1);
            output.WriteString(LibPath);
          }
          if (Fd != 0) {
            output.WriteRawTag(168, 1);
            output.WriteUInt32(Fd);
          }
          if (Sha256Hash.Length != 0) {
            output.WriteRawTag(178, 1);
            output.WriteString(Sha256Hash);
          }
          if (SourceProcessComponentType != 0) {
            output.WriteRawTag(184, 1);
            output.WriteUInt32(SourceProcessComponentType);
          }
          if (TargetProcessComponentType != 0) {
            output.WriteRawTag(192, 1);
            output.WriteUInt32(TargetProcessComponentType);
          }
          // Unknown fields are written back after the known ones, so tags this type does not
          // handle survive a parse-and-write round trip.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Sums each non-default field's tag length and encoded value length, using the same skip
        /// conditions as InternalWriteTo. For example, Protection = 1 and Cmdline = "ab" give (1 +
        /// 1) + (1 + 1 + 2) = 6: a tag and one varint byte, then a tag, a one-byte length prefix
        /// and two UTF-8 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          // A negative int32 counts as 10 bytes here. For example, CallerPid = -1 adds 1 + 10 =
          // 11.
          if (Protection != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Protection);
          }
          if (CallerPid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CallerPid);
          }
          if (TargetPid != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetPid);
          }
          if (Syscall != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Syscall);
          }
          if (SyscallArg != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(SyscallArg);
          }
          if (Verdict != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Verdict);
          }
          if (IsSync != false) {
            // A bool is a one-byte varint, so a set IsSync costs the tag plus one byte. False is
            // never written.
            size += 1 + 1;
          }
          if (Cmdline.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Cmdline);
          }
          if (ImagePath.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ImagePath);
          }
          if (SrcPath.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(SrcPath);
          }
          if (DstPath.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(DstPath);
          }
          if (WriteProtectionFlow != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WriteProtectionFlow);
          }
          if (OpenMode != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpenMode);
          }
          if (Addr != 0UL) {
            size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Addr);
          }
          if (Length != 0UL) {
            // From field 16 on, the tag costs 2 bytes, matching the two-byte WriteRawTag calls in
            // InternalWriteTo.
            size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Length);
          }
          if (Prot != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Prot);
          }
          if (Flags != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Flags);
          }
          if (Offset != 0UL) {
            size += 2 + pb::CodedOutputStream.ComputeUInt64Size(Offset);
          }
          if (LibPath.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(LibPath);
          }
          if (Fd != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(Fd);
          }
          if (Sha256Hash.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(Sha256Hash);
          }
          if (SourceProcessComponentType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SourceProcessComponentType);
          }
          if (TargetProcessComponentType != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(TargetProcessComponentType);
          }
          // Unknown fields are counted so the total matches what InternalWriteTo emits after the
          // known fields.
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Copies into this message each field of other that is not at its default, leaves the rest
        /// untouched, and combines the unknown field sets. A null other does nothing. Because
        /// defaults are skipped, merging cannot reset a field: if this has TargetPid 7 and other
        /// has TargetPid 0, the result keeps 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(LinuxAntiTamperingDetails other) {
          if (other == null) {
            return;
          }
          if (other.Protection != 0) {
            Protection = other.Protection;
          }
          if (other.CallerPid != 0) {
            CallerPid = other.CallerPid;
          }
          if (other.TargetPid != 0) {
            TargetPid = other.TargetPid;
          }
          if (other.Syscall != 0) {
            Syscall = other.Syscall;
          }
          if (other.SyscallArg != 0) {
            SyscallArg = other.SyscallArg;
          }
          if (other.Verdict != 0) {
            Verdict = other.Verdict;
          }
          if (other.IsSync != false) {
            IsSync = other.IsSync;
          }
          if (other.Cmdline.Length != 0) {
            Cmdline = other.Cmdline;
          }
          if (other.ImagePath.Length != 0) {
            ImagePath = other.ImagePath;
          }
          if (other.SrcPath.Length != 0) {
            SrcPath = other.SrcPath;
          }
          if (other.DstPath.Length != 0) {
            DstPath = other.DstPath;
          }
          if (other.WriteProtectionFlow != 0) {
            WriteProtectionFlow = other.WriteProtectionFlow;
          }
          if (other.OpenMode != 0) {
            OpenMode = other.OpenMode;
          }
          if (other.Addr != 0UL) {
            Addr = other.Addr;
          }
          if (other.Length != 0UL) {
            Length = other.Length;
          }
          if (other.Prot != 0) {
            Prot = other.Prot;
          }
          if (other.Flags != 0) {
            Flags = other.Flags;
          }
          if (other.Offset != 0UL) {
            Offset = other.Offset;
          }
          if (other.LibPath.Length != 0) {
            LibPath = other.LibPath;
          }
          if (other.Fd != 0) {
            Fd = other.Fd;
          }
          if (other.Sha256Hash.Length != 0) {
            Sha256Hash = other.Sha256Hash;
          }
          if (other.SourceProcessComponentType != 0) {
            SourceProcessComponentType = other.SourceProcessComponentType;
          }
          if (other.TargetProcessComponentType != 0) {
            TargetProcessComponentType = other.TargetProcessComponentType;
          }
          // The library call returns the combined set, and that result replaces the current field.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Parses from a CodedInputStream into this existing instance, and the stream calls
        /// InternalMergeFrom below through IBufferMessage. Fields already set are overwritten only
        /// by values present in the input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
        /// length limit. It dispatches on the full tag value, so a known field number arriving with
        /// a different wire type matches no case and is stored as unknown. When a field repeats,
        /// the later value wins because each case simply assigns. Values go through the property
        /// setters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              // Any tag without a case, such as 40, is read whole and kept in _unknownFields.
              // InternalWriteTo then re-emits it and CalculateSize counts it.
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                Protection = input.ReadInt32();
                break;
              }
              case 16: {
                CallerPid = input.ReadInt32();
                break;
              }
              case 24: {
                TargetPid = input.ReadInt32();
                break;
              }
              case 32: {
                Syscall = input.ReadInt32();
                break;
              }
              case 48: {
                SyscallArg = input.ReadInt32();
                break;
              }
              case 56: {
                Verdict = input.ReadUInt32();
                break;
              }
              case 64: {
                IsSync = input.ReadBool();
                break;
              }
              case 74: {
                Cmdline = input.ReadString();
                break;
              }
              case 82: {
                ImagePath = input.ReadString();
                break;
              }
              case 90: {
                SrcPath = input.ReadString();
                break;
              }
              case 98: {
                DstPath = input.ReadString();
                break;
              }
              case 104: {
                WriteProtectionFlow = input.ReadUInt32();
                break;
              }
              case 112: {
                OpenMode = input.ReadUInt32();
                break;
              }
              case 120: {
                Addr = input.ReadUInt64();
                break;
              }
              // ReadTag decodes the two bytes 128, 1 into the single value 128, so the two-byte
              // tags appear in this switch as plain integers from 128 to 192.
              case 128: {
                Length = input.ReadUInt64();
                break;
              }
              case 136: {
                Prot = input.ReadUInt32();
                break;
              }
              case 144: {
                Flags = input.ReadUInt32();
                break;
              }
              case 152: {
                Offset = input.ReadUInt64();
                break;
              }
              case 162: {
                LibPath = input.ReadString();
                break;
              }
              case 168: {
                Fd = input.ReadUInt32();
                break;
              }
              case 178: {
                Sha256Hash = input.ReadString();
                break;
              }
              case 184: {
                SourceProcessComponentType = input.ReadUInt32();
                break;
              }
              case 192: {
                TargetProcessComponentType = input.ReadUInt32();
                break;
              }
            }
          }
        }
      }

      public sealed partial class LinuxSoprotDetails : pb::IMessage<LinuxSoprotDetails>, pb::IBufferMessage {
        /// <summary>
        /// Holds fields read with tags this type does not recognise. It stays null until one is
        /// kept, and the copy constructor clones it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Exposes the static _parser, which builds new instances of this type for parsing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<LinuxSoprotDetails> Parser { get { return _parser; } }

        /// <summary>
        /// Looked up by position in SecurityEvent's nested message list. The index must stay in
        /// step with the order of nested types in the schema descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::TrapsCommon.Proto.SecurityEvent.Descriptor.NestedTypes[21]; }
        }

        /// <summary>
        /// Explicit interface form, so callers holding an IMessage get the same static descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Leaves every field at its default: numbers at zero, strings empty and sub-messages null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public LinuxSoprotDetails() {
        }

        /// <summary>
        /// Makes a deep copy. Numbers and strings are assigned directly, while each sub-message is
        /// cloned when present and left null when absent, so later changes inside the copy's
        /// sub-messages do not reach the source. Unknown fields are cloned as well. A null other
        /// throws NullReferenceException at the first field read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public LinuxSoprotDetails(LinuxSoprotDetails other) : this() {
          fileIndex_ = other.fileIndex_;
          mode_ = other.mode_;
          returnAddress_ = other.returnAddress_;
          owner_ = other.owner_;
          group_ = other.group_;
          // The null test keeps an absent sub-message absent instead of calling Clone on null.
          fstype_ = other.fstype_ != null ? other.fstype_.Clone() : null;
          violation_ = other.violation_ != null ? other.violation_.Clone() : null;
          event_ = other.event_ != null ? other.event_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Returns an independent copy made by the copy constructor above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public LinuxSoprotDetails Clone() {
          return new LinuxSoprotDetails(this);
        }

        /// <summary>Field number for the "FileIndex" field.</summary>
        public const int FileIndexFieldNumber = 1;
        /// <summary>
        /// Field 1, a signed int that defaults to 0.
        /// </summary>
        private int fileIndex_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int FileIndex {
          get { return fileIndex_; }
          set {
            fileIndex_ = value;
          }
        }

        /// <summary>Field number for the "Mode" field.</summary>
        public const int ModeFieldNumber = 2;
        /// <summary>
        /// Field 2. It starts as an empty string rather than null, and the setter keeps it
        /// non-null, so its Length can be read without a check.
        /// </summary>
        private string mode_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string Mode {
          get { return mode_; }
          set {
            mode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "returnAddress" field.</summary>
        public const int ReturnAddressFieldNumber = 3;
        /// <summary>
        /// Field 3, held as text. No format is parsed or checked here, and null is rejected by the
        /// setter.
        /// </summary>
        private string returnAddress_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string ReturnAddress {
          get { return returnAddress_; }
          set {
            returnAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "owner" field.</summary>
        public const int OwnerFieldNumber = 4;
        /// <summary>
        /// Field 4, unsigned, defaulting to 0.
        /// </summary>
        private uint owner_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Owner {
          get { return owner_; }
          set {
            owner_ = value;
          }
        }

        /// <summary>Field number for the "group" field.</summary>
        public const int GroupFieldNumber = 5;
        /// <summary>
        /// Field 5, unsigned, defaulting to 0.
        /// </summary>
        private uint group_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint Group {
          get { return group_; }
          set {
            group_ = value;
          }
        }

        /// <summary>Field number for the "fstype" field.</summary>
        public const int FstypeFieldNumber = 6;
        /// <summary>
        /// Sub-message field 6, where null means absent. Unlike the string setters, its setter
        /// stores null without a check.
        /// </summary>
        private global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSoprotDetails.Types.FsType fstype_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSoprotDetails.Types.FsType Fstype {
          get { return fstype_; }
          set {
            fstype_ = value;
          }
        }

        /// <summary>Field number for the "violation" field.</summary>
        public const int ViolationFieldNumber = 7;
        /// <summary>
        /// Sub-message field 7, null until set. The copy constructor clones it when present.
        /// </summary>
        private global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSoprotDetails.Types.Violation violation_;

        /// <summary>Field number for the "event" field.</summary>
        public const int EventFieldNumber = 8;
        /// <summary>
        /// Sub-message field 8, null until set and copied the same way as violation_.
        /// </summary>
        private global::TrapsCommon.Proto.SecurityEvent.Types.LinuxSoprotDetails.Types.EventType event_;
      }

    }
    #endregion

  }
}

#endregion Designer generated code
