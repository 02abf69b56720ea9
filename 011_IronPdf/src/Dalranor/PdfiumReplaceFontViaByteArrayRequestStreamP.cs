/*
 * Defines a binary message that carries exactly one of two payloads: an InfoP header or a block of
 * raw bytes. The header holds a nested PdfDocumentP plus three numeric fields: a font object
 * number, a byte size and a replace-as type. Both classes follow the same pattern. Parser and the
 * parameterless constructor create instances, and InternalMergeFrom fills them from wire tags.
 * CalculateSize and InternalWriteTo produce the encoded form, while Clone, Equals and GetHashCode
 * give value semantics. The two payload properties share one backing object and a case
 * discriminator, so setting either one discards the other.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>
  /// Stores its payload in the untyped request_ field and records which payload it holds in
  /// requestCase_. Every accessor reads the discriminator first, so those two fields must always be
  /// updated together.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumReplaceFontViaByteArrayRequestStreamP : pb::IMessage<PdfiumReplaceFontViaByteArrayRequestStreamP>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser that builds empty instances through the parameterless constructor, then
    /// fills them through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumReplaceFontViaByteArrayRequestStreamP> _parser = new pb::MessageParser<PdfiumReplaceFontViaByteArrayRequestStreamP>(() => new PdfiumReplaceFontViaByteArrayRequestStreamP());
    /// <summary>
    /// Holds fields with tags this class does not recognise. They are kept so that a
    /// parse-then-write round trip re-emits them instead of dropping them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PdfiumReplaceFontViaByteArrayRequestStreamP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the file's message list, so the index must match
      // where this message is declared.
      get { return global::Dalranor.PdfiumFontReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PdfiumReplaceFontViaByteArrayRequestStreamP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PdfiumReplaceFontViaByteArrayRequestStreamP(PdfiumReplaceFontViaByteArrayRequestStreamP other) : this() {
      // Copies only the active payload. Info gets a deep copy through Clone. The ByteString
      // reference can be shared because ByteString is immutable.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          Info = other.Info.Clone();
          break;
        case RequestOneofCase.FontBytesChunk:
          FontBytesChunk = other.FontBytesChunk;
          break;
      }

      // Unknown fields are cloned so later merges into the copy cannot alter the source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PdfiumReplaceFontViaByteArrayRequestStreamP Clone() {
      return new PdfiumReplaceFontViaByteArrayRequestStreamP(this);
    }

    /// <summary>Field number for the "Info" field.</summary>
    public const int InfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Types.InfoP Info {
      // Returns null rather than a default instance when the bytes payload is active or nothing is
      // set. Callers must null-check before use.
      get { return requestCase_ == RequestOneofCase.Info ? (global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Types.InfoP) request_ : null; }
      set {
        request_ = value;
        // Assigning null clears the whole oneof to None rather than storing a null Info.
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.Info;
      }
    }

    /// <summary>Field number for the "FontBytesChunk" field.</summary>
    public const int FontBytesChunkFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString FontBytesChunk {
      // Returns ByteString.Empty when unset, so an unset chunk and an empty chunk read the same
      // here. Use HasFontBytesChunk or RequestCase to tell them apart.
      get { return HasFontBytesChunk ? (pb::ByteString) request_ : pb::ByteString.Empty; }
      set {
        // Null is rejected with an exception. Any ByteString, including an empty one, switches the
        // case to FontBytesChunk and drops a previously set Info.
        request_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        requestCase_ = RequestOneofCase.FontBytesChunk;
      }
    }
    /// <summary>Gets whether the "FontBytesChunk" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasFontBytesChunk {
      get { return requestCase_ == RequestOneofCase.FontBytesChunk; }
    }
    /// <summary>Clears the value of the "FontBytesChunk" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearFontBytesChunk() {
      // Only clears when this payload is active, so calling it while Info is set leaves Info
      // intact.
      if (HasFontBytesChunk) {
        ClearRequest();
      }
    }

    /// <summary>
    /// Holds either an InfoP or a ByteString, never both. Its runtime type always corresponds to
    /// requestCase_.
    /// </summary>
    private object request_;
    /// <summary>Enum of possible cases for the "Request" oneof.</summary>
    public enum RequestOneofCase {
      None = 0,
      Info = 1,
      FontBytesChunk = 2,
    }
    /// <summary>
    /// Values match the field numbers 1 and 2. None means neither payload has been set.
    /// </summary>
    private RequestOneofCase requestCase_ = RequestOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RequestOneofCase RequestCase {
      get { return requestCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearRequest() {
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumReplaceFontViaByteArrayRequestStreamP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PdfiumReplaceFontViaByteArrayRequestStreamP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Info is null unless it is the active case, and FontBytesChunk is Empty unless active. The
      // separate RequestCase check therefore distinguishes an unset oneof from an empty chunk.
      if (!object.Equals(Info, other.Info)) return false;
      if (FontBytesChunk != other.FontBytesChunk) return false;
      if (RequestCase != other.RequestCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active payload contributes, keeping the hash consistent with Equals.
      if (requestCase_ == RequestOneofCase.Info) hash ^= Info.GetHashCode();
      if (HasFontBytesChunk) hash ^= FontBytesChunk.GetHashCode();
      // Mixing in the case value makes an empty chunk hash differently from an unset oneof.
      // Otherwise both would rest on the empty ByteString alone.
      hash ^= (int) requestCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (requestCase_ == RequestOneofCase.Info) {
        // Tag 10 is field 1 with wire type 2, the length-delimited form (1 << 3 | 2). WriteMessage
        // then emits Info's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (HasFontBytesChunk) {
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2). An empty chunk is still written when it
        // is the active case, because presence follows the case and not the length.
        output.WriteRawTag(18);
        output.WriteBytes(FontBytesChunk);
      }
      // Unknown fields are appended after the known ones, preserving data read from a newer
      // sender.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (requestCase_ == RequestOneofCase.Info) {
        // The 1 counts the single tag byte, since field numbers below 16 fit in one byte.
        // ComputeMessageSize already includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (HasFontBytesChunk) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(FontBytesChunk);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PdfiumReplaceFontViaByteArrayRequestStreamP other) {
      if (other == null) {
        return;
      }
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          // Info is null whenever the bytes payload is active. In that case a fresh InfoP is
          // created, which switches the case and discards the bytes.
          if (Info == null) {
            Info = new global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Types.InfoP();
          }
          Info.MergeFrom(other.Info);
          break;
        case RequestOneofCase.FontBytesChunk:
          // Bytes are replaced rather than concatenated, so the merged message keeps only the
          // other message's chunk.
          FontBytesChunk = other.FontBytesChunk;
          break;
      }

      // A null other._unknownFields is tolerated and leaves this set unchanged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag, including a known field number sent with an unexpected wire
            // type, is stored in the unknown set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Types.InfoP subBuilder = new global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Types.InfoP();
            // When Info appears more than once in the input, the earlier value is merged into the
            // new one first. Repeated occurrences therefore combine field by field, as the
            // encoding requires.
            if (requestCase_ == RequestOneofCase.Info) {
              subBuilder.MergeFrom(Info);
            }
            input.ReadMessage(subBuilder);
            // Assigns a new object rather than mutating the existing Info, so a reference
            // previously obtained from Info does not see later input.
            Info = subBuilder;
            break;
          }
          case 18: {
            // A later chunk tag overwrites an earlier one in the same message. A chunk following
            // an Info also replaces that Info.
            FontBytesChunk = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PdfiumReplaceFontViaByteArrayRequestStreamP message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Header payload carrying a document, a font object number, a byte size and a replace-as
      /// type. Each numeric field treats zero as unset: zero is neither written nor copied by
      /// MergeFrom, so a merge cannot reset a value back to 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class InfoP : pb::IMessage<InfoP>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<InfoP> _parser = new pb::MessageParser<InfoP>(() => new InfoP());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<InfoP> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Resolved through the parent's descriptor, since this type is nested inside it at
          // position 0.
          get { return global::Dalranor.PdfiumReplaceFontViaByteArrayRequestStreamP.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public InfoP() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public InfoP(InfoP other) : this() {
          // Document is deep-copied when present. The three numeric fields are value types and
          // copy directly.
          document_ = other.document_ != null ? other.document_.Clone() : null;
          fontObjNum_ = other.fontObjNum_;
          fontBytesSize_ = other.fontBytesSize_;
          replaceAsType_ = other.replaceAsType_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public InfoP Clone() {
          return new InfoP(this);
        }

        /// <summary>Field number for the "Document" field.</summary>
        public const int DocumentFieldNumber = 1;
        /// <summary>
        /// Null means no document. Unlike the numeric fields, presence here is tracked by null
        /// rather than by zero.
        /// </summary>
        private global::Dalranor.PdfDocumentP document_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::Dalranor.PdfDocumentP Document {
          get { return document_; }
          set {
            document_ = value;
          }
        }

        /// <summary>Field number for the "FontObjNum" field.</summary>
        public const int FontObjNumFieldNumber = 2;
        private uint fontObjNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint FontObjNum {
          get { return fontObjNum_; }
          set {
            fontObjNum_ = value;
          }
        }

        /// <summary>Field number for the "FontBytesSize" field.</summary>
        public const int FontBytesSizeFieldNumber = 4;
        /// <summary>
        /// Field number 4, although this property is declared before ReplaceAsType (field 3). The
        /// write order below follows the numbers, not the declarations.
        /// </summary>
        private uint fontBytesSize_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint FontBytesSize {
          get { return fontBytesSize_; }
          set {
            fontBytesSize_ = value;
          }
        }

        /// <summary>Field number for the "ReplaceAsType" field.</summary>
        public const int ReplaceAsTypeFieldNumber = 3;
        /// <summary>
        /// Plain int carried as a varint. Negative values are legal and, as int32 varints, take ten
        /// bytes on the wire.
        /// </summary>
        private int replaceAsType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int ReplaceAsType {
          get { return replaceAsType_; }
          set {
            replaceAsType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as InfoP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(InfoP other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(Document, other.Document)) return false;
          if (FontObjNum != other.FontObjNum) return false;
          if (FontBytesSize != other.FontBytesSize) return false;
          if (ReplaceAsType != other.ReplaceAsType) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Fields at their default value are skipped. Two instances equal under Equals therefore
          // hash the same whether or not a zero was ever assigned.
          if (document_ != null) hash ^= Document.GetHashCode();
          if (FontObjNum != 0) hash ^= FontObjNum.GetHashCode();
          if (FontBytesSize != 0) hash ^= FontBytesSize.GetHashCode();
          if (ReplaceAsType != 0) hash ^= ReplaceAsType.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tag 10 (field 1, length-delimited) is written only when a document exists. An empty
          // but non-null document is still written as a zero-length entry.
          if (document_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Document);
          }
          if (FontObjNum != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(FontObjNum);
          }
          // Fields are emitted in field-number order: 16 is field 2 varint, 24 is field 3 varint
          // and 32 is field 4 varint.
          if (ReplaceAsType != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(ReplaceAsType);
          }
          if (FontBytesSize != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(FontBytesSize);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (document_ != null) {
            // Same one-byte tag plus payload accounting as the outer message. Summation order does
            // not matter here, unlike in the writer.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
          }
          if (FontObjNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FontObjNum);
          }
          if (FontBytesSize != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FontBytesSize);
          }
          if (ReplaceAsType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReplaceAsType);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(InfoP other) {
          if (other == null) {
            return;
          }
          // Documents merge recursively into the existing one, so fields already set on this side
          // survive unless the other side sets them.
          if (other.document_ != null) {
            if (document_ == null) {
              Document = new global::Dalranor.PdfDocumentP();
            }
            Document.MergeFrom(other.Document);
          }
          // A zero in other leaves this value untouched, matching the rule that zero means unset.
          if (other.FontObjNum != 0) {
            FontObjNum = other.FontObjNum;
          }
          if (other.FontBytesSize != 0) {
            FontBytesSize = other.FontBytesSize;
          }
          if (other.ReplaceAsType != 0) {
            ReplaceAsType = other.ReplaceAsType;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // Unlike the outer Info case, the existing document is mutated in place. Repeated
              // document tags accumulate into the same object and are visible through earlier
              // references.
              if (document_ == null) {
                Document = new global::Dalranor.PdfDocumentP();
              }
              input.ReadMessage(Document);
              break;
            }
            // Varint fields keep the last value read. Reading an explicit 0 does assign 0, unlike
            // MergeFrom(InfoP).
            case 16: {
              FontObjNum = input.ReadUInt32();
              break;
            }
            case 24: {
              ReplaceAsType = input.ReadInt32();
              break;
            }
            // The size arrives under field 4 with tag 32, even though the property sits before
            // ReplaceAsType in the class.
            case 32: {
              FontBytesSize = input.ReadUInt32();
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
