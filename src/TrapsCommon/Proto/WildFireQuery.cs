/*
 * Holds one file query as a protobuf message: a hash, a process id, a path, a file type, a file
 * size, a container hash and the source of the query. Instances come from the constructor or the
 * static Parser, are filled through the property setters or MergeFrom, and are written with
 * WriteTo. CalculateSize predicts WriteTo's output length by applying the same per-field checks.
 * Any field at its default value (empty string, zero, KInvalid or KUnknown) is left out of
 * writing, hashing and merging, so a default value looks the same as an absent one. Tags this type
 * does not declare are kept in _unknownFields and written back out on WriteTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto {

  /// <summary>WF query to be sent</summary>
  public sealed partial class WildFireQuery : pb::IMessage<WildFireQuery> {
    /// <summary>
    /// The factory makes a fresh empty instance for every message the parser reads.
    /// </summary>
    private static readonly pb::MessageParser<WildFireQuery> _parser = new pb::MessageParser<WildFireQuery>(() => new WildFireQuery());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every use below is
    /// null-checked.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public static pb::MessageParser<WildFireQuery> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the shared reflection descriptor's message list, so
      // it depends on the message order there.
      get { return global::TrapsCommon.Proto.TrapsCommonReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public static class Types {
      /// <summary>
      /// KUnknown has wire value 0, which is the default, so a query left at KUnknown sends no
      /// source field at all.
      /// </summary>
      public enum Source {
        /// <summary>
        /// Not known
        /// </summary>
        [pbr::OriginalName("kUnknown")] KUnknown = 0,
        [pbr::OriginalName("kScanning")] KScanning = 1,
        /// <summary>
        /// Deferred/non-realtime query
        /// </summary>
        [pbr::OriginalName("kDeferred")] KDeferred = 2,
        /// <summary>
        /// Realtime query
        /// </summary>
        [pbr::OriginalName("kRealtime")] KRealtime = 3,
        [pbr::OriginalName("kOnDemandScanning")] KOnDemandScanning = 4,
      }
    }
    #region Constructors
    public WildFireQuery() {
      OnConstruction();
    }

    /// <summary>
    /// Strings are immutable, so copying the references is enough. The unknown field set is cloned
    /// so the copy does not share it with other.
    /// </summary>
    public WildFireQuery(WildFireQuery other) : this() {
      hash_ = other.hash_;
      pid_ = other.pid_;
      path_ = other.path_;
      fileType_ = other.fileType_;
      fileSize_ = other.fileSize_;
      containerHash_ = other.containerHash_;
      source_ = other.source_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public WildFireQuery Clone() {
      return new WildFireQuery(this);
    }

    partial void OnConstruction();
    #endregion

    #region Fields
    public const int HashFieldNumber = 1;
    private string hash_ = "";
    public string Hash {
      get { return hash_; }
      set {
        // A null value throws from CheckNotNull. Use an empty string to mean unset, which also
        // keeps the field off the wire.
        hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PidFieldNumber = 2;
    private uint pid_;
    public uint Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    public const int PathFieldNumber = 3;
    private string path_ = "";
    public string Path {
      get { return path_; }
      set {
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FileTypeFieldNumber = 4;
    /// <summary>
    /// KInvalid is the default, and every method below treats it as unset.
    /// </summary>
    private global::TrapsCommon.Proto.ExecutableFileTypes fileType_ = global::TrapsCommon.Proto.ExecutableFileTypes.KInvalid;
    public global::TrapsCommon.Proto.ExecutableFileTypes FileType {
      get { return fileType_; }
      set {
        fileType_ = value;
      }
    }

    public const int FileSizeFieldNumber = 5;
    private ulong fileSize_;
    public ulong FileSize {
      get { return fileSize_; }
      set {
        fileSize_ = value;
      }
    }

    public const int ContainerHashFieldNumber = 6;
    private string containerHash_ = "";
    public string ContainerHash {
      get { return containerHash_; }
      set {
        containerHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SourceFieldNumber = 7;
    private global::TrapsCommon.Proto.WildFireQuery.Types.Source source_ = global::TrapsCommon.Proto.WildFireQuery.Types.Source.KUnknown;
    public global::TrapsCommon.Proto.WildFireQuery.Types.Source Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    #endregion

    #region Equals and hash code

    public override bool Equals(object other) {
      return Equals(other as WildFireQuery);
    }

    public bool Equals(WildFireQuery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string fields are compared by value, and the enums and numbers are compared directly.
      // Two messages are equal only if all seven fields and their unknown fields match.
      if (Hash != other.Hash) return false;
      if (Pid != other.Pid) return false;
      if (Path != other.Path) return false;
      if (FileType != other.FileType) return false;
      if (FileSize != other.FileSize) return false;
      if (ContainerHash != other.ContainerHash) return false;
      if (Source != other.Source) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Each non-default field is XORed into a seed of 1, so default fields add nothing. For
      // example, a query with only Pid = 5 hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (Hash.Length != 0) hash ^= Hash.GetHashCode();
      if (Pid != 0) hash ^= Pid.GetHashCode();
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      if (FileType != global::TrapsCommon.Proto.ExecutableFileTypes.KInvalid) hash ^= FileType.GetHashCode();
      if (FileSize != 0UL) hash ^= FileSize.GetHashCode();
      if (ContainerHash.Length != 0) hash ^= ContainerHash.GetHashCode();
      if (Source != global::TrapsCommon.Proto.WildFireQuery.Types.Source.KUnknown) hash ^= Source.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    #endregion

    #region Serialization Methods

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. For example, Hash is field 1,
    /// length-delimited (type 2), so 1&lt;&lt;3|2 = 10. Pid is field 2, varint (type 0), so
    /// 2&lt;&lt;3|0 = 16.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Hash.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Hash);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Pid);
      }
      if (Path.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Path);
      }
      if (FileType != global::TrapsCommon.Proto.ExecutableFileTypes.KInvalid) {
        output.WriteRawTag(32);
        // An enum is written as the varint of its integer value.
        output.WriteEnum((int) FileType);
      }
      if (FileSize != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(FileSize);
      }
      if (ContainerHash.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ContainerHash);
      }
      if (Source != global::TrapsCommon.Proto.WildFireQuery.Types.Source.KUnknown) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Source);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Each present field adds one byte for its tag, since every tag here is below 128, plus the
    /// size of its value. The conditions must match WriteTo exactly, or a buffer sized from this
    /// result will be wrong. For example, Pid = 300 is a 2-byte varint, so it adds 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Hash.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Pid);
      }
      if (Path.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (FileType != global::TrapsCommon.Proto.ExecutableFileTypes.KInvalid) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FileType);
      }
      if (FileSize != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(FileSize);
      }
      if (ContainerHash.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContainerHash);
      }
      if (Source != global::TrapsCommon.Proto.WildFireQuery.Types.Source.KUnknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Source);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-default in other, so a merge can never reset a field
    /// back to its default. A null other is ignored.
    /// </summary>
    public void MergeFrom(WildFireQuery other) {
      if (other == null) {
        return;
      }
      if (other.Hash.Length != 0) {
        Hash = other.Hash;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      if (other.FileType != global::TrapsCommon.Proto.ExecutableFileTypes.KInvalid) {
        FileType = other.FileType;
      }
      if (other.FileSize != 0UL) {
        FileSize = other.FileSize;
      }
      if (other.ContainerHash.Length != 0) {
        ContainerHash = other.ContainerHash;
      }
      if (other.Source != global::TrapsCommon.Proto.WildFireQuery.Types.Source.KUnknown) {
        Source = other.Source;
      }
      // Combines both unknown field sets instead of replacing this one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. If a field appears more than once,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is preserved here. That includes a declared field arriving with
            // another wire type, such as field 1 as a varint with tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Hash = input.ReadString();
            break;
          }
          case 16: {
            Pid = input.ReadUInt32();
            break;
          }
          case 26: {
            Path = input.ReadString();
            break;
          }
          case 32: {
            // The cast goes straight into the backing field, so any integer read is kept as it is,
            // even one the enum does not name.
            fileType_ = (global::TrapsCommon.Proto.ExecutableFileTypes) input.ReadEnum();
            break;
          }
          case 40: {
            FileSize = input.ReadUInt64();
            break;
          }
          case 50: {
            ContainerHash = input.ReadString();
            break;
          }
          case 56: {
            source_ = (global::TrapsCommon.Proto.WildFireQuery.Types.Source) input.ReadEnum();
            break;
          }
        }
      }
    }

    #endregion

  }

}

#endregion Designer generated code
