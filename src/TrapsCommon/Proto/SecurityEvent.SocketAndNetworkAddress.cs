/*
 * Holds three protocol-buffer message classes nested under SecurityEvent.Types (Socket,
 * NetworkAddress and LinuxContainer), each keeping its fields in private backing fields behind
 * properties. Socket and NetworkAddress serialize through InternalWriteTo and parse through
 * InternalMergeFrom, and CalculateSize must add up to exactly the bytes InternalWriteTo emits.
 * Plain scalar and string fields follow proto3 rules: default values are skipped on write and
 * never overwrite on merge. Nullable fields travel as wrapper sub-messages, so null means absent
 * while 0, "" or false are real values. Unrecognized tags are kept in _unknownFields and written
 * back out, so a parse-then-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TrapsCommon.Proto
{

	public sealed partial class SecurityEvent : pb::IMessage<SecurityEvent>
      , pb::IBufferMessage
	{

		#region Nested types
		/// <summary>Container for nested types declared in the SecurityEvent message type.</summary>
		public static partial class Types
		{
			#region Messages

			public sealed partial class Socket : pb::IMessage<Socket>
              , pb::IBufferMessage
			{
				/// <summary>
				/// Plain varint field 2 (tag 16); zero is the proto3 default, so a port of 0 is
				/// never written and reads back the same as an absent field.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public uint LocalPort {
					get { return localPort_; }
					set {
						localPort_ = value;
					}
				}

				/// <summary>
				/// The setter rejects null through CheckNotNull, which lets Equals, GetHashCode,
				/// CalculateSize and InternalWriteTo call Length without a null check; clear the
				/// field with "" instead of null.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string RemoteAddress {
					get { return remoteAddress_; }
					set {
						remoteAddress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>
				/// Varint field 4 (tag 32); like LocalPort, zero is skipped on write and ignored by
				/// MergeFrom(Socket).
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public uint RemotePort {
					get { return remotePort_; }
					set {
						remotePort_ = value;
					}
				}

				/// <summary>
				/// Length-delimited field 5 (tag 42); null is rejected here just as for
				/// RemoteAddress.
				/// </summary>
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string LocalProcessInstanceId {
					get { return localProcessInstanceId_; }
					set {
						localProcessInstanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>
				/// Tag 50 is field 6 shifted left by 3 with wire type 2. The string is wrapped in
				/// its own sub-message, so an empty string is still written and reads back as
				/// present.
				/// </summary>
				private static readonly pb::FieldCodec<string> _single_connectionId_codec = pb::FieldCodec.ForClassWrapper<string>(50);
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string ConnectionId {
					get { return connectionId_; }
					set {
						connectionId_ = value;
					}
				}

				/// <summary>
				/// Tag 58 is field 7. The wrapper codec lets null (absent) and 0 (explicitly zero)
				/// survive a round trip as different states.
				/// </summary>
				private static readonly pb::FieldCodec<int?> _single_terminated_codec = pb::FieldCodec.ForStructWrapper<int>(58);
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public int? Terminated {
					get { return terminated_; }
					set {
						terminated_ = value;
					}
				}

				/// <summary>
				/// Tag 66 is field 8; null means absent, and "" is a present but empty value.
				/// </summary>
				private static readonly pb::FieldCodec<string> _single_terminationReportId_codec = pb::FieldCodec.ForClassWrapper<string>(66);
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string TerminationReportId {
					get { return terminationReportId_; }
					set {
						terminationReportId_ = value;
					}
				}

				/// <summary>
				/// Tag 74 is field 9; the bool? has three states (null, false, true), and each one
				/// is preserved on the wire.
				/// </summary>
				private static readonly pb::FieldCodec<bool?> _single_isServer_codec = pb::FieldCodec.ForStructWrapper<bool>(74);
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public bool? IsServer {
					get { return isServer_; }
					set {
						isServer_ = value;
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override bool Equals(object other) {
					// A null or an object of another type becomes null through the as cast, so the
					// typed overload returns false for it.
					return Equals(other as Socket);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public bool Equals(Socket other) {
					// Compares every property, then the unknown fields. C# lifted comparison
					// treats a null nullable as different from 0, "" or false, so an absent
					// wrapper field never equals a present default one.
					if (ReferenceEquals(other, null)) {
						return false;
					}
					if (ReferenceEquals(other, this)) {
						return true;
					}
					if (LocalAddress != other.LocalAddress) return false;
					if (LocalPort != other.LocalPort) return false;
					if (RemoteAddress != other.RemoteAddress) return false;
					if (RemotePort != other.RemotePort) return false;
					if (LocalProcessInstanceId != other.LocalProcessInstanceId) return false;
					if (ConnectionId != other.ConnectionId) return false;
					if (Terminated != other.Terminated) return false;
					if (TerminationReportId != other.TerminationReportId) return false;
					if (IsServer != other.IsServer) return false;
					return Equals(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override int GetHashCode() {
					// Starts at 1 and XORs in only the fields that would be written. A message
					// holding nothing but defaults hashes to 1, which agrees with Equals treating
					// such messages as equal.
					int hash = 1;
					if (LocalAddress.Length != 0) hash ^= LocalAddress.GetHashCode();
					if (LocalPort != 0) hash ^= LocalPort.GetHashCode();
					if (RemoteAddress.Length != 0) hash ^= RemoteAddress.GetHashCode();
					if (RemotePort != 0) hash ^= RemotePort.GetHashCode();
					if (LocalProcessInstanceId.Length != 0) hash ^= LocalProcessInstanceId.GetHashCode();
					if (connectionId_ != null) hash ^= ConnectionId.GetHashCode();
					if (terminated_ != null) hash ^= Terminated.GetHashCode();
					if (terminationReportId_ != null) hash ^= TerminationReportId.GetHashCode();
					if (isServer_ != null) hash ^= IsServer.GetHashCode();
					if (_unknownFields != null) {
						hash ^= _unknownFields.GetHashCode();
					}
					return hash;
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override string ToString() {
					// Renders the message as JSON text through the protobuf JsonFormatter, for
					// logs and debugging.
					return pb::JsonFormatter.ToDiagnosticString(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void WriteTo(pb::CodedOutputStream output) {
					// Routes through WriteRawMessage, which calls the
					// IBufferMessage.InternalWriteTo below.
					output.WriteRawMessage(this);
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
					// Fields go out in ascending field-number order, each behind the same default
					// or null test that CalculateSize uses. A test added here without the matching
					// term in CalculateSize would make a containing message write a wrong length
					// prefix.
					if (LocalAddress.Length != 0) {
						output.WriteRawTag(10);
						output.WriteString(LocalAddress);
					}
					if (LocalPort != 0) {
						output.WriteRawTag(16);
						output.WriteUInt32(LocalPort);
					}
					if (RemoteAddress.Length != 0) {
						output.WriteRawTag(26);
						output.WriteString(RemoteAddress);
					}
					if (RemotePort != 0) {
						output.WriteRawTag(32);
						output.WriteUInt32(RemotePort);
					}
					if (LocalProcessInstanceId.Length != 0) {
						output.WriteRawTag(42);
						output.WriteString(LocalProcessInstanceId);
					}
					// Wrapper fields are written whenever they are non-null, even when the value
					// is "", 0 or false, because presence is what they carry.
					if (connectionId_ != null) {
						_single_connectionId_codec.WriteTagAndValue(ref output, ConnectionId);
					}
					if (terminated_ != null) {
						_single_terminated_codec.WriteTagAndValue(ref output, Terminated);
					}
					if (terminationReportId_ != null) {
						_single_terminationReportId_codec.WriteTagAndValue(ref output, TerminationReportId);
					}
					if (isServer_ != null) {
						_single_isServer_codec.WriteTagAndValue(ref output, IsServer);
					}
					// Unknown fields go after the known ones, so data from tags this class does
					// not recognize is written back out unchanged.
					if (_unknownFields != null) {
						_unknownFields.WriteTo(ref output);
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public int CalculateSize() {
					int size = 0;
					if (LocalAddress.Length != 0) {
						size += 1 + pb::CodedOutputStream.ComputeStringSize(LocalAddress);
					}
					if (LocalPort != 0) {
						size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LocalPort);
					}
					if (RemoteAddress.Length != 0) {
						size += 1 + pb::CodedOutputStream.ComputeStringSize(RemoteAddress);
					}
					if (RemotePort != 0) {
						size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RemotePort);
					}
					if (LocalProcessInstanceId.Length != 0) {
						size += 1 + pb::CodedOutputStream.ComputeStringSize(LocalProcessInstanceId);
					}
					// The codec's size already includes the tag and the wrapper sub-message
					// framing, so no separate 1 is added here.
					if (connectionId_ != null) {
						size += _single_connectionId_codec.CalculateSizeWithTag(ConnectionId);
					}
					if (terminated_ != null) {
						size += _single_terminated_codec.CalculateSizeWithTag(Terminated);
					}
					if (terminationReportId_ != null) {
						size += _single_terminationReportId_codec.CalculateSizeWithTag(TerminationReportId);
					}
					if (isServer_ != null) {
						size += _single_isServer_codec.CalculateSizeWithTag(IsServer);
					}
					if (_unknownFields != null) {
						size += _unknownFields.CalculateSize();
					}
					return size;
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(Socket other) {
					// Merging a null source is a no-op and does not throw.
					if (other == null) {
						return;
					}
					// Plain fields are copied only when the source holds a non-default value, so a
					// merge can never reset a field back to "" or 0.
					if (other.LocalAddress.Length != 0) {
						LocalAddress = other.LocalAddress;
					}
					if (other.LocalPort != 0) {
						LocalPort = other.LocalPort;
					}
					if (other.RemoteAddress.Length != 0) {
						RemoteAddress = other.RemoteAddress;
					}
					if (other.RemotePort != 0) {
						RemotePort = other.RemotePort;
					}
					if (other.LocalProcessInstanceId.Length != 0) {
						LocalProcessInstanceId = other.LocalProcessInstanceId;
					}
					// A present wrapper value is taken when this field is absent or the incoming
					// value is not the default. For example, if this.Terminated is 5 and
					// other.Terminated is 0, the result stays 5; if this.Terminated is null, the 0
					// is copied and the field becomes present.
					if (other.connectionId_ != null) {
						if (connectionId_ == null || other.ConnectionId != "") {
							ConnectionId = other.ConnectionId;
						}
					}
					if (other.terminated_ != null) {
						if (terminated_ == null || other.Terminated != 0) {
							Terminated = other.Terminated;
						}
					}
					if (other.terminationReportId_ != null) {
						if (terminationReportId_ == null || other.TerminationReportId != "") {
							TerminationReportId = other.TerminationReportId;
						}
					}
					if (other.isServer_ != null) {
						if (isServer_ == null || other.IsServer != false) {
							IsServer = other.IsServer;
						}
					}
					// Combines both sets of unhandled tags, so unknown data from either message is
					// kept.
					_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(pb::CodedInputStream input) {
					// ReadRawMessage drives the IBufferMessage.InternalMergeFrom below; values
					// read from the stream merge into the current contents rather than replacing
					// the whole message.
					input.ReadRawMessage(this);
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
					// ReadTag returns 0 at the end of the input, which ends the loop; each case
					// reads exactly one field value.
					uint tag;
					while ((tag = input.ReadTag()) != 0) {
						switch(tag) {
							// Any tag not listed below, including a known field number arriving
							// with an unexpected wire type, is stored in _unknownFields instead of
							// being dropped.
							default:
								_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
								break;
							// When the same tag repeats, each occurrence overwrites the earlier
							// one, so the last value read wins.
							case 10: {
								LocalAddress = input.ReadString();
								break;
							}
							case 16: {
								LocalPort = input.ReadUInt32();
								break;
							}
							case 26: {
								RemoteAddress = input.ReadString();
								break;
							}
							case 32: {
								RemotePort = input.ReadUInt32();
								break;
							}
							case 42: {
								LocalProcessInstanceId = input.ReadString();
								break;
							}
							// Follows the same rule as MergeFrom(Socket): an empty string read
							// after a non-empty one leaves the earlier value in place.
							case 50: {
								string value = _single_connectionId_codec.Read(ref input);
								if (connectionId_ == null || value != "") {
									ConnectionId = value;
								}
								break;
							}
							case 58: {
								int? value = _single_terminated_codec.Read(ref input);
								if (terminated_ == null || value != 0) {
									Terminated = value;
								}
								break;
							}
							case 66: {
								string value = _single_terminationReportId_codec.Read(ref input);
								if (terminationReportId_ == null || value != "") {
									TerminationReportId = value;
								}
								break;
							}
							case 74: {
								bool? value = _single_isServer_codec.Read(ref input);
								if (isServer_ == null || value != false) {
									IsServer = value;
								}
								break;
							}
						}
					}
				}

				/// <summary>
				/// Shared parser; its factory creates an empty Socket for each parse to fill
				/// through MergeFrom.
				/// </summary>
				private static readonly pb::MessageParser<Socket> _parser = new pb::MessageParser<Socket>(() => new Socket());
			}

			public sealed partial class NetworkAddress : pb::IMessage<NetworkAddress>
              , pb::IBufferMessage
			{
				/// <summary>
				/// NetworkAddress pairs an address string and port with an optional blocked code
				/// and an optional report id. It uses the same write, size, merge and parse rules
				/// as Socket.
				/// </summary>
				private static readonly pb::MessageParser<NetworkAddress> _parser = new pb::MessageParser<NetworkAddress>(() => new NetworkAddress());
				/// <summary>
				/// Holds tags this class does not recognize; it stays null until one is read or
				/// merged in.
				/// </summary>
				private pb::UnknownFieldSet _unknownFields;

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pb::MessageParser<NetworkAddress> Parser { get { return _parser; } }

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pbr::MessageDescriptor Descriptor {
					// Index 9 is this message's position in SecurityEvent's nested-type list; it
					// must match the schema's declaration order or reflection would return the
					// wrong type.
					get { return SecurityEvent.Descriptor.NestedTypes[9]; }
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				pbr::MessageDescriptor pb::IMessage.Descriptor {
					// The explicit interface member returns the same static descriptor, so
					// reflection through IMessage and direct access agree.
					get { return Descriptor; }
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public NetworkAddress() {
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public NetworkAddress(NetworkAddress other) : this() {
					// Strings and int? are immutable or copied by value, so sharing them with the
					// source is enough for an independent copy; only the unknown-field set needs
					// Clone.
					address_ = other.address_;
					port_ = other.port_;
					Blocked = other.Blocked;
					BlockReportId = other.BlockReportId;
					_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public NetworkAddress Clone() {
					// The copy constructor does the work, so the clone equals the original under
					// Equals and can be changed without affecting it.
					return new NetworkAddress(this);
				}

				/// <summary>Field number for the "address" field.</summary>
				public const int AddressFieldNumber = 1;
				/// <summary>
				/// Starts as "" rather than null, matching the non-null rule enforced by the
				/// Address setter.
				/// </summary>
				private string address_ = "";
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string Address {
					get { return address_; }
					set {
						// A null here throws; use "" to clear the address.
						address_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>Field number for the "port" field.</summary>
				public const int PortFieldNumber = 2;
				/// <summary>
				/// Varint field 2 (tag 16); a port of 0 is not written.
				/// </summary>
				private uint port_;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public uint Port {
					get { return port_; }
					set {
						port_ = value;
					}
				}

				/// <summary>Field number for the "blocked" field.</summary>
				public const int BlockedFieldNumber = 3;
				/// <summary>
				/// Tag 26 is field 3 with wire type 2. The same number means a plain string in
				/// Socket, since each message numbers its fields separately.
				/// </summary>
				private static readonly pb::FieldCodec<int?> _single_blocked_codec = pb::FieldCodec.ForStructWrapper<int>(26);
				private int? blocked_;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public int? Blocked {
					get { return blocked_; }
					set {
						blocked_ = value;
					}
				}

				/// <summary>Field number for the "block_report_id" field.</summary>
				public const int BlockReportIdFieldNumber = 4;
				private static readonly pb::FieldCodec<string> _single_blockReportId_codec = pb::FieldCodec.ForClassWrapper<string>(34);
				/// <summary>
				/// Starts null, meaning absent; the setter accepts null to clear it again.
				/// </summary>
				private string blockReportId_;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string BlockReportId {
					get { return blockReportId_; }
					set {
						blockReportId_ = value;
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override bool Equals(object other) {
					// Objects of any other type compare unequal through the as cast.
					return Equals(other as NetworkAddress);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public bool Equals(NetworkAddress other) {
					if (ReferenceEquals(other, null)) {
						return false;
					}
					if (ReferenceEquals(other, this)) {
						return true;
					}
					// Checks Address, Port and the two nullable fields in turn; a null Blocked
					// differs from a Blocked of 0.
					if (Address != other.Address) return false;
					if (Port != other.Port) return false;
					if (Blocked != other.Blocked) return false;
					if (BlockReportId != other.BlockReportId) return false;
					return Equals(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override int GetHashCode() {
					// XORs only the written fields into a seed of 1; an empty NetworkAddress
					// hashes to 1.
					int hash = 1;
					if (Address.Length != 0) hash ^= Address.GetHashCode();
					if (Port != 0) hash ^= Port.GetHashCode();
					if (blocked_ != null) hash ^= Blocked.GetHashCode();
					if (blockReportId_ != null) hash ^= BlockReportId.GetHashCode();
					if (_unknownFields != null) {
						hash ^= _unknownFields.GetHashCode();
					}
					return hash;
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public override string ToString() {
					return pb::JsonFormatter.ToDiagnosticString(this);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void WriteTo(pb::CodedOutputStream output) {
					// Delegates to InternalWriteTo through WriteRawMessage.
					output.WriteRawMessage(this);
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
					// The write order and the conditions here must stay aligned with CalculateSize
					// below.
					if (Address.Length != 0) {
						output.WriteRawTag(10);
						output.WriteString(Address);
					}
					if (Port != 0) {
						output.WriteRawTag(16);
						output.WriteUInt32(Port);
					}
					if (blocked_ != null) {
						_single_blocked_codec.WriteTagAndValue(ref output, Blocked);
					}
					if (blockReportId_ != null) {
						_single_blockReportId_codec.WriteTagAndValue(ref output, BlockReportId);
					}
					if (_unknownFields != null) {
						_unknownFields.WriteTo(ref output);
					}
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public int CalculateSize() {
					// Example: Address "" and Port 80 give 0 + (1 + 1) = 2 bytes, plus any wrapper
					// and unknown-field bytes.
					int size = 0;
					if (Address.Length != 0) {
						size += 1 + pb::CodedOutputStream.ComputeStringSize(Address);
					}
					if (Port != 0) {
						size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Port);
					}
					if (blocked_ != null) {
						size += _single_blocked_codec.CalculateSizeWithTag(Blocked);
					}
					if (blockReportId_ != null) {
						size += _single_blockReportId_codec.CalculateSizeWithTag(BlockReportId);
					}
					if (_unknownFields != null) {
						size += _unknownFields.CalculateSize();
					}
					return size;
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(NetworkAddress other) {
					// A null source is ignored.
					if (other == null) {
						return;
					}
					if (other.Address.Length != 0) {
						Address = other.Address;
					}
					if (other.Port != 0) {
						Port = other.Port;
					}
					// Blocked keeps a non-zero value against an incoming 0, and takes the 0 only
					// when it was absent before.
					if (other.blocked_ != null) {
						if (blocked_ == null || other.Blocked != 0) {
							Blocked = other.Blocked;
						}
					}
					if (other.blockReportId_ != null) {
						if (blockReportId_ == null || other.BlockReportId != "") {
							BlockReportId = other.BlockReportId;
						}
					}
					_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public void MergeFrom(pb::CodedInputStream input) {
					input.ReadRawMessage(this);
				}
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
					// Reads tags until ReadTag returns 0; an unrecognized tag goes to
					// _unknownFields.
					uint tag;
					while ((tag = input.ReadTag()) != 0) {
						switch(tag) {
							default:
								_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
								break;
							case 10: {
								Address = input.ReadString();
								break;
							}
							case 16: {
								Port = input.ReadUInt32();
								break;
							}
							// A zero read after a non-zero Blocked does not overwrite it, the same
							// rule as MergeFrom(NetworkAddress).
							case 26: {
								int? value = _single_blocked_codec.Read(ref input);
								if (blocked_ == null || value != 0) {
									Blocked = value;
								}
								break;
							}
							case 34: {
								string value = _single_blockReportId_codec.Read(ref input);
								if (blockReportId_ == null || value != "") {
									BlockReportId = value;
								}
								break;
							}
						}
					}
				}
			}

			/// <summary>
			/// Bratatia event representing a Linux container detection with relevant process
			/// </summary>
			public sealed partial class LinuxContainer : pb::IMessage<LinuxContainer>
              , pb::IBufferMessage
			{
				/// <summary>
				/// Keeps tags this class does not recognize; it stays null until one arrives.
				/// </summary>
				private pb::UnknownFieldSet _unknownFields;

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pb::MessageParser<LinuxContainer> Parser { get { return _parser; } }

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public static pbr::MessageDescriptor Descriptor {
					// Index 10 is the position right after NetworkAddress in SecurityEvent's
					// nested-type list.
					get { return SecurityEvent.Descriptor.NestedTypes[10]; }
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				pbr::MessageDescriptor pb::IMessage.Descriptor {
					// Gives IMessage callers the same static descriptor.
					get { return Descriptor; }
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public LinuxContainer() {
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public LinuxContainer(LinuxContainer other) : this() {
					// String fields are shared with the source because strings are immutable.
					hostname_ = other.hostname_;
					osProductName_ = other.osProductName_;
					osVersion_ = other.osVersion_;
					localIP_ = other.localIP_;
					// The Process and RuntimeInfo sub-messages are cloned, so editing them on the
					// copy leaves the source unchanged; a null sub-message stays null.
					process_ = other.process_ != null ? other.process_.Clone() : null;
					runtimeInfo_ = other.runtimeInfo_ != null ? other.runtimeInfo_.Clone() : null;
					diegoCellId_ = other.diegoCellId_;
					_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
				}

				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public LinuxContainer Clone() {
					// Returns a deep copy built by the copy constructor.
					return new LinuxContainer(this);
				}

				/// <summary>Field number for the "hostname" field.</summary>
				public const int HostnameFieldNumber = 1;
				/// <summary>
				/// Starts as "" so readers never see null; the setter keeps that rule.
				/// </summary>
				private string hostname_ = "";
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string Hostname {
					get { return hostname_; }
					set {
						// A null hostname throws ArgumentNullException, and "" is the empty value.
						hostname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>Field number for the "os_product_name" field.</summary>
				public const int OsProductNameFieldNumber = 2;
				/// <summary>
				/// Field 2, which defaults to "" and rejects null through its setter.
				/// </summary>
				private string osProductName_ = "";
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string OsProductName {
					get { return osProductName_; }
					set {
						osProductName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>Field number for the "os_version" field.</summary>
				public const int OsVersionFieldNumber = 3;
				/// <summary>
				/// Field 3, which defaults to "" and rejects null through its setter.
				/// </summary>
				private string osVersion_ = "";
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string OsVersion {
					get { return osVersion_; }
					set {
						osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>Field number for the "local_IP" field.</summary>
				public const int LocalIPFieldNumber = 4;
				/// <summary>
				/// Field 4, which defaults to "" and rejects null through its setter.
				/// </summary>
				private string localIP_ = "";
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public string LocalIP {
					get { return localIP_; }
					set {
						localIP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
					}
				}

				/// <summary>Field number for the "process" field.</summary>
				public const int ProcessFieldNumber = 6;
				/// <summary>
				/// A sub-message reference in which null means no process is attached; the setter
				/// takes null without a check.
				/// </summary>
				private SecurityEvent.Types.Process process_;
				[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
				[global::System.Runtime.CompilerServices.CompilerGenerated]
				[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
				public SecurityEvent.Types.Process Process {
					get { return process_; }
					set {
						// Assigns the reference, so the caller and this message share one Process
						// object; call Clone first if they must not.
						process_ = value;
					}
				}

				/// <summary>Field number for the "runtime_info" field.</summary>
				public const int RuntimeInfoFieldNumber = 8;
				/// <summary>
				/// The type is nested inside LinuxContainer's own Types container rather than
				/// directly under SecurityEvent.Types.
				/// </summary>
				private SecurityEvent.Types.LinuxContainer.Types.RuntimeInfo runtimeInfo_;

				/// <summary>Field number for the "diego_cell_id" field.</summary>
				public const int DiegoCellIdFieldNumber = 9;
				/// <summary>
				/// Starts as "" like the other plain string fields; the copy constructor copies it
				/// by reference.
				/// </summary>
				private string diegoCellId_ = "";
			}
			#endregion

		}
		#endregion

	}
}

#endregion Designer generated code
