/*
 * Two protocol buffer message classes built on Google.Protobuf. The first holds a nested document,
 * a repeated list of int32 page indexes, an optional password string and an optional bool flag.
 * The second holds a nested document, one page index and four doubles for translation and scale.
 * Both follow the same cycle: the static parser creates an empty instance, InternalMergeFrom reads
 * tags until the input ends, and InternalWriteTo and CalculateSize walk the fields in ascending
 * field-number order. The first class tracks whether optional fields are set, while the second
 * treats a zero value as absent, which changes how merging and serialization behave.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class PdfiumCopyPagesRequestP : pb::IMessage<PdfiumCopyPagesRequestP>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read from the wire that this class does not recognise; InternalWriteTo writes
  /// them back after the known fields, so they survive a parse-and-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 0 records whether CopyBookmarks was set; a bool cannot use null for "unset" the way the
  /// password string does.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PdfiumCopyPagesRequestP> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 34 is this message's position in the file descriptor's message list, so reordering the
    // schema's messages would change this lookup.
    get { return global::Dalranor.PdfiumPageReflection.Descriptor.MessageTypes[34]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PdfiumCopyPagesRequestP() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PdfiumCopyPagesRequestP(PdfiumCopyPagesRequestP other) : this() {
    // Copying the bit field keeps the "set" state of CopyBookmarks in the clone, not only its
    // value.
    _hasBits0 = other._hasBits0;
    // The nested document is deep-cloned, so changing the copy's document does not affect the
    // original.
    document_ = other.document_ != null ? other.document_.Clone() : null;
    // The list is cloned rather than shared; adding an index to one instance leaves the other
    // unchanged.
    pageIndexes_ = other.pageIndexes_.Clone();
    password_ = other.password_;
    copyBookmarks_ = other.copyBookmarks_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PdfiumCopyPagesRequestP Clone() {
    return new PdfiumCopyPagesRequestP(this);
  }

  /// <summary>Field number for the "document" field.</summary>
  public const int DocumentFieldNumber = 1;
  private global::Dalranor.PdfDocumentP document_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Dalranor.PdfDocumentP Document {
    get { return document_; }
    set {
      document_ = value;
    }
  }

  /// <summary>Field number for the "page_indexes" field.</summary>
  public const int PageIndexesFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2&lt;&lt;3|2): writing puts all indexes in one
  /// length-prefixed packed block.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_pageIndexes_codec
      = pb::FieldCodec.ForInt32(18);
  private readonly pbc::RepeatedField<int> pageIndexes_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<int> PageIndexes {
    get { return pageIndexes_; }
  }

  /// <summary>Field number for the "password" field.</summary>
  public const int PasswordFieldNumber = 3;
  private static readonly string PasswordDefaultValue = "";

  private string password_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Password {
    // An unset password reads as the empty default, so callers cannot tell unset from set-to-empty
    // through this getter; HasPassword makes that distinction.
    get { return password_ ?? PasswordDefaultValue; }
    set {
      // Null is rejected here; use ClearPassword to return the field to the unset state.
      password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "password" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasPassword {
    get { return password_ != null; }
  }
  /// <summary>Clears the value of the "password" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearPassword() {
    password_ = null;
  }

  /// <summary>Field number for the "copy_bookmarks" field.</summary>
  public const int CopyBookmarksFieldNumber = 4;
  private static readonly bool CopyBookmarksDefaultValue = false;

  private bool copyBookmarks_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool CopyBookmarks {
    // When bit 0 is clear the getter returns false even if copyBookmarks_ still holds true from an
    // earlier assignment.
    get { if ((_hasBits0 & 1) != 0) { return copyBookmarks_; } else { return CopyBookmarksDefaultValue; } }
    set {
      _hasBits0 |= 1;
      copyBookmarks_ = value;
    }
  }
  /// <summary>Gets whether the "copy_bookmarks" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasCopyBookmarks {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "copy_bookmarks" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCopyBookmarks() {
    // Only the presence bit is cleared; the stored value remains but is hidden by the getter until
    // the property is set again.
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PdfiumCopyPagesRequestP);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PdfiumCopyPagesRequestP other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Documents are compared by value through their own Equals, and null equals only null.
    if (!object.Equals(Document, other.Document)) return false;
    // RepeatedField equality is element by element in order, so [1,2] and [2,1] are not equal.
    if(!pageIndexes_.Equals(other.pageIndexes_)) return false;
    // Compares through the getters, so an unset password and an empty one count as equal here.
    if (Password != other.Password) return false;
    if (CopyBookmarks != other.CopyBookmarks) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Starting from 1 and XOR-ing each present field's hash means fields that are unset or empty
    // contribute nothing.
    if (document_ != null) hash ^= Document.GetHashCode();
    hash ^= pageIndexes_.GetHashCode();
    if (HasPassword) hash ^= Password.GetHashCode();
    if (HasCopyBookmarks) hash ^= CopyBookmarks.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Routes through the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (document_ != null) {
      // Tag 10 is field 1 with wire type 2 (1<<3|2), a length-prefixed nested message.
      output.WriteRawTag(10);
      output.WriteMessage(Document);
    }
    // The codec writes tag 18 and a length prefix only when the list is non-empty; an empty list
    // adds no bytes.
    pageIndexes_.WriteTo(ref output, _repeated_pageIndexes_codec);
    if (HasPassword) {
      // Tag 26 is field 3 as a length-delimited string (3<<3|2).
      output.WriteRawTag(26);
      output.WriteString(Password);
    }
    if (HasCopyBookmarks) {
      // Tag 32 is field 4 as a varint (4<<3|0); a set flag is written even when it is false.
      output.WriteRawTag(32);
      output.WriteBool(CopyBookmarks);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (document_ != null) {
      // One byte for tag 10 plus what ComputeMessageSize returns, which covers the nested
      // message's length prefix and body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
    }
    // Includes the packed tag, length prefix and each index's varint size; negative indexes take
    // 10 bytes each as int32 varints.
    size += pageIndexes_.CalculateSize(_repeated_pageIndexes_codec);
    if (HasPassword) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
    }
    if (HasCopyBookmarks) {
      // One tag byte and one byte for the bool varint.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PdfiumCopyPagesRequestP other) {
    if (other == null) {
      return;
    }
    // The nested document is merged field by field into any existing one rather than replaced, and
    // is created empty first if missing.
    if (other.document_ != null) {
      if (document_ == null) {
        Document = new global::Dalranor.PdfDocumentP();
      }
      Document.MergeFrom(other.Document);
    }
    // Indexes are appended, not replaced: merging [2] into an instance holding [0,1] gives
    // [0,1,2].
    pageIndexes_.Add(other.pageIndexes_);
    if (other.HasPassword) {
      // Only copied when set on the other message, so an unset password never erases this one's
      // value.
      Password = other.Password;
    }
    if (other.HasCopyBookmarks) {
      // Presence is checked rather than value, so an explicitly set false does overwrite a true
      // here.
      CopyBookmarks = other.CopyBookmarks;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Reads through the parse context; InternalMergeFrom does the per-field work.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current message limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognised tag is kept in the unknown-field set instead of being dropped or
          // rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (document_ == null) {
            // Repeated occurrences of field 1 merge into the same document instead of replacing
            // it, as the wire format requires for embedded messages.
            Document = new global::Dalranor.PdfDocumentP();
          }
          input.ReadMessage(Document);
          break;
        }
        case 18:
        // Tag 16 is the unpacked varint form (2<<3|0); the codec accepts it along with packed tag
        // 18, and both append to the list.
        case 16: {
          pageIndexes_.AddEntriesFrom(ref input, _repeated_pageIndexes_codec);
          break;
        }
        case 26: {
          // The setter stores the value and so marks the field as present, even when the string is
          // empty.
          Password = input.ReadString();
          break;
        }
        case 32: {
          // Going through the setter also sets bit 0, so HasCopyBookmarks becomes true.
          CopyBookmarks = input.ReadBool();
          break;
        }
      }
    }
  }

  #region static
  /// <summary>
  /// One shared parser whose factory gives each parse a new empty instance; Parser returns this
  /// object.
  /// </summary>
  private static readonly pb::MessageParser<PdfiumCopyPagesRequestP> _parser = new pb::MessageParser<PdfiumCopyPagesRequestP>(() => new PdfiumCopyPagesRequestP());

  #endregion

}

/// <summary>
/// Uses implicit presence: no "has" flags, and each scalar counts as absent when it equals zero.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
internal sealed class PdfiumTransformPageRequestP : pb::IMessage<PdfiumTransformPageRequestP>
    , pb::IBufferMessage
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PdfiumTransformPageRequestP> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 35 is the next entry in the same descriptor list as the previous class.
    get { return global::Dalranor.PdfiumPageReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PdfiumTransformPageRequestP() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PdfiumTransformPageRequestP(PdfiumTransformPageRequestP other) : this() {
    // Only the nested document needs a deep clone; the int and doubles are value types and copy
    // directly.
    document_ = other.document_ != null ? other.document_.Clone() : null;
    pageIndex_ = other.pageIndex_;
    translateX_ = other.translateX_;
    translateY_ = other.translateY_;
    scaleX_ = other.scaleX_;
    scaleY_ = other.scaleY_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PdfiumTransformPageRequestP Clone() {
    return new PdfiumTransformPageRequestP(this);
  }

  /// <summary>Field number for the "document" field.</summary>
  public const int DocumentFieldNumber = 1;
  private global::Dalranor.PdfDocumentP document_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Dalranor.PdfDocumentP Document {
    get { return document_; }
    set {
      document_ = value;
    }
  }

  /// <summary>Field number for the "page_index" field.</summary>
  public const int PageIndexFieldNumber = 2;
  private int pageIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int PageIndex {
    get { return pageIndex_; }
    set {
      pageIndex_ = value;
    }
  }

  /// <summary>Field number for the "translate_x" field.</summary>
  public const int TranslateXFieldNumber = 3;
  private double translateX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double TranslateX {
    get { return translateX_; }
    set {
      translateX_ = value;
    }
  }

  /// <summary>Field number for the "translate_y" field.</summary>
  public const int TranslateYFieldNumber = 4;
  private double translateY_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double TranslateY {
    get { return translateY_; }
    set {
      translateY_ = value;
    }
  }

  /// <summary>Field number for the "scale_x" field.</summary>
  public const int ScaleXFieldNumber = 5;
  private double scaleX_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ScaleX {
    get { return scaleX_; }
    set {
      scaleX_ = value;
    }
  }

  /// <summary>Field number for the "scale_y" field.</summary>
  public const int ScaleYFieldNumber = 6;
  private double scaleY_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ScaleY {
    get { return scaleY_; }
    set {
      scaleY_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PdfiumTransformPageRequestP);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PdfiumTransformPageRequestP other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Document, other.Document)) return false;
    if (PageIndex != other.PageIndex) return false;
    // Doubles are compared by bit pattern, so two NaN values with the same bits are equal while
    // 0.0 and -0.0 are not.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TranslateX, other.TranslateX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TranslateY, other.TranslateY)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ScaleX, other.ScaleX)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ScaleY, other.ScaleY)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (document_ != null) hash ^= Document.GetHashCode();
    // Zero fields are skipped, matching the serializer, which does not write them.
    if (PageIndex != 0) hash ^= PageIndex.GetHashCode();
    if (TranslateX != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TranslateX);
    if (TranslateY != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TranslateY);
    if (ScaleX != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ScaleX);
    if (ScaleY != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ScaleY);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (document_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Document);
    }
    // Tag 16 is field 2 as a varint; a page index of 0 is never written, and reading treats it as
    // the default.
    if (PageIndex != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(PageIndex);
    }
    if (TranslateX != 0D) {
      // Tag 25 is field 3 with wire type 1 (3<<3|1), a fixed 8-byte double.
      output.WriteRawTag(25);
      output.WriteDouble(TranslateX);
    }
    if (TranslateY != 0D) {
      // Tag 33 is field 4 as a fixed 64-bit value (4<<3|1).
      output.WriteRawTag(33);
      output.WriteDouble(TranslateY);
    }
    if (ScaleX != 0D) {
      // Tag 41 is field 5 as a fixed 64-bit value (5<<3|1).
      output.WriteRawTag(41);
      output.WriteDouble(ScaleX);
    }
    if (ScaleY != 0D) {
      // Tag 49 is field 6 as a fixed 64-bit value (6<<3|1); a scale of 0 is left out entirely.
      output.WriteRawTag(49);
      output.WriteDouble(ScaleY);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (document_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
    }
    if (PageIndex != 0) {
      // For example, a page index of 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageIndex);
    }
    if (TranslateX != 0D) {
      // Each non-zero double costs one tag byte plus eight bytes, whatever its value.
      size += 1 + 8;
    }
    if (TranslateY != 0D) {
      size += 1 + 8;
    }
    if (ScaleX != 0D) {
      size += 1 + 8;
    }
    if (ScaleY != 0D) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PdfiumTransformPageRequestP other) {
    if (other == null) {
      return;
    }
    if (other.document_ != null) {
      if (document_ == null) {
        Document = new global::Dalranor.PdfDocumentP();
      }
      Document.MergeFrom(other.Document);
    }
    // A zero in the other message never overwrites a non-zero value here, so merging cannot reset
    // a field to 0.
    if (other.PageIndex != 0) {
      PageIndex = other.PageIndex;
    }
    // Same zero rule for each double: merging a message whose TranslateX is 0 keeps this
    // instance's TranslateX.
    if (other.TranslateX != 0D) {
      TranslateX = other.TranslateX;
    }
    if (other.TranslateY != 0D) {
      TranslateY = other.TranslateY;
    }
    if (other.ScaleX != 0D) {
      ScaleX = other.ScaleX;
    }
    if (other.ScaleY != 0D) {
      ScaleY = other.ScaleY;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Each tag is handled as it arrives, so a field that appears twice keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are kept and written back after the known fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // As in the first class, repeated occurrences of the document field merge into one
          // instance.
          if (document_ == null) {
            Document = new global::Dalranor.PdfDocumentP();
          }
          input.ReadMessage(Document);
          break;
        }
        case 16: {
          // A negative page index on the wire is read as a 10-byte varint and stored unchanged.
          PageIndex = input.ReadInt32();
          break;
        }
        case 25: {
          // Reads exactly eight little-endian bytes; there is no range check, so NaN or infinity
          // pass through as they are.
          TranslateX = input.ReadDouble();
          break;
        }
        case 33: {
          TranslateY = input.ReadDouble();
          break;
        }
        case 41: {
          ScaleX = input.ReadDouble();
          break;
        }
        case 49: {
          ScaleY = input.ReadDouble();
          break;
        }
      }
    }
  }

  #region static
  /// <summary>
  /// Static parser shared across threads, creating a fresh empty request for each parse.
  /// </summary>
  private static readonly pb::MessageParser<PdfiumTransformPageRequestP> _parser = new pb::MessageParser<PdfiumTransformPageRequestP>(() => new PdfiumTransformPageRequestP());

  #endregion

}

#endregion Messages

}
#endregion Designer generated code
