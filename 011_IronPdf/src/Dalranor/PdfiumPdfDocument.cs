/*
 * Defines three protocol-buffer message classes for PDF document requests. The first pairs a main
 * document with a document to insert at an index. The second holds an ordered list of documents to
 * merge. The third holds one document plus the page indexes to remove from it. Each class has the
 * same parts: properties over private fields, a copy constructor behind Clone, field-by-field
 * Equals and GetHashCode, a write path (WriteTo, InternalWriteTo, CalculateSize) and a matching
 * read path (MergeFrom, InternalMergeFrom). Tags and descriptor indexes come from
 * Extensions.nfqncs.bcdyle, so a field's write and read branches must pass the same argument.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Extensions = global::Iron.Pdf.Extensions;
namespace Dalranor {

  #region Messages
  /// <summary>
  /// Request that carries a main document, an insertion index and a document to insert. Both
  /// documents are nested PdfDocumentP messages and stay null until they are set or read from
  /// input.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumPdfDocumentInsertRequestP : pb::IMessage<PdfiumPdfDocumentInsertRequestP>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory returns a new empty instance for each parse, so one static
    /// parser can be used from any caller.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumPdfDocumentInsertRequestP> _parser = new pb::MessageParser<PdfiumPdfDocumentInsertRequestP>(() => new PdfiumPdfDocumentInsertRequestP());
    /// <summary>
    /// Holds wire fields that no branch of InternalMergeFrom recognises. It stays null until such a
    /// field is seen, which is why each direct use first checks for null or goes through an
    /// UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Public entry point for reading this message type from bytes or streams through the shared
    /// parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumPdfDocumentInsertRequestP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its position in PdfiumPageReflection's message list.
      // The index passed to bcdyle must keep pointing at this message if that list changes.
      get { return global::Dalranor.PdfiumPageReflection.Descriptor.MessageTypes[Extensions.nfqncs.bcdyle(9)]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so reflection through
      // IMessage sees the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentInsertRequestP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentInsertRequestP(PdfiumPdfDocumentInsertRequestP other) : this() {
      // Each nested document is copied through its own Clone rather than by sharing the reference,
      // so later edits to the copy's documents don't reach the source; a null document stays null.
      mainDocument_ = other.mainDocument_ != null ? other.mainDocument_.Clone() : null;
      insertionIndex_ = other.insertionIndex_;
      insertedDocument_ = other.insertedDocument_ != null ? other.insertedDocument_.Clone() : null;
      // Unknown fields are cloned as well, so a copy writes the same extra wire data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentInsertRequestP Clone() {
      // Clone goes through the copy constructor, so a field added to the class only survives
      // cloning if the constructor copies it too.
      return new PdfiumPdfDocumentInsertRequestP(this);
    }

    /// <summary>Field number for the "mainDocument" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int MainDocumentFieldNumber = 1;
    /// <summary>
    /// Null marks the main document as absent; writing, sizing, hashing and merging all skip it in
    /// that case.
    /// </summary>
    private global::Dalranor.PdfDocumentP mainDocument_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Dalranor.PdfDocumentP MainDocument {
      get { return mainDocument_; }
      set {
        // The setter stores the reference it is given without copying, so later changes to that
        // document object show through this request.
        mainDocument_ = value;
      }
    }

    /// <summary>Field number for the "insertionIndex" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int InsertionIndexFieldNumber = 2;
    /// <summary>
    /// Zero is the default and counts as not set: it is not written, and MergeFrom does not copy
    /// it, so an index of 0 can never overwrite another index during a merge.
    /// </summary>
    private int insertionIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int InsertionIndex {
      get { return insertionIndex_; }
      set {
        insertionIndex_ = value;
      }
    }

    /// <summary>Field number for the "insertedDocument" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int InsertedDocumentFieldNumber = 3;
    /// <summary>
    /// Null marks the inserted document as absent, with the same skip rules as the main document.
    /// </summary>
    private global::Dalranor.PdfDocumentP insertedDocument_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Dalranor.PdfDocumentP InsertedDocument {
      get { return insertedDocument_; }
      set {
        insertedDocument_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload reports
      // as unequal.
      return Equals(other as PdfiumPdfDocumentInsertRequestP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumPdfDocumentInsertRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A message compared with itself returns true before any field is inspected.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null documents as equal and one null as unequal before it calls
      // the document's own Equals.
      if (!object.Equals(MainDocument, other.MainDocument)) return false;
      if (InsertionIndex != other.InsertionIndex) return false;
      if (!object.Equals(InsertedDocument, other.InsertedDocument)) return false;
      // Unknown fields take part in equality, so two requests with the same known fields but
      // different extra wire data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from the seed returned by bcdyle(1) and XORs in the hash of each field that is set,
      // skipping default values.
      int hash = Extensions.nfqncs.bcdyle(1);
      if (mainDocument_ != null) hash ^= MainDocument.GetHashCode();
      // A zero index adds nothing to the hash, which matches how zero is treated as unset
      // everywhere else in the class.
      if (InsertionIndex != 0) hash ^= InsertionIndex.GetHashCode();
      if (insertedDocument_ != null) hash ^= InsertedDocument.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON-style diagnostic text; the DebuggerDisplay attribute on the class shows this
      // string in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Passes control to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, each only when set, as a tag followed by the
      // value. These tags must equal the ones InternalMergeFrom tests for, or the field is read
      // back as unknown.
      if (mainDocument_ != null) {
        output.WriteRawTag((byte)Extensions.nfqncs.bcdyle(9));
        // WriteMessage writes the document's length before its bytes, and that length comes from
        // the document's CalculateSize.
        output.WriteMessage(MainDocument);
      }
      if (InsertionIndex != 0) {
        output.WriteRawTag((byte)Extensions.nfqncs.bcdyle(86));
        // The index is written as a varint, so small positive values take few bytes.
        output.WriteInt32(InsertionIndex);
      }
      if (insertedDocument_ != null) {
        output.WriteRawTag((byte)Extensions.nfqncs.bcdyle(130));
        output.WriteMessage(InsertedDocument);
      }
      // Unknown fields go last, so extra data read from input with more fields survives a
      // read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The result must equal exactly what InternalWriteTo emits, because a parent message writes
      // this length before the bytes. Each set field adds the tag's byte count from bcdyle(1) plus
      // the size of its encoded value.
      int size = Extensions.nfqncs.bcdyle(0);
      if (mainDocument_ != null) {
        // ComputeMessageSize includes the nested document's own length prefix as well as its body.
        size += Extensions.nfqncs.bcdyle(1) + pb::CodedOutputStream.ComputeMessageSize(MainDocument);
      }
      if (InsertionIndex != 0) {
        // ComputeInt32Size charges more for negative values because they are sign-extended
        // varints. For example, index 5 takes 1 byte, while index -1 takes 10 bytes.
        size += Extensions.nfqncs.bcdyle(1) + pb::CodedOutputStream.ComputeInt32Size(InsertionIndex);
      }
      if (insertedDocument_ != null) {
        size += Extensions.nfqncs.bcdyle(1) + pb::CodedOutputStream.ComputeMessageSize(InsertedDocument);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumPdfDocumentInsertRequestP other) {
      // Merging from null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // A set document in other is merged into this one field by field instead of replacing it. An
      // empty PdfDocumentP is created first when this side has none.
      if (other.mainDocument_ != null) {
        if (mainDocument_ == null) {
          MainDocument = new global::Dalranor.PdfDocumentP();
        }
        MainDocument.MergeFrom(other.MainDocument);
      }
      // Only a non-zero index is copied. Merging a request with index 3 into one with index 5
      // leaves 3, but merging one with index 0 leaves 5.
      if (other.InsertionIndex != 0) {
        InsertionIndex = other.InsertionIndex;
      }
      if (other.insertedDocument_ != null) {
        if (insertedDocument_ == null) {
          InsertedDocument = new global::Dalranor.PdfDocumentP();
        }
        InsertedDocument.MergeFrom(other.InsertedDocument);
      }
      // Unknown fields from both messages are combined rather than one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads through the buffer-based path, which ends in InternalMergeFrom. Reading into a
      // message that already holds data merges the input into it.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each other tag is matched
      // against the same bcdyle values used when writing.
      while ((tag = input.ReadTag()) != 0) {
        if (tag == Extensions.nfqncs.bcdyle(9)) {
          // If the main document appears twice in the input, the second occurrence merges into the
          // document built from the first instead of replacing it.
          if (mainDocument_ == null) {
            MainDocument = new global::Dalranor.PdfDocumentP();
          }
          input.ReadMessage(MainDocument);
        } else if (tag == Extensions.nfqncs.bcdyle(86)) {
          // A repeated index on the wire overwrites the earlier one, so the last value read wins.
          InsertionIndex = input.ReadInt32();
        } else if (tag == Extensions.nfqncs.bcdyle(130)) {
          if (insertedDocument_ == null) {
            InsertedDocument = new global::Dalranor.PdfDocumentP();
          }
          input.ReadMessage(InsertedDocument);
        } else {
          // Unrecognised tags are stored with their data instead of being dropped, so
          // InternalWriteTo writes them out again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
      }
    }
  }

  /// <summary>
  /// Request that holds an ordered list of documents to merge. The list is created with the message
  /// and is never null.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumPdfDocumentMergeRequestP : pb::IMessage<PdfiumPdfDocumentMergeRequestP>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PdfiumPdfDocumentMergeRequestP> _parser = new pb::MessageParser<PdfiumPdfDocumentMergeRequestP>(() => new PdfiumPdfDocumentMergeRequestP());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumPdfDocumentMergeRequestP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Dalranor.PdfiumPageReflection.Descriptor.MessageTypes[Extensions.nfqncs.bcdyle(69)]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentMergeRequestP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentMergeRequestP(PdfiumPdfDocumentMergeRequestP other) : this() {
      // The list is cloned, so adding to or removing from the copy's list leaves the source's list
      // unchanged.
      documents_ = other.documents_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumPdfDocumentMergeRequestP Clone() {
      // Clone relies on the copy constructor above to duplicate the list and the unknown fields.
      return new PdfiumPdfDocumentMergeRequestP(this);
    }

    /// <summary>Field number for the "documents" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int DocumentsFieldNumber = 1;
    /// <summary>
    /// Codec shared by writing, sizing and reading the list. It pairs the field's tag from
    /// bcdyle(9) with PdfDocumentP.Parser, which builds each element during reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Dalranor.PdfDocumentP> _repeated_documents_codec
        = pb::FieldCodec.ForMessage((uint)Extensions.nfqncs.bcdyle(9), global::Dalranor.PdfDocumentP.Parser);
    /// <summary>
    /// The field is readonly, so callers change the documents through the Documents collection and
    /// cannot replace the list; an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Dalranor.PdfDocumentP> documents_ = new pbc::RepeatedField<global::Dalranor.PdfDocumentP>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Dalranor.PdfDocumentP> Documents {
      get { return documents_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumPdfDocumentMergeRequestP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumPdfDocumentMergeRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares elements pairwise in order, so the same documents in a different
      // order compare unequal.
      if(!documents_.Equals(other.documents_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = Extensions.nfqncs.bcdyle(1);
      // The list's hash is mixed in even when the list is empty.
      hash ^= documents_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes one tagged entry per document, in list order, using the shared codec.
      documents_.WriteTo(ref output, _repeated_documents_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = Extensions.nfqncs.bcdyle(0);
      // Uses the same codec as the write path, so the computed size matches the bytes emitted.
      size += documents_.CalculateSize(_repeated_documents_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumPdfDocumentMergeRequestP other) {
      if (other == null) {
        return;
      }
      // Appends the other request's documents after the existing ones. Merging a request with two
      // documents into one with three gives five, with the original three first.
      documents_.Add(other.documents_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if (tag == Extensions.nfqncs.bcdyle(9)) {
          // Each matching tag adds one document to the end of the list, so documents are read back
          // in the order they were written.
          documents_.AddEntriesFrom(ref input, _repeated_documents_codec);
        } else {
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
      }
    }
  }

  /// <summary>
  /// Request that names a document and a list of page indexes to remove from it.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumRemovePagesRequestP : pb::IMessage<PdfiumRemovePagesRequestP>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PdfiumRemovePagesRequestP> _parser = new pb::MessageParser<PdfiumRemovePagesRequestP>(() => new PdfiumRemovePagesRequestP());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumRemovePagesRequestP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Dalranor.PdfiumPageReflection.Descriptor.MessageTypes[Extensions.nfqncs.bcdyle(32)]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumRemovePagesRequestP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumRemovePagesRequestP(PdfiumRemovePagesRequestP other) : this() {
      // The document is copied through its Clone; a null document stays null.
      document_ = other.document_ != null ? other.document_.Clone() : null;
      // The page index list is cloned, so edits to either copy's list don't affect the other.
      pageIndexes_ = other.pageIndexes_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumRemovePagesRequestP Clone() {
      // Clone relies on the copy constructor above for the document, the index list and the
      // unknown fields.
      return new PdfiumRemovePagesRequestP(this);
    }

    /// <summary>Field number for the "document" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int DocumentFieldNumber = 1;
    /// <summary>
    /// Null marks the document as absent; writing, sizing, hashing and merging then skip it.
    /// </summary>
    private global::Dalranor.PdfDocumentP document_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Dalranor.PdfDocumentP Document {
      get { return document_; }
      set {
        document_ = value;
      }
    }

    /// <summary>Field number for the "pageIndexes" field.</summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public const int PageIndexesFieldNumber = 2;
    /// <summary>
    /// Codec for the page index list, built with the tag from bcdyle(122). Writing and sizing use
    /// only this tag, while reading also accepts the tag from bcdyle(86).
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_pageIndexes_codec
        = pb::FieldCodec.ForInt32((uint)Extensions.nfqncs.bcdyle(122));
    /// <summary>
    /// Indexes are kept in the order given. Nothing in this class sorts them, removes duplicates or
    /// checks them against the document's page count.
    /// </summary>
    private readonly pbc::RepeatedField<int> pageIndexes_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> PageIndexes {
      get { return pageIndexes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumRemovePagesRequestP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumRemovePagesRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Document, other.Document)) return false;
      // Index lists compare element by element in order, so the lists {2, 1} and {1, 2} make the
      // requests unequal.
      if(!pageIndexes_.Equals(other.pageIndexes_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = Extensions.nfqncs.bcdyle(1);
      // The document's hash is mixed in only when the document is set, while the index list's hash
      // is always mixed in.
      if (document_ != null) hash ^= Document.GetHashCode();
      hash ^= pageIndexes_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The document is written before the page indexes, and only when it is set.
      if (document_ != null) {
        output.WriteRawTag((byte)Extensions.nfqncs.bcdyle(9));
        output.WriteMessage(Document);
      }
      // The list is written through its codec after the document; an empty list adds no bytes.
      pageIndexes_.WriteTo(ref output, _repeated_pageIndexes_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = Extensions.nfqncs.bcdyle(0);
      if (document_ != null) {
        size += Extensions.nfqncs.bcdyle(1) + pb::CodedOutputStream.ComputeMessageSize(Document);
      }
      // Uses the same codec as the write path, so the computed size matches the bytes emitted.
      size += pageIndexes_.CalculateSize(_repeated_pageIndexes_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumRemovePagesRequestP other) {
      if (other == null) {
        return;
      }
      // A set document in other is merged into this one, and an empty document is created first
      // when this side has none.
      if (other.document_ != null) {
        if (document_ == null) {
          Document = new global::Dalranor.PdfDocumentP();
        }
        Document.MergeFrom(other.Document);
      }
      // Merging appends the indexes and keeps duplicates. Merging {3, 4} into {1, 3} gives {1, 3,
      // 3, 4}.
      pageIndexes_.Add(other.pageIndexes_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // A repeated document field in the input merges into the document that is already present.
        if (tag == Extensions.nfqncs.bcdyle(9)) {
          if (document_ == null) {
            Document = new global::Dalranor.PdfDocumentP();
          }
          input.ReadMessage(Document);
        } else if (tag == Extensions.nfqncs.bcdyle(86) || tag == Extensions.nfqncs.bcdyle(122)) {
          pageIndexes_.AddEntriesFrom(ref input, _repeated_pageIndexes_codec);
        } else {
          // Any other tag is kept with its data in the unknown-field set rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
