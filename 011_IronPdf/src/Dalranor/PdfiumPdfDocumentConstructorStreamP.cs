/*
 * Defines a Protocol Buffers message whose single "request" oneof holds either an InfoP settings
 * record or a raw chunk of PDF bytes. InfoP carries a user password, an owner password and a
 * track-changes integer. Both oneof members share the request_ slot and the requestCase_ tag, so
 * setting one replaces the other and a message carries at most one of them. Writing runs through
 * WriteTo into InternalWriteTo, and CalculateSize mirrors that path byte for byte. Parsing runs
 * through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and fields it does not
 * recognize are kept in _unknownFields and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumPdfDocumentConstructorStreamP : pb::IMessage<PdfiumPdfDocumentConstructorStreamP>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read from the wire that match no known tag, so a parse followed by a write
    /// keeps them; it stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// A single shared parser whose factory builds an empty message for each parse call.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumPdfDocumentConstructorStreamP> _parser = new pb::MessageParser<PdfiumPdfDocumentConstructorStreamP>(() => new PdfiumPdfDocumentConstructorStreamP());
    /// <summary>Field number for the "Info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>Field number for the "PdfBytesChunk" field.</summary>
    public const int PdfBytesChunkFieldNumber = 2;
    /// <summary>
    /// Holds either an InfoP or a ByteString, and it is read only through the cast chosen by
    /// requestCase_; its value is meaningless while the case is None.
    /// </summary>
    private object request_;
    /// <summary>Enum of possible cases for the "request" oneof.</summary>
    public enum RequestOneofCase {
      /// <summary>
      /// None is the starting state and the state after ClearRequest, and the getters then return
      /// null for Info and an empty ByteString for PdfBytesChunk.
      /// </summary>
      None = 0,
      Info = 1,
      PdfBytesChunk = 2,
    }
    /// <summary>
    /// Kept in step with request_ by every setter; the getters, Equals, GetHashCode and the write
    /// path all branch on it.
    /// </summary>
    private RequestOneofCase requestCase_ = RequestOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumPdfDocumentConstructorStreamP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position among the top-level messages of the
      // generated reflection class, so that position has to match the schema's declaration order.
      get { return global::Dalranor.PdfiumPdfDocumentReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentConstructorStreamP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentConstructorStreamP(PdfiumPdfDocumentConstructorStreamP other) : this() {
      // Copies only the member that is active; a source whose case is None leaves the copy with an
      // empty oneof.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          // Info is deep-cloned so that later edits to either message's InfoP do not show up in
          // the other.
          Info = other.Info.Clone();
          break;
        case RequestOneofCase.PdfBytesChunk:
          // ByteString is immutable, so sharing the same instance between the two messages is
          // enough here.
          PdfBytesChunk = other.PdfBytesChunk;
          break;
      }

      // Unknown fields are cloned as well, so the copy writes the same extra bytes as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentConstructorStreamP Clone() {
      return new PdfiumPdfDocumentConstructorStreamP(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Types.InfoP Info {
      // Returns null unless Info is the active case, even when a chunk is stored in request_.
      get { return requestCase_ == RequestOneofCase.Info ? (global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Types.InfoP) request_ : null; }
      set {
        request_ = value;
        // Assigning null clears the whole oneof, so Info = null also drops a chunk that is
        // currently set.
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.Info;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString PdfBytesChunk {
      // When no chunk is active, including when Info is set, this returns ByteString.Empty rather
      // than null.
      get { return HasPdfBytesChunk ? (pb::ByteString) request_ : pb::ByteString.Empty; }
      set {
        // Null is rejected with an exception, so the only way to unset the chunk is
        // ClearPdfBytesChunk or ClearRequest.
        request_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        requestCase_ = RequestOneofCase.PdfBytesChunk;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPdfBytesChunk {
      get { return requestCase_ == RequestOneofCase.PdfBytesChunk; }
    }
    /// <summary>Clears the value of the oneof if it's currently set to "PdfBytesChunk"</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPdfBytesChunk() {
      // Only clears when the chunk is the active case, so calling this while Info is set leaves
      // Info in place.
      if (HasPdfBytesChunk) {
        ClearRequest();
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RequestOneofCase RequestCase {
      get { return requestCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRequest() {
      // Resets both halves together so that the getters and the write path see an empty oneof.
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumPdfDocumentConstructorStreamP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumPdfDocumentConstructorStreamP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both the Info and chunk comparisons go through the getters, which yield null or Empty for
      // whichever member is inactive.
      if (!object.Equals(Info, other.Info)) return false;
      if (PdfBytesChunk != other.PdfBytesChunk) return false;
      // This check is needed because an explicitly set empty chunk and an unset oneof both read as
      // Empty. For example, a message with PdfBytesChunk = ByteString.Empty has case
      // PdfBytesChunk, a fresh message has case None, and only this line tells them apart.
      if (RequestCase != other.RequestCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active member contributes to the hash, which keeps the hash consistent with the
      // getter-based comparison in Equals.
      if (requestCase_ == RequestOneofCase.Info) hash ^= Info.GetHashCode();
      if (HasPdfBytesChunk) hash ^= PdfBytesChunk.GetHashCode();
      // Mixing in the case number lets an empty chunk that has been set hash differently from an
      // empty oneof.
      hash ^= (int) requestCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (requestCase_ == RequestOneofCase.Info) {
        // Tag 10 is field 1 with wire type 2, a length-delimited value: (1 << 3) | 2. WriteMessage
        // then writes the length prefix followed by the InfoP bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (HasPdfBytesChunk) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2. Because presence follows the oneof
        // case, an empty chunk that has been set is still written as the tag followed by a zero
        // length.
        output.WriteRawTag(18);
        output.WriteBytes(PdfBytesChunk);
      }
      if (_unknownFields != null) {
        // Unknown fields go out last and in their original form, after the known ones.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (requestCase_ == RequestOneofCase.Info) {
        // The 1 counts the one-byte tag 10, and ComputeMessageSize already includes the length
        // prefix of the nested message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (HasPdfBytesChunk) {
        // For a 300-byte chunk this adds 1 for the tag, 2 for the varint length 300 and 300 for
        // the data, giving 303.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(PdfBytesChunk);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumPdfDocumentConstructorStreamP other) {
      if (other == null) {
        return;
      }
      // If the other message has case None, this message's oneof is left untouched.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          // The getter returns null when the chunk is the active case, so a fresh InfoP is
          // created. Assigning it switches the case and drops that chunk.
          if (Info == null) {
            Info = new global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Types.InfoP();
          }
          // Fields merge one by one, so only the fields that are set in other.Info overwrite
          // fields in the existing Info.
          Info.MergeFrom(other.Info);
          break;
        case RequestOneofCase.PdfBytesChunk:
          // A chunk is replaced outright, not appended, and it replaces an Info that was active
          // before.
          PdfBytesChunk = other.PdfBytesChunk;
          break;
      }

      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom through the IBufferMessage interface.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input for this message is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag is read together with its value and stored, so parsing can go on
            // to the next field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Types.InfoP subBuilder = new global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Types.InfoP();
            // When field 1 occurs again, the existing Info is merged in first, so repeated
            // occurrences combine field by field instead of the last one winning.
            if (requestCase_ == RequestOneofCase.Info) {
              subBuilder.MergeFrom(Info);
            }
            input.ReadMessage(subBuilder);
            // The setter switches the case to Info, so any chunk parsed earlier in the same input
            // is replaced.
            Info = subBuilder;
            break;
          }
          case 18: {
            // A later field-2 occurrence overwrites an earlier one, and it also replaces an Info
            // parsed before it.
            PdfBytesChunk = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PdfiumPdfDocumentConstructorStreamP message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class InfoP : pb::IMessage<InfoP>
          , pb::IBufferMessage
      {
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bit 0 (mask 1) records whether TrackChanges has been set, because an int cannot use null
        /// to mark absence the way the string fields do.
        /// </summary>
        private int _hasBits0;
        private static readonly pb::MessageParser<InfoP> _parser = new pb::MessageParser<InfoP>(() => new InfoP());
        /// <summary>
        /// The string getters return these defaults when their field is unset.
        /// </summary>
        private static readonly string UserPasswordDefaultValue = "";
        private static readonly string OwnerPasswordDefaultValue = "";
        /// <summary>
        /// TrackChanges returns this default whenever bit 0 of _hasBits0 is clear.
        /// </summary>
        private static readonly int TrackChangesDefaultValue = 0;
        /// <summary>
        /// Field number for the "user_password" field.
        /// </summary>
        public const int UserPasswordFieldNumber = 1;
        private string userPassword_;
        /// <summary>
        /// Field number for the "owner_password" field.
        /// </summary>
        public const int OwnerPasswordFieldNumber = 2;
        private string ownerPassword_;
        /// <summary>
        /// Field number for the "track_changes" field.
        /// </summary>
        public const int TrackChangesFieldNumber = 3;
        private int trackChanges_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<InfoP> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Dalranor.PdfiumPdfDocumentConstructorStreamP.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InfoP() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InfoP(InfoP other) : this() {
          // Copying the presence bits along with the values keeps HasTrackChanges and the write
          // path the same in the copy.
          _hasBits0 = other._hasBits0;
          userPassword_ = other.userPassword_;
          ownerPassword_ = other.ownerPassword_;
          trackChanges_ = other.trackChanges_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InfoP Clone() {
          return new InfoP(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string UserPassword {
          // Presence is tracked by userPassword_ being non-null, and the getter hides that by
          // falling back to the default.
          get { return userPassword_ ?? UserPasswordDefaultValue; }
          set {
            // Null is rejected, so ClearUserPassword is the only way to mark the field unset
            // again.
            userPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "user_password" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasUserPassword {
          get { return userPassword_ != null; }
        }
        /// <summary>Clears the value of the "user_password" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearUserPassword() {
          userPassword_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string OwnerPassword {
          get { return ownerPassword_ ?? OwnerPasswordDefaultValue; }
          set {
            ownerPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "owner_password" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasOwnerPassword {
          get { return ownerPassword_ != null; }
        }
        /// <summary>Clears the value of the "owner_password" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearOwnerPassword() {
          ownerPassword_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int TrackChanges {
          // A value that has been cleared may still sit in trackChanges_, but it is hidden here
          // once the presence bit is off.
          get { if ((_hasBits0 & 1) != 0) { return trackChanges_; } else { return TrackChangesDefaultValue; } }
          set {
            // Setting the bit marks the field present even when the value is 0. For example,
            // TrackChanges = 0 makes HasTrackChanges true, and the field is written as tag 24 plus
            // a varint 0, which is 2 bytes.
            _hasBits0 |= 1;
            trackChanges_ = value;
          }
        }
        /// <summary>Gets whether the "track_changes" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasTrackChanges {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "track_changes" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearTrackChanges() {
          // Only the presence bit is cleared and trackChanges_ keeps its old value; the getter
          // ignores that value while the bit is clear.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as InfoP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(InfoP other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // The comparison goes through the getters, so an unset field and one set to its default
          // compare as equal here.
          if (UserPassword != other.UserPassword) return false;
          if (OwnerPassword != other.OwnerPassword) return false;
          if (TrackChanges != other.TrackChanges) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (HasUserPassword) hash ^= UserPassword.GetHashCode();
          if (HasOwnerPassword) hash ^= OwnerPassword.GetHashCode();
          if (HasTrackChanges) hash ^= TrackChanges.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (HasUserPassword) {
            // Tag 10 is field 1 as a length-delimited string: (1 << 3) | 2. The string is written
            // as a length followed by its UTF-8 bytes.
            output.WriteRawTag(10);
            output.WriteString(UserPassword);
          }
          if (HasOwnerPassword) {
            output.WriteRawTag(18);
            output.WriteString(OwnerPassword);
          }
          if (HasTrackChanges) {
            // Tag 24 is field 3 with wire type 0, a varint: (3 << 3) | 0.
            output.WriteRawTag(24);
            output.WriteInt32(TrackChanges);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (HasUserPassword) {
            // ComputeStringSize counts the UTF-8 byte length plus its varint prefix. For example,
            // a 5-character ASCII password adds 1 + 1 + 5 = 7 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserPassword);
          }
          if (HasOwnerPassword) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerPassword);
          }
          if (HasTrackChanges) {
            // A negative value is encoded as a 10-byte varint, so TrackChanges = -1 adds 1 + 10 =
            // 11 bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrackChanges);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(InfoP other) {
          if (other == null) {
            return;
          }
          // Only fields that are present in other are copied, so unset fields there never wipe
          // values here.
          if (other.HasUserPassword) {
            UserPassword = other.UserPassword;
          }
          if (other.HasOwnerPassword) {
            OwnerPassword = other.OwnerPassword;
          }
          if (other.HasTrackChanges) {
            TrackChanges = other.TrackChanges;
          }
          // Unknown fields from both sides are combined, the same way the outer message does it.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Repeated occurrences of the same field overwrite each other in the order they are
          // read, so the last one read wins.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag outside 10, 18 and 24, including a known field number with an unexpected
              // wire type, ends up here as an unknown field.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              UserPassword = input.ReadString();
              break;
            }
            case 18: {
              OwnerPassword = input.ReadString();
              break;
            }
            case 24: {
              // Reading the value through the setter also sets presence bit 0, so a parsed zero
              // still reports HasTrackChanges as true.
              TrackChanges = input.ReadInt32();
              break;
            }
          }
          }
        }

      }

    }
    #endregion

  }

}

#endregion Designer generated code
