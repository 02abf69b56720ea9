/*
 * Defines two protobuf request messages for text work on a document. The first carries a nested
 * document, a list of int32 page indexes and an optional license flag. The second carries a nested
 * document, one page index, a current and a new string, an optional nested font message and an
 * optional float size. Each class writes through the buffer-based IBufferMessage path: WriteTo
 * hands off to InternalWriteTo, MergeFrom(CodedInputStream) hands off to InternalMergeFrom, and
 * CalculateSize must agree byte for byte with what InternalWriteTo emits. Optional scalars track
 * presence in a private bit field, so an explicitly set default is still written, while plain
 * scalars and strings are written only when non-zero or non-empty.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>
  /// Message with three fields: a nested document (field 1), repeated int32 page indexes (field 2)
  /// and an optional bool (field 3). The debugger shows it through ToString, which renders JSON.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumExtractAllTextRequestP : pb::IMessage<PdfiumExtractAllTextRequestP>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty instance, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumExtractAllTextRequestP> _parser = new pb::MessageParser<PdfiumExtractAllTextRequestP>(() => new PdfiumExtractAllTextRequestP());
    /// <summary>
    /// Holds fields whose tags this class does not recognise, so they survive a parse-then-write
    /// round trip. It stays null until such a field is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for optional scalars; bit 0 (value 1) marks IsLicense as explicitly set.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumExtractAllTextRequestP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of the reflection file's message list, so this index must line up with that
      // list's order.
      get { return PdfiumTextReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumExtractAllTextRequestP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumExtractAllTextRequestP(PdfiumExtractAllTextRequestP other) : this() {
      // Copying the presence bits keeps HasIsLicense the same on the copy.
      _hasBits0 = other._hasBits0;
      // Deep copy: the nested document is cloned and the list copied through its own Clone, so
      // later edits to either message do not reach the other.
      Document = other.document_ != null ? other.Document.Clone() : null;
      pageIndexes_ = other.pageIndexes_.Clone();
      isLicense_ = other.isLicense_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumExtractAllTextRequestP Clone() {
      return new PdfiumExtractAllTextRequestP(this);
    }

    /// <summary>Field number for the "document" field.</summary>
    public const int DocumentFieldNumber = 1;
    /// <summary>
    /// Null means absent; an absent document is neither written nor counted in the size.
    /// </summary>
    private PdfDocumentP document_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfDocumentP Document {
      get { return document_; }
      set {
        document_ = value;
      }
    }

    /// <summary>Field number for the "page_indexes" field.</summary>
    public const int PageIndexesFieldNumber = 2;
    /// <summary>
    /// Built with tag 18 (field 2, wire type 2), so the list is written packed: one tag, a byte
    /// length, then the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_pageIndexes_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and never null; callers change its contents rather than replace it, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<int> pageIndexes_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<int> PageIndexes {
      get { return pageIndexes_; }
    }

    /// <summary>Field number for the "is_license" field.</summary>
    public const int IsLicenseFieldNumber = 3;
    private static readonly bool IsLicenseDefaultValue = false;

    private bool isLicense_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsLicense {
      // While the presence bit is clear this returns false whatever isLicense_ holds, so clearing
      // never needs to reset the backing field.
      get { if ((_hasBits0 & 1) != 0) { return isLicense_; } else { return IsLicenseDefaultValue; } }
      set {
        // Any assignment, false included, marks the field present, so it will be written.
        _hasBits0 |= 1;
        isLicense_ = value;
      }
    }
    /// <summary>Gets whether the "is_license" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsLicense {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "is_license" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsLicense() {
      // Clears only the presence bit; the stale isLicense_ is hidden by the getter and skipped
      // when writing and hashing.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumExtractAllTextRequestP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumExtractAllTextRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two absent documents match, one absent and one
      // present do not.
      if (!object.Equals(Document, other.Document)) return false;
      // List equality compares element by element in order, so [1, 2] and [2, 1] differ.
      if(!pageIndexes_.Equals(other.pageIndexes_)) return false;
      // Compares through the getter, so an unset flag and one set to false count as equal.
      if (IsLicense != other.IsLicense) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of the hashes of the fields that are present, so fields left at their default do not
      // change the result.
      int hash = 1;
      if (document_ != null) hash ^= Document.GetHashCode();
      hash ^= pageIndexes_.GetHashCode();
      if (HasIsLicense) hash ^= IsLicense.GetHashCode();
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
      // WriteRawMessage ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in field-number order. Tag 10 is field 1 with wire type 2 (length-delimited)
      // and is followed by the nested message's length and bytes.
      if (document_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Document);
      }
      // Writes nothing for an empty list. Otherwise it writes tag 18, a byte length and the packed
      // varints: [1, 2] becomes 18, 2, 1, 2.
      pageIndexes_.WriteTo(ref output, _repeated_pageIndexes_codec);
      if (HasIsLicense) {
        // Tag 24 is field 3 with wire type 0 (varint). It is written whenever presence is set,
        // even for false.
        output.WriteRawTag(24);
        output.WriteBool(IsLicense);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended last, byte for byte as they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo exactly, because an enclosing message takes its length prefix
      // from this value.
      int size = 0;
      if (document_ != null) {
        // One byte for tag 10 plus the nested size, which includes the nested length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
      }
      // The codec counts the tag, the length prefix and the varints, and counts zero for an empty
      // list.
      size += pageIndexes_.CalculateSize(_repeated_pageIndexes_codec);
      if (HasIsLicense) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumExtractAllTextRequestP other) {
      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // A present nested document is merged field by field into this one, which is created first
      // if absent, rather than replacing it.
      if (other.document_ != null) {
        if (document_ == null) {
          Document = new PdfDocumentP();
        }
        Document.MergeFrom(other.Document);
      }
      // Entries are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
      pageIndexes_.Add(other.pageIndexes_);
      // Copies only when the source set the flag, so an unset source leaves this value alone.
      if (other.HasIsLicense) {
        IsLicense = other.IsLicense;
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
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, so writing the message again
            // reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same document instead of replacing
            // it.
            if (document_ == null) {
              Document = new PdfDocumentP();
            }
            input.ReadMessage(Document);
            break;
          }
          // Both encodings of field 2 are accepted, 18 for packed and 16 for one unpacked varint;
          // AddEntriesFrom tells them apart by the tag.
          case 18:
          case 16: {
            pageIndexes_.AddEntriesFrom(ref input, _repeated_pageIndexes_codec);
            break;
          }
          case 24: {
            // Goes through the setter, so a parsed false still sets the presence bit.
            IsLicense = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with six fields: a nested document, an int32 page index, two strings, a nested font
  /// message and an optional float size.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumReplaceTextRequestP : pb::IMessage<PdfiumReplaceTextRequestP>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PdfiumReplaceTextRequestP> _parser = new pb::MessageParser<PdfiumReplaceTextRequestP>(() => new PdfiumReplaceTextRequestP());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 (value 1) marks CustomFontSize as explicitly set; no other field here uses presence
    /// bits.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumReplaceTextRequestP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 1 of the same reflection message list.
      get { return PdfiumTextReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumReplaceTextRequestP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumReplaceTextRequestP(PdfiumReplaceTextRequestP other) : this() {
      // The strings are shared by reference, which is enough because .NET strings are immutable;
      // both nested messages are cloned.
      _hasBits0 = other._hasBits0;
      Document = other.document_ != null ? other.Document.Clone() : null;
      pageIndex_ = other.pageIndex_;
      currentText_ = other.currentText_;
      newText_ = other.newText_;
      CustomFont = other.customFont_ != null ? other.CustomFont.Clone() : null;
      customFontSize_ = other.customFontSize_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumReplaceTextRequestP Clone() {
      return new PdfiumReplaceTextRequestP(this);
    }

    /// <summary>Field number for the "document" field.</summary>
    public const int DocumentFieldNumber = 1;
    private PdfDocumentP document_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfDocumentP Document {
      get { return document_; }
      set {
        document_ = value;
      }
    }

    /// <summary>Field number for the "page_index" field.</summary>
    public const int PageIndexFieldNumber = 2;
    /// <summary>
    /// Plain int32 with no presence: 0 cannot be told from unset, so page index 0 is never written
    /// and reads back as 0 anyway.
    /// </summary>
    private int pageIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PageIndex {
      get { return pageIndex_; }
      set {
        pageIndex_ = value;
      }
    }

    /// <summary>Field number for the "current_text" field.</summary>
    public const int CurrentTextFieldNumber = 3;
    private string currentText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CurrentText {
      get { return currentText_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the Length checks below never see
        // null.
        currentText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "new_text" field.</summary>
    public const int NewTextFieldNumber = 4;
    private string newText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NewText {
      get { return newText_; }
      set {
        newText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "custom_font" field.</summary>
    public const int CustomFontFieldNumber = 5;
    private PdfiumFontInfoP customFont_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumFontInfoP CustomFont {
      get { return customFont_; }
      set {
        customFont_ = value;
      }
    }

    /// <summary>Field number for the "custom_font_size" field.</summary>
    public const int CustomFontSizeFieldNumber = 6;
    private static readonly float CustomFontSizeDefaultValue = 0F;

    private float customFontSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CustomFontSize {
      // Returns 0 while the presence bit is clear, whatever customFontSize_ holds.
      get { if ((_hasBits0 & 1) != 0) { return customFontSize_; } else { return CustomFontSizeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        customFontSize_ = value;
      }
    }
    /// <summary>Gets whether the "custom_font_size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCustomFontSize {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "custom_font_size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCustomFontSize() {
      // Clears only the presence bit, and with it the size drops out of writing, sizing and
      // hashing.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumReplaceTextRequestP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumReplaceTextRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Document, other.Document)) return false;
      if (PageIndex != other.PageIndex) return false;
      // C# string == is ordinal, so any difference in case or characters makes the messages
      // unequal.
      if (CurrentText != other.CurrentText) return false;
      if (NewText != other.NewText) return false;
      if (!object.Equals(CustomFont, other.CustomFont)) return false;
      // Bitwise float comparison, unlike ==: identical NaN bit patterns count as equal, and 0.0
      // differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CustomFontSize, other.CustomFontSize)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (document_ != null) hash ^= Document.GetHashCode();
      // Zero and empty values are skipped, matching how they compare in Equals.
      if (PageIndex != 0) hash ^= PageIndex.GetHashCode();
      if (CurrentText.Length != 0) hash ^= CurrentText.GetHashCode();
      if (NewText.Length != 0) hash ^= NewText.GetHashCode();
      if (customFont_ != null) hash ^= CustomFont.GetHashCode();
      if (HasCustomFontSize) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CustomFontSize);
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
      // Tag 16 is field 2 as a varint; a negative page index is written as a ten-byte
      // sign-extended varint.
      if (PageIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PageIndex);
      }
      if (CurrentText.Length != 0) {
        // Tag 26 is field 3, length-delimited, followed by the UTF-8 byte length and bytes. Tag 34
        // below does the same for field 4.
        output.WriteRawTag(26);
        output.WriteString(CurrentText);
      }
      if (NewText.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(NewText);
      }
      if (customFont_ != null) {
        // Tag 42 is field 5, length-delimited, like the document at tag 10.
        output.WriteRawTag(42);
        output.WriteMessage(CustomFont);
      }
      if (HasCustomFontSize) {
        // Tag 53 is field 6 with wire type 5 (fixed 32-bit), so the float takes exactly four
        // bytes.
        output.WriteRawTag(53);
        output.WriteFloat(CustomFontSize);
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
        // Varint size depends on the value: 3 takes 1 byte, 300 takes 2 and -1 takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageIndex);
      }
      if (CurrentText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentText);
      }
      if (NewText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NewText);
      }
      if (customFont_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomFont);
      }
      if (HasCustomFontSize) {
        // One tag byte plus four fixed bytes, matching wire type 5.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumReplaceTextRequestP other) {
      if (other == null) {
        return;
      }
      // The nested document merges field by field, as in the first message.
      if (other.document_ != null) {
        if (document_ == null) {
          Document = new PdfDocumentP();
        }
        Document.MergeFrom(other.Document);
      }
      // Zero and empty values in the source never overwrite, so a merge cannot reset PageIndex to
      // 0 or a text to empty.
      if (other.PageIndex != 0) {
        PageIndex = other.PageIndex;
      }
      if (other.CurrentText.Length != 0) {
        CurrentText = other.CurrentText;
      }
      if (other.NewText.Length != 0) {
        NewText = other.NewText;
      }
      // The font merges into the existing one, which is created first when absent.
      if (other.customFont_ != null) {
        if (customFont_ == null) {
          CustomFont = new PdfiumFontInfoP();
        }
        CustomFont.MergeFrom(other.CustomFont);
      }
      // Copies only when the source set the size, so a source's explicit 0 still overwrites.
      if (other.HasCustomFontSize) {
        CustomFontSize = other.CustomFontSize;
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
      // Reads tag by tag until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (document_ == null) {
              Document = new PdfDocumentP();
            }
            input.ReadMessage(Document);
            break;
          }
          // Only the varint form of field 2 is handled here; any other tag, including field 2 with
          // another wire type, goes to default and becomes an unknown field.
          case 16: {
            PageIndex = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes the UTF-8 bytes and never returns null, so the setter's null
            // check passes.
            CurrentText = input.ReadString();
            break;
          }
          case 34: {
            NewText = input.ReadString();
            break;
          }
          case 42: {
            if (customFont_ == null) {
              CustomFont = new PdfiumFontInfoP();
            }
            // A repeated field 5 merges into the same font object rather than replacing it.
            input.ReadMessage(CustomFont);
            break;
          }
          case 53: {
            // Reading sets the presence bit, so a parsed 0 counts as set and is written again on
            // output.
            CustomFontSize = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
