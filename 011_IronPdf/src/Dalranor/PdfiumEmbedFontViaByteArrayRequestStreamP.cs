/*
 * Defines a protobuf message whose "request" oneof holds either an InfoP record (a PdfDocumentP, a
 * font object number, an embed-as type and a font byte size) or a chunk of font bytes, never both.
 * Both alternatives share the request_ slot and the requestCase_ tag, so assigning one discards
 * the other. Writing goes through WriteTo and CalculateSize, and reading goes through Parser and
 * MergeFrom; both switch on the same wire tags, 10 and 18. The nested InfoP is a proto3 message
 * that leaves zero-valued scalars and a null Document off the wire.
 */
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Dalranor {
  #region Messages
  /// <summary>
  /// Message type with a single oneof. Every accessor reads or writes the same pair of fields,
  /// request_ and requestCase_, so RequestCase always says which alternative, if any, request_
  /// holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumEmbedFontViaByteArrayRequestStreamP : pb::IMessage<PdfiumEmbedFontViaByteArrayRequestStreamP>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives each parse a fresh, empty instance, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumEmbedFontViaByteArrayRequestStreamP> _parser = new pb::MessageParser<PdfiumEmbedFontViaByteArrayRequestStreamP>(() => new PdfiumEmbedFontViaByteArrayRequestStreamP());
    /// <summary>
    /// Keeps fields whose tags this type does not handle, so they survive a parse-then-write round
    /// trip. It stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<PdfiumEmbedFontViaByteArrayRequestStreamP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the PdfiumFontReflection file descriptor,
      // or reflection and JSON formatting will see the wrong type.
      get { return global::Dalranor.PdfiumFontReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PdfiumEmbedFontViaByteArrayRequestStreamP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PdfiumEmbedFontViaByteArrayRequestStreamP(PdfiumEmbedFontViaByteArrayRequestStreamP other) : this() {
      // Copies only the active alternative. A source whose case is None leaves the new message at
      // None.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          // Deep-clones so that later edits to the copy's Info do not reach the original.
          Info = other.Info.Clone();
          break;
        case RequestOneofCase.FontBytesChunk:
          // ByteString is immutable, so sharing the reference is an adequate copy.
          FontBytesChunk = other.FontBytesChunk;
          break;
      }

      // Cloned rather than shared, so merging unknown fields into one message later does not
      // change the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public PdfiumEmbedFontViaByteArrayRequestStreamP Clone() {
      return new PdfiumEmbedFontViaByteArrayRequestStreamP(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Types.InfoP Info {
      // Returns null unless the Info case is active, even when request_ holds a ByteString.
      get { return requestCase_ == RequestOneofCase.Info ? (global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Types.InfoP) request_ : null; }
      set {
        request_ = value;
        // Assigning null clears the oneof to None. It does not leave the Info case set with a null
        // value.
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.Info;
      }
    }

    /// <summary>Field number for the "font_bytes_chunk" field.</summary>
    public const int FontBytesChunkFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pb::ByteString FontBytesChunk {
      // Reports ByteString.Empty when unset, so callers must use HasFontBytesChunk to tell "unset"
      // from "set to empty".
      get { return HasFontBytesChunk ? (pb::ByteString) request_ : pb::ByteString.Empty; }
      set {
        // Null throws ArgumentNullException. An empty ByteString is accepted and still switches
        // the case to FontBytesChunk, replacing any Info.
        request_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        requestCase_ = RequestOneofCase.FontBytesChunk;
      }
    }
    /// <summary>Gets whether the "font_bytes_chunk" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool HasFontBytesChunk {
      get { return requestCase_ == RequestOneofCase.FontBytesChunk; }
    }
    /// <summary>Clears the value of the "font_bytes_chunk" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearFontBytesChunk() {
      // The guard keeps this call from wiping an Info that happens to be the active alternative.
      if (HasFontBytesChunk) {
        ClearRequest();
      }
    }

    /// <summary>
    /// Holds either an InfoP or a ByteString, according to requestCase_. It must never be read
    /// without checking the case first.
    /// </summary>
    private object request_;
    /// <summary>Enum of possible cases for the "request" oneof.</summary>
    public enum RequestOneofCase {
      None = 0,
      Info = 1,
      FontBytesChunk = 2,
    }
    /// <summary>
    /// Starts at None, which is how a message with neither alternative is written: as zero bytes
    /// for the oneof.
    /// </summary>
    private RequestOneofCase requestCase_ = RequestOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RequestOneofCase RequestCase {
      get { return requestCase_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearRequest() {
      // Resets both fields together, so the case and the stored value cannot disagree.
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumEmbedFontViaByteArrayRequestStreamP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(PdfiumEmbedFontViaByteArrayRequestStreamP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Info is null and FontBytesChunk is Empty whenever they are inactive, so these two checks
      // alone cannot tell an unset message from one holding an empty chunk. The case comparison
      // does: a new message and one with FontBytesChunk = Empty have equal values but differ in
      // RequestCase, and so are not equal.
      if (!object.Equals(Info, other.Info)) return false;
      if (FontBytesChunk != other.FontBytesChunk) return false;
      if (RequestCase != other.RequestCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (requestCase_ == RequestOneofCase.Info) hash ^= Info.GetHashCode();
      if (HasFontBytesChunk) hash ^= FontBytesChunk.GetHashCode();
      // Mixing in the case number keeps the hash in line with Equals, so an unset message and an
      // empty-chunk message usually hash differently.
      hash ^= (int) requestCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Builds a JSON rendering for debugging, which is also what the DebuggerDisplay attribute
      // shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, which does the actual field
      // encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (requestCase_ == RequestOneofCase.Info) {
        // Tag 10 is (field 1 << 3) | wire type 2, a length-delimited embedded message.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (HasFontBytesChunk) {
        // Tag 18 is (field 2 << 3) | wire type 2, length-delimited bytes.
        output.WriteRawTag(18);
        output.WriteBytes(FontBytesChunk);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so they follow any oneof field in the
        // output.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (requestCase_ == RequestOneofCase.Info) {
        // One byte for the tag, plus the length prefix and the body that ComputeMessageSize
        // returns. This must agree with InternalWriteTo, or the length prefixes that outer
        // messages write will be wrong.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (HasFontBytesChunk) {
        // Example: a 300-byte chunk costs 1 tag byte, 2 bytes for the varint length 300, and 300
        // data bytes, 303 in all.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(FontBytesChunk);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(PdfiumEmbedFontViaByteArrayRequestStreamP other) {
      if (other == null) {
        return;
      }
      // Only the source's active alternative is applied. A source at None changes nothing here, so
      // the target keeps its own alternative.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          // If this message currently holds a chunk, Info reads as null, so a new InfoP is made
          // and assigned, which drops the chunk before merging.
          if (Info == null) {
            Info = new global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Types.InfoP();
          }
          // Field-by-field merge: nonzero scalars in other.Info overwrite, and zero ones leave the
          // existing values.
          Info.MergeFrom(other.Info);
          break;
        case RequestOneofCase.FontBytesChunk:
          // Bytes are replaced, not appended, so merging two chunk messages keeps only the second
          // chunk.
          FontBytesChunk = other.FontBytesChunk;
          break;
      }

      // Combines both sets and creates one only when other has unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unrecognised tag, including a known field number with an unexpected wire type,
            // is stored here rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Types.InfoP subBuilder = new global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Types.InfoP();
            // Repeated occurrences of field 1 merge into the previous Info, as the protobuf wire
            // rules require. If a chunk was active, the builder starts empty.
            if (requestCase_ == RequestOneofCase.Info) {
              subBuilder.MergeFrom(Info);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property sets the case to Info, replacing any chunk read
            // earlier.
            Info = subBuilder;
            break;
          }
          case 18: {
            // A later chunk field overwrites an earlier chunk or Info, so the last alternative on
            // the wire wins.
            FontBytesChunk = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PdfiumEmbedFontViaByteArrayRequestStreamP message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Four-field proto3 message used as the Info alternative. Each scalar defaults to 0 and
      /// Document defaults to null, and those defaults are neither written nor merged.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class InfoP : pb::IMessage<InfoP>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<InfoP> _parser = new pb::MessageParser<InfoP>(() => new InfoP());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<InfoP> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Taken from the parent descriptor's first nested type, so it depends on InfoP being
          // declared first within the parent.
          get { return global::Dalranor.PdfiumEmbedFontViaByteArrayRequestStreamP.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public InfoP() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public InfoP(InfoP other) : this() {
          // Document is deep-cloned, and the three scalars are plain value copies.
          document_ = other.document_ != null ? other.document_.Clone() : null;
          fontObjNum_ = other.fontObjNum_;
          embedAsType_ = other.embedAsType_;
          fontBytesSize_ = other.fontBytesSize_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public InfoP Clone() {
          return new InfoP(this);
        }

        /// <summary>Field number for the "document" field.</summary>
        public const int DocumentFieldNumber = 1;
        /// <summary>
        /// Null means "not set": the Document field is then left out of both the output and the
        /// size.
        /// </summary>
        private global::Dalranor.PdfDocumentP document_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::Dalranor.PdfDocumentP Document {
          get { return document_; }
          set {
            document_ = value;
          }
        }

        /// <summary>Field number for the "font_obj_num" field.</summary>
        public const int FontObjNumFieldNumber = 2;
        /// <summary>
        /// Object number of the font; 0 is treated as "not set" and not written.
        /// </summary>
        private uint fontObjNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint FontObjNum {
          get { return fontObjNum_; }
          set {
            fontObjNum_ = value;
          }
        }

        /// <summary>Field number for the "embed_as_type" field.</summary>
        public const int EmbedAsTypeFieldNumber = 3;
        /// <summary>
        /// Signed varint. A negative value is encoded in 10 bytes, because int32 is sign-extended
        /// to 64 bits on the wire.
        /// </summary>
        private int embedAsType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int EmbedAsType {
          get { return embedAsType_; }
          set {
            embedAsType_ = value;
          }
        }

        /// <summary>Field number for the "font_bytes_size" field.</summary>
        public const int FontBytesSizeFieldNumber = 4;
        /// <summary>
        /// Zero is both the default and "absent", so a size of 0 cannot be told apart from no size
        /// on the wire.
        /// </summary>
        private uint fontBytesSize_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public uint FontBytesSize {
          get { return fontBytesSize_; }
          set {
            fontBytesSize_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as InfoP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(InfoP other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats two null Documents as equal and one null Document as unequal.
          if (!object.Equals(Document, other.Document)) return false;
          if (FontObjNum != other.FontObjNum) return false;
          if (EmbedAsType != other.EmbedAsType) return false;
          if (FontBytesSize != other.FontBytesSize) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Zero-valued fields are skipped, which is consistent with Equals since they equal the
          // default.
          if (document_ != null) hash ^= Document.GetHashCode();
          if (FontObjNum != 0) hash ^= FontObjNum.GetHashCode();
          if (EmbedAsType != 0) hash ^= EmbedAsType.GetHashCode();
          if (FontBytesSize != 0) hash ^= FontBytesSize.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in field-number order, each guarded by its "is default" test.
          if (document_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Document);
          }
          if (FontObjNum != 0) {
            // Tag 16 is (field 2 << 3) | wire type 0, a varint; tags 24 and 32 follow the same
            // pattern for fields 3 and 4.
            output.WriteRawTag(16);
            output.WriteUInt32(FontObjNum);
          }
          if (EmbedAsType != 0) {
            output.WriteRawTag(24);
            // WriteInt32 emits the sign-extended varint, matching ComputeInt32Size below.
            output.WriteInt32(EmbedAsType);
          }
          if (FontBytesSize != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(FontBytesSize);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (document_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
          }
          if (FontObjNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FontObjNum);
          }
          if (EmbedAsType != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(EmbedAsType);
          }
          if (FontBytesSize != 0) {
            // Example: FontBytesSize 70000 needs a 3-byte varint (16384 to 2097151), so this field
            // adds 4 bytes.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FontBytesSize);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(InfoP other) {
          if (other == null) {
            return;
          }
          // Document is merged recursively rather than replaced, and a null source Document leaves
          // this one unchanged.
          if (other.document_ != null) {
            if (document_ == null) {
              Document = new global::Dalranor.PdfDocumentP();
            }
            Document.MergeFrom(other.Document);
          }
          // Only nonzero values are copied, so a merge can never reset a scalar back to 0.
          if (other.FontObjNum != 0) {
            FontObjNum = other.FontObjNum;
          }
          if (other.EmbedAsType != 0) {
            EmbedAsType = other.EmbedAsType;
          }
          if (other.FontBytesSize != 0) {
            FontBytesSize = other.FontBytesSize;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Repeated Document fields on the wire merge into one object, matching
                // MergeFrom(InfoP).
                if (document_ == null) {
                  Document = new global::Dalranor.PdfDocumentP();
                }
                input.ReadMessage(Document);
                break;
              }
              case 16: {
                // Later occurrences of a scalar tag overwrite earlier ones.
                FontObjNum = input.ReadUInt32();
                break;
              }
              case 24: {
                EmbedAsType = input.ReadInt32();
                break;
              }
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
  #endregion

}
