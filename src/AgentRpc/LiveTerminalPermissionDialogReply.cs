/*
 * A protobuf message type with no declared fields. Every tag read during parsing is kept whole in
 * an unknown-field set, and that set is the only thing the type writes, sizes, compares, hashes,
 * clones or merges. Stream parsing runs from MergeFrom(CodedInputStream) through ReadRawMessage
 * into InternalMergeFrom. Stream writing runs from WriteTo through WriteRawMessage into
 * InternalWriteTo. An instance with no unknown fields serializes to zero bytes and equals any
 * other such instance.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace AgentRpc
{
    public sealed class LiveTerminalPermissionDialogReply : Google.Protobuf.IMessage<LiveTerminalPermissionDialogReply>, Google.Protobuf.IMessage, System.IEquatable<LiveTerminalPermissionDialogReply>, Google.Protobuf.IDeepCloneable<LiveTerminalPermissionDialogReply>, Google.Protobuf.IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory builds a fresh, empty instance for each message it parses.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<LiveTerminalPermissionDialogReply> _parser = new Google.Protobuf.MessageParser<LiveTerminalPermissionDialogReply>(() => new LiveTerminalPermissionDialogReply());
        /// <summary>
        /// Null means no unknown fields have been seen, and every member below treats null as empty
        /// instead of allocating a set.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static Google.Protobuf.MessageParser<LiveTerminalPermissionDialogReply> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Selects this message by its position, 27, among the message types of
            // AgentRpcReflection.Descriptor, so the index must stay in step with that list.
            get { return global::AgentRpc.AgentRpcReflection.Descriptor.MessageTypes[27]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LiveTerminalPermissionDialogReply() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LiveTerminalPermissionDialogReply(LiveTerminalPermissionDialogReply other) : this() {
            // Clones the unknown-field set rather than sharing it, so merging into the copy later
            // cannot change the source.
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public LiveTerminalPermissionDialogReply Clone() {
            return new LiveTerminalPermissionDialogReply(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as LiveTerminalPermissionDialogReply);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(LiveTerminalPermissionDialogReply other) {
            // A null argument is never equal, even though an empty message carries no data.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // With no declared fields, equality reduces to the unknown fields; two instances that
            // both hold null compare equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts at 1 and mixes in only the unknown fields, so every empty instance hashes to
            // 1, matching Equals.
            int hash = 1;
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Delegates to the buffer-based writer, which ends up in InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output) {
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            // Must agree byte for byte with InternalWriteTo: zero when there are no unknown
            // fields, otherwise their encoded size.
            int size = 0;
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(LiveTerminalPermissionDialogReply other) {
            // Merging from null is a no-op rather than an error.
            if (other == null) {
                return;
            }
            // Appends the other message's unknown fields onto this one's, creating the set if this
            // instance had none.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit. Each other
            // tag, together with its value, is stored as an unknown field, so fields sent by a
            // newer schema are kept and written back out unchanged.
            while ((tag = input.ReadTag()) != 0) {
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
        }
    }
}

#pragma warning restore 1591
