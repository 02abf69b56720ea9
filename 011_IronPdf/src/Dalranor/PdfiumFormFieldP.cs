/*
 * Holds one form field's record (annotation and page indices, name, type, value, read-only flag
 * and a width, height, x, y box) plus at most one of seven sub-type messages, and converts it to
 * and from the protobuf wire format. Scalars live in private backing fields whose defaults are
 * zero, false or the empty string. The sub-type shares one object slot, subType_, tagged by
 * subTypeCase_, so setting any sub-type replaces the one held before. Writing runs WriteTo into
 * InternalWriteTo, and CalculateSize must count exactly those bytes. Parsing runs through Parser
 * or MergeFrom(CodedInputStream) into InternalMergeFrom, which assigns through the property
 * setters.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>
  /// The debugger shows the JSON text from ToString, and the nq format specifier drops the
  /// surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumFormFieldP : pb::IMessage<PdfiumFormFieldP>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives every parse its own fresh, empty instance to fill, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumFormFieldP> _parser = new pb::MessageParser<PdfiumFormFieldP>(() => new PdfiumFormFieldP());
    /// <summary>
    /// Stays null until a tag with no matching case is parsed or merged in. Its bytes are kept so
    /// that writing the message again does not lose data this class cannot interpret.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumFormFieldP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects this message's entry among the message types of the containing file
      // descriptor. It must follow the message's position in the schema, or reflection and JSON
      // formatting would describe a different message.
      get { return global::Dalranor.PdfiumFormReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumFormFieldP() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumFormFieldP(PdfiumFormFieldP other) : this() {
      // Scalars and strings are copied by plain assignment, which is sound because .NET strings
      // are immutable.
      annotationIndex_ = other.annotationIndex_;
      name_ = other.name_;
      pageIndex_ = other.pageIndex_;
      readOnly_ = other.readOnly_;
      type_ = other.type_;
      value_ = other.value_;
      width_ = other.width_;
      height_ = other.height_;
      x_ = other.x_;
      y_ = other.y_;
      // Only the active sub-type is deep-cloned, so edits to the copy's sub-message never reach
      // the source. Assigning through the setter also sets subTypeCase_. For None, both slots keep
      // their defaults.
      switch (other.SubTypeCase) {
        case SubTypeOneofCase.ComboBoxField:
          ComboBoxField = other.ComboBoxField.Clone();
          break;
        case SubTypeOneofCase.CheckBoxField:
          CheckBoxField = other.CheckBoxField.Clone();
          break;
        case SubTypeOneofCase.TextField:
          TextField = other.TextField.Clone();
          break;
        case SubTypeOneofCase.UnknownField:
          UnknownField = other.UnknownField.Clone();
          break;
        case SubTypeOneofCase.RadioField:
          RadioField = other.RadioField.Clone();
          break;
        case SubTypeOneofCase.ImageField:
          ImageField = other.ImageField.Clone();
          break;
        case SubTypeOneofCase.SignatureField:
          SignatureField = other.SignatureField.Clone();
          break;
      }

      // Copies the unknown fields as well, so the copy writes the same extra bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumFormFieldP Clone() {
      // Delegates to the copy constructor, so the result is a deep copy of the active sub-type and
      // unknown fields.
      return new PdfiumFormFieldP(this);
    }

    /// <summary>Field number for the "annotation_index" field.</summary>
    public const int AnnotationIndexFieldNumber = 1;
    private int annotationIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int AnnotationIndex {
      get { return annotationIndex_; }
      set {
        annotationIndex_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so this is never null. That lets
    /// Equals, GetHashCode and the writers test Length without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the name, assign the empty
        // string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "page_index" field.</summary>
    public const int PageIndexFieldNumber = 3;
    private int pageIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PageIndex {
      get { return pageIndex_; }
      set {
        pageIndex_ = value;
      }
    }

    /// <summary>Field number for the "read_only" field.</summary>
    public const int ReadOnlyFieldNumber = 4;
    private bool readOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ReadOnly {
      get { return readOnly_; }
      set {
        readOnly_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 5;
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 6;
    private string value_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 7;
    /// <summary>
    /// A value of zero counts as absent: it is neither written nor hashed, and MergeFrom does not
    /// copy it.
    /// </summary>
    private double width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 8;
    private double height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 9;
    private double x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 10;
    private double y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "combo_box_field" field.</summary>
    public const int ComboBoxFieldFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumComboBoxFieldP ComboBoxField {
      // Returns null whenever another case is active, so reading an inactive sub-type never throws
      // a cast error. It only yields null.
      get { return subTypeCase_ == SubTypeOneofCase.ComboBoxField ? (PdfiumComboBoxFieldP) subType_ : null; }
      set {
        // Assigning null sets the case to None and drops whatever sub-type was held, even one of a
        // different kind. For example, setting ComboBoxField to null while a TextField is active
        // clears the TextField.
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.ComboBoxField;
      }
    }

    /// <summary>Field number for the "check_box_field" field.</summary>
    public const int CheckBoxFieldFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumCheckBoxFieldP CheckBoxField {
      get { return subTypeCase_ == SubTypeOneofCase.CheckBoxField ? (PdfiumCheckBoxFieldP) subType_ : null; }
      set {
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.CheckBoxField;
      }
    }

    /// <summary>Field number for the "text_field" field.</summary>
    public const int TextFieldFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumTextFieldP TextField {
      get { return subTypeCase_ == SubTypeOneofCase.TextField ? (PdfiumTextFieldP) subType_ : null; }
      set {
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.TextField;
      }
    }

    /// <summary>Field number for the "unknown_field" field.</summary>
    public const int UnknownFieldFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumUnknownFieldP UnknownField {
      get { return subTypeCase_ == SubTypeOneofCase.UnknownField ? (PdfiumUnknownFieldP) subType_ : null; }
      set {
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.UnknownField;
      }
    }

    /// <summary>Field number for the "radio_field" field.</summary>
    public const int RadioFieldFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumRadioFieldP RadioField {
      get { return subTypeCase_ == SubTypeOneofCase.RadioField ? (PdfiumRadioFieldP) subType_ : null; }
      set {
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.RadioField;
      }
    }

    /// <summary>Field number for the "image_field" field.</summary>
    public const int ImageFieldFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumImageFieldP ImageField {
      get { return subTypeCase_ == SubTypeOneofCase.ImageField ? (PdfiumImageFieldP) subType_ : null; }
      set {
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.ImageField;
      }
    }

    /// <summary>Field number for the "signature_field" field.</summary>
    public const int SignatureFieldFieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumSignatureFieldP SignatureField {
      get { return subTypeCase_ == SubTypeOneofCase.SignatureField ? (PdfiumSignatureFieldP) subType_ : null; }
      set {
        subType_ = value;
        subTypeCase_ = value == null ? SubTypeOneofCase.None : SubTypeOneofCase.SignatureField;
      }
    }

    /// <summary>
    /// This single slot holds whichever of the seven sub-type messages is active. Its runtime type
    /// always matches subTypeCase_ because only the setters and ClearSubType write it.
    /// </summary>
    private object subType_;
    /// <summary>Enum of possible cases for the "SubType" oneof.</summary>
    public enum SubTypeOneofCase {
      None = 0,
      ComboBoxField = 11,
      CheckBoxField = 12,
      TextField = 13,
      UnknownField = 14,
      RadioField = 15,
      ImageField = 16,
      SignatureField = 17,
    }
    /// <summary>
    /// Starts at None, so a new instance reports no sub-type and every sub-type getter returns
    /// null.
    /// </summary>
    private SubTypeOneofCase subTypeCase_ = SubTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SubTypeOneofCase SubTypeCase {
      get { return subTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSubType() {
      // Resets the tag and the slot together so that neither is left pointing at a stale
      // sub-message.
      subTypeCase_ = SubTypeOneofCase.None;
      subType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as PdfiumFormFieldP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumFormFieldP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the method returns at the first difference.
      // Strings use ordinal value equality through the != operator.
      if (AnnotationIndex != other.AnnotationIndex) return false;
      if (Name != other.Name) return false;
      if (PageIndex != other.PageIndex) return false;
      if (ReadOnly != other.ReadOnly) return false;
      if (Type != other.Type) return false;
      if (Value != other.Value) return false;
      // The bitwise comparer compares the raw bit patterns, so a NaN equals a NaN with the same
      // bits, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Width, other.Width)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Height, other.Height)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Y, other.Y)) return false;
      // Inactive getters return null on both sides and so compare equal. A mismatch here means
      // either the active sub-messages differ or only one side has that case.
      if (!object.Equals(ComboBoxField, other.ComboBoxField)) return false;
      if (!object.Equals(CheckBoxField, other.CheckBoxField)) return false;
      if (!object.Equals(TextField, other.TextField)) return false;
      if (!object.Equals(UnknownField, other.UnknownField)) return false;
      if (!object.Equals(RadioField, other.RadioField)) return false;
      if (!object.Equals(ImageField, other.ImageField)) return false;
      if (!object.Equals(SignatureField, other.SignatureField)) return false;
      // Catches the case where both sides have no sub-type set at all, which the null-to-null
      // comparisons above cannot tell apart.
      if (SubTypeCase != other.SubTypeCase) return false;
      // The static object.Equals accepts null on either side, so two messages without unknown
      // fields compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields at their default are skipped, so a message whose fields were set back to defaults
      // hashes like a fresh one. This matches Equals, which sees them as equal. XOR makes the
      // order of mixing irrelevant.
      int hash = 1;
      if (AnnotationIndex != 0) hash ^= AnnotationIndex.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (PageIndex != 0) hash ^= PageIndex.GetHashCode();
      if (ReadOnly != false) hash ^= ReadOnly.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      if (Width != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Width);
      if (Height != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Height);
      if (X != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(X);
      if (Y != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Y);
      if (subTypeCase_ == SubTypeOneofCase.ComboBoxField) hash ^= ComboBoxField.GetHashCode();
      if (subTypeCase_ == SubTypeOneofCase.CheckBoxField) hash ^= CheckBoxField.GetHashCode();
      if (subTypeCase_ == SubTypeOneofCase.TextField) hash ^= TextField.GetHashCode();
      if (subTypeCase_ == SubTypeOneofCase.UnknownField) hash ^= UnknownField.GetHashCode();
      if (subTypeCase_ == SubTypeOneofCase.RadioField) hash ^= RadioField.GetHashCode();
      if (subTypeCase_ == SubTypeOneofCase.ImageField) hash ^= ImageField.GetHashCode();
      if (subTypeCase_ == SubTypeOneofCase.SignatureField) hash ^= SignatureField.GetHashCode();
      // Mixes in the case number so that two messages with empty sub-messages of different kinds
      // hash differently.
      hash ^= (int) subTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON meant for diagnostics. The same text appears in the debugger through the
      // DebuggerDisplay attribute.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands the stream to InternalWriteTo, so both write paths produce the same
      // bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (AnnotationIndex != 0) {
        // Each tag is the field number shifted left by three, ORed with the wire type. For
        // example, 8 is field 1 as a varint (1 << 3 | 0), 18 is field 2 length-delimited (2 << 3
        // | 2), and 57 is field 7 as fixed 64-bit (7 << 3 | 1). These values must match the case
        // labels in InternalMergeFrom.
        output.WriteRawTag(8);
        output.WriteInt32(AnnotationIndex);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (PageIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PageIndex);
      }
      if (ReadOnly != false) {
        output.WriteRawTag(32);
        output.WriteBool(ReadOnly);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Type);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Value);
      }
      if (Width != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(Width);
      }
      if (Height != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(Height);
      }
      if (X != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(X);
      }
      if (Y != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(Y);
      }
      // Only the active case matches, so at most one sub-type ever reaches the wire.
      if (subTypeCase_ == SubTypeOneofCase.ComboBoxField) {
        output.WriteRawTag(90);
        output.WriteMessage(ComboBoxField);
      }
      if (subTypeCase_ == SubTypeOneofCase.CheckBoxField) {
        output.WriteRawTag(98);
        output.WriteMessage(CheckBoxField);
      }
      if (subTypeCase_ == SubTypeOneofCase.TextField) {
        output.WriteRawTag(106);
        output.WriteMessage(TextField);
      }
      if (subTypeCase_ == SubTypeOneofCase.UnknownField) {
        output.WriteRawTag(114);
        output.WriteMessage(UnknownField);
      }
      if (subTypeCase_ == SubTypeOneofCase.RadioField) {
        output.WriteRawTag(122);
        output.WriteMessage(RadioField);
      }
      if (subTypeCase_ == SubTypeOneofCase.ImageField) {
        // Tags above 127 need two varint bytes. For field 16, 16 << 3 | 2 = 130: the low seven
        // bits (2) with the continuation bit give 130, and 130 >> 7 gives 1. For field 17, 138
        // likewise becomes the bytes 138 and 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(ImageField);
      }
      if (subTypeCase_ == SubTypeOneofCase.SignatureField) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(SignatureField);
      }
      // Unknown fields are written after all known fields, in the order they were kept.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each term is tag bytes plus payload and must mirror InternalWriteTo exactly. For example,
      // AnnotationIndex 5 adds 1 + 1 = 2. A negative int32 is written as a ten-byte varint, so -1
      // adds 1 + 10.
      int size = 0;
      if (AnnotationIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AnnotationIndex);
      }
      if (Name.Length != 0) {
        // ComputeStringSize includes the length prefix and the UTF-8 bytes. For example, "abc"
        // adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (PageIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PageIndex);
      }
      if (ReadOnly != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      if (Width != 0D) {
        // Doubles are fixed 64-bit values: one tag byte plus eight payload bytes, whatever the
        // value.
        size += 1 + 8;
      }
      if (Height != 0D) {
        size += 1 + 8;
      }
      if (X != 0D) {
        size += 1 + 8;
      }
      if (Y != 0D) {
        size += 1 + 8;
      }
      if (subTypeCase_ == SubTypeOneofCase.ComboBoxField) {
        // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComboBoxField);
      }
      if (subTypeCase_ == SubTypeOneofCase.CheckBoxField) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CheckBoxField);
      }
      if (subTypeCase_ == SubTypeOneofCase.TextField) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TextField);
      }
      if (subTypeCase_ == SubTypeOneofCase.UnknownField) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnknownField);
      }
      if (subTypeCase_ == SubTypeOneofCase.RadioField) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RadioField);
      }
      if (subTypeCase_ == SubTypeOneofCase.ImageField) {
        // Two tag bytes here because fields 16 and 17 encode their tags as 130, 1 and 138, 1.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ImageField);
      }
      if (subTypeCase_ == SubTypeOneofCase.SignatureField) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SignatureField);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumFormFieldP other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to zero, false or
      // the empty string. A source with Width 0 leaves this message's Width unchanged.
      if (other.AnnotationIndex != 0) {
        AnnotationIndex = other.AnnotationIndex;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.PageIndex != 0) {
        PageIndex = other.PageIndex;
      }
      if (other.ReadOnly != false) {
        ReadOnly = other.ReadOnly;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
      if (other.Width != 0D) {
        Width = other.Width;
      }
      if (other.Height != 0D) {
        Height = other.Height;
      }
      if (other.X != 0D) {
        X = other.X;
      }
      if (other.Y != 0D) {
        Y = other.Y;
      }
      // If the source's case differs from this one, the getter here returns null, and a fresh
      // instance is created whose setter switches the case. If the cases match, the existing
      // sub-message is merged into recursively.
      switch (other.SubTypeCase) {
        case SubTypeOneofCase.ComboBoxField:
          if (ComboBoxField == null) {
            ComboBoxField = new global::Dalranor.PdfiumComboBoxFieldP();
          }
          ComboBoxField.MergeFrom(other.ComboBoxField);
          break;
        case SubTypeOneofCase.CheckBoxField:
          if (CheckBoxField == null) {
            CheckBoxField = new global::Dalranor.PdfiumCheckBoxFieldP();
          }
          CheckBoxField.MergeFrom(other.CheckBoxField);
          break;
        case SubTypeOneofCase.TextField:
          if (TextField == null) {
            TextField = new global::Dalranor.PdfiumTextFieldP();
          }
          TextField.MergeFrom(other.TextField);
          break;
        case SubTypeOneofCase.UnknownField:
          if (UnknownField == null) {
            UnknownField = new global::Dalranor.PdfiumUnknownFieldP();
          }
          UnknownField.MergeFrom(other.UnknownField);
          break;
        case SubTypeOneofCase.RadioField:
          if (RadioField == null) {
            RadioField = new global::Dalranor.PdfiumRadioFieldP();
          }
          RadioField.MergeFrom(other.RadioField);
          break;
        case SubTypeOneofCase.ImageField:
          if (ImageField == null) {
            ImageField = new global::Dalranor.PdfiumImageFieldP();
          }
          ImageField.MergeFrom(other.ImageField);
          break;
        case SubTypeOneofCase.SignatureField:
          if (SignatureField == null) {
            SignatureField = new global::Dalranor.PdfiumSignatureFieldP();
          }
          SignatureField.MergeFrom(other.SignatureField);
          break;
      }

      // Combines both sets of unknown fields into this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes the stream into InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit is exhausted, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case is kept rather than dropped, including a known field number
            // sent with an unexpected wire type. For example, a name sent as a varint arrives as
            // tag 16 and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8:
          case 10: {
            AnnotationIndex = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the property keeps the non-null rule on strings. A later
            // occurrence of the same field overwrites an earlier one.
            Name = input.ReadString();
            break;
          }
          case 24: {
            PageIndex = input.ReadInt32();
            break;
          }
          case 32: {
            ReadOnly = input.ReadBool();
            break;
          }
          case 42: {
            Type = input.ReadString();
            break;
          }
          case 50: {
            Value = input.ReadString();
            break;
          }
          case 57: {
            Width = input.ReadDouble();
            break;
          }
          case 65: {
            Height = input.ReadDouble();
            break;
          }
          case 73: {
            X = input.ReadDouble();
            break;
          }
          case 81: {
            Y = input.ReadDouble();
            break;
          }
          case 90: {
            // When the same sub-type is already active, its contents are copied into a new builder
            // first and the incoming bytes are read over them. Repeated occurrences of one
            // sub-type therefore merge, while a different sub-type replaces the old one.
            global::Dalranor.PdfiumComboBoxFieldP subBuilder = new global::Dalranor.PdfiumComboBoxFieldP();
            if (subTypeCase_ == SubTypeOneofCase.ComboBoxField) {
              subBuilder.MergeFrom(ComboBoxField);
            }
            input.ReadMessage(subBuilder);
            // A new instance is assigned instead of mutating the current one, so references to the
            // previous sub-message held elsewhere keep their old contents.
            ComboBoxField = subBuilder;
            break;
          }
          case 98: {
            global::Dalranor.PdfiumCheckBoxFieldP subBuilder = new global::Dalranor.PdfiumCheckBoxFieldP();
            if (subTypeCase_ == SubTypeOneofCase.CheckBoxField) {
              subBuilder.MergeFrom(CheckBoxField);
            }
            input.ReadMessage(subBuilder);
            CheckBoxField = subBuilder;
            break;
          }
          case 106: {
            global::Dalranor.PdfiumTextFieldP subBuilder = new global::Dalranor.PdfiumTextFieldP();
            if (subTypeCase_ == SubTypeOneofCase.TextField) {
              subBuilder.MergeFrom(TextField);
            }
            input.ReadMessage(subBuilder);
            TextField = subBuilder;
            break;
          }
          case 114: {
            global::Dalranor.PdfiumUnknownFieldP subBuilder = new global::Dalranor.PdfiumUnknownFieldP();
            if (subTypeCase_ == SubTypeOneofCase.UnknownField) {
              subBuilder.MergeFrom(UnknownField);
            }
            input.ReadMessage(subBuilder);
            UnknownField = subBuilder;
            break;
          }
          case 122: {
            global::Dalranor.PdfiumRadioFieldP subBuilder = new global::Dalranor.PdfiumRadioFieldP();
            if (subTypeCase_ == SubTypeOneofCase.RadioField) {
              subBuilder.MergeFrom(RadioField);
            }
            input.ReadMessage(subBuilder);
            RadioField = subBuilder;
            break;
          }
          // ReadTag decodes both varint bytes into a single value, so the case label is the full
          // tag 130, not the first byte. Case 138 follows the same rule for field 17.
          case 130: {
            global::Dalranor.PdfiumImageFieldP subBuilder = new global::Dalranor.PdfiumImageFieldP();
            if (subTypeCase_ == SubTypeOneofCase.ImageField) {
              subBuilder.MergeFrom(ImageField);
            }
            input.ReadMessage(subBuilder);
            ImageField = subBuilder;
            break;
          }
          case 138: {
            global::Dalranor.PdfiumSignatureFieldP subBuilder = new global::Dalranor.PdfiumSignatureFieldP();
            if (subTypeCase_ == SubTypeOneofCase.SignatureField) {
              subBuilder.MergeFrom(SignatureField);
            }
            input.ReadMessage(subBuilder);
            SignatureField = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021, 8981
