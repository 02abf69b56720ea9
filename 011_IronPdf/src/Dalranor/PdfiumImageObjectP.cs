/*
 * Holds twelve values (four edge doubles, a page index, a byte string and six doubles named
 * MatrixA to MatrixF) as a Protocol Buffers message, and converts them to and from the protobuf
 * wire format. Parsing goes through Parser, which builds an empty instance and fills it through
 * MergeFrom(CodedInputStream) and then InternalMergeFrom, where each tag is routed to a property
 * setter. Writing goes through WriteTo and then InternalWriteTo. CalculateSize must predict
 * exactly the bytes that InternalWriteTo emits, so both test fields with the same conditions. All
 * methods share the private backing fields and _unknownFields, which carries tags this type does
 * not recognise.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>Represents an image embedded in a PDF with its bounding box and image data.</summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumImageObjectP : pb::IMessage<PdfiumImageObjectP>
      , pb::IBufferMessage
      {
    /// <summary>
    /// A single shared parser whose factory returns a fresh empty instance, so each parse starts
    /// from C# defaults before MergeFrom overwrites fields.
    /// </summary>
    private static readonly pb::MessageParser<PdfiumImageObjectP> _parser = new pb::MessageParser<PdfiumImageObjectP>(() => new PdfiumImageObjectP());
    /// <summary>
    /// Stays null until InternalMergeFrom meets an unrecognised tag or MergeFrom copies one in,
    /// which is why the hash, write and size code each check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for callers that parse bytes into this type; the static parser is reused across
    /// calls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumImageObjectP> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by position from the message types of the enclosing file
      // descriptor. The index passed in must match this message's place in that list, or
      // reflection and JSON formatting would describe a different message.
      get { return global::Dalranor.PdfiumPdfDocumentReflection.Descriptor.MessageTypes[Iron.Pdf.Extensions.nfqncs.bcdyle(39)]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumImageObjectP() {
    }

    /// <summary>
    /// Builds a field-by-field copy; Clone relies on it, so a newly added field must also be copied
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumImageObjectP(PdfiumImageObjectP other) : this() {
      left_ = other.left_;
      right_ = other.right_;
      top_ = other.top_;
      bottom_ = other.bottom_;
      pageIndex_ = other.pageIndex_;
      // The image bytes are shared by reference, which is fine because ByteString is immutable;
      // the copy and the source can't change each other's bytes.
      imageData_ = other.imageData_;
      matrixA_ = other.matrixA_;
      matrixB_ = other.matrixB_;
      matrixC_ = other.matrixC_;
      matrixD_ = other.matrixD_;
      matrixE_ = other.matrixE_;
      matrixF_ = other.matrixF_;
      // Unknown fields are cloned rather than shared, so merging more data into the copy later
      // leaves the source unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumImageObjectP Clone() {
      // Returns a separate instance through the copy constructor; editing the clone's fields does
      // not touch this one.
      return new PdfiumImageObjectP(this);
    }

    /// <summary>Id for Left.</summary>
    public const int LeftFieldNumber = 1;
    /// <summary>
    /// Backing field for Left. Like every double here, it starts at the C# default and is only
    /// changed through the property or a merge.
    /// </summary>
    private double left_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Left {
      get { return left_; }
      set {
        left_ = value;
      }
    }

    /// <summary>Id for Right.</summary>
    public const int RightFieldNumber = 2;
    private double right_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Right {
      get { return right_; }
      set {
        right_ = value;
      }
    }

    /// <summary>Id for Top.</summary>
    public const int TopFieldNumber = 3;
    private double top_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Top {
      get { return top_; }
      set {
        top_ = value;
      }
    }

    /// <summary>Id for Bottom.</summary>
    public const int BottomFieldNumber = 4;
    private double bottom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Bottom {
      get { return bottom_; }
      set {
        bottom_ = value;
      }
    }

    /// <summary>Id for PageIndex.</summary>
    public const int PageIndexFieldNumber = 5;
    /// <summary>
    /// Page index stored as a plain int; negative values are accepted, and CalculateSize accounts
    /// for their longer varint encoding.
    /// </summary>
    private int pageIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PageIndex {
      get { return pageIndex_; }
      set {
        pageIndex_ = value;
      }
    }

    /// <summary>Id for ImageData.</summary>
    public const int ImageDataFieldNumber = 6;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so the Length checks in hashing, writing,
    /// sizing and merging never meet a null.
    /// </summary>
    private pb::ByteString imageData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString ImageData {
      get { return imageData_; }
      set {
        // Assigning null throws through CheckNotNull; to clear the image, assign ByteString.Empty.
        // InternalMergeFrom also passes through this setter.
        imageData_ = pb::ProtoPreconditions.CheckNotNull(value, Iron.Pdf.Extensions.nfqncr.bcdylb(167543));
      }
    }

    /// <summary>Id for MatrixA.</summary>
    public const int MatrixAFieldNumber = 7;
    /// <summary>
    /// Backing fields for the six matrix values A to F follow the same pattern as the edge doubles
    /// and go through the same conditions in every method below.
    /// </summary>
    private double matrixA_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MatrixA {
      get { return matrixA_; }
      set {
        matrixA_ = value;
      }
    }

    /// <summary>Id for MatrixB.</summary>
    public const int MatrixBFieldNumber = 8;
    private double matrixB_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MatrixB {
      get { return matrixB_; }
      set {
        matrixB_ = value;
      }
    }

    /// <summary>Id for MatrixC.</summary>
    public const int MatrixCFieldNumber = 9;
    private double matrixC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MatrixC {
      get { return matrixC_; }
      set {
        matrixC_ = value;
      }
    }

    /// <summary>Id for MatrixD.</summary>
    public const int MatrixDFieldNumber = 10;
    private double matrixD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MatrixD {
      get { return matrixD_; }
      set {
        matrixD_ = value;
      }
    }

    /// <summary>Id for MatrixE.</summary>
    public const int MatrixEFieldNumber = 11;
    private double matrixE_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MatrixE {
      get { return matrixE_; }
      set {
        matrixE_ = value;
      }
    }

    /// <summary>Id for MatrixF.</summary>
    public const int MatrixFFieldNumber = 12;
    private double matrixF_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MatrixF {
      get { return matrixF_; }
      set {
        matrixF_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns any non-matching type into null, which the typed overload answers with
      // false.
      return Equals(other as PdfiumImageObjectP);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumImageObjectP other) {
      // Null never equals an instance, and the same reference always does, so the field
      // comparisons below run only for two distinct instances.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Doubles are compared by bit pattern, not with ==. As a result, two NaN values with the
      // same bits count as equal, while 0.0 and -0.0 count as different, and GetHashCode uses the
      // same comparer to stay consistent.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Left, other.Left)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Right, other.Right)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Top, other.Top)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Bottom, other.Bottom)) return false;
      // The int and the byte string use ordinary equality; ByteString's != compares contents, not
      // references.
      if (PageIndex != other.PageIndex) return false;
      if (ImageData != other.ImageData) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MatrixA, other.MatrixA)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MatrixB, other.MatrixB)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MatrixC, other.MatrixC)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MatrixD, other.MatrixD)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MatrixE, other.MatrixE)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MatrixF, other.MatrixF)) return false;
      // The static object.Equals copes with either side being null, so a message holding unknown
      // fields differs from an otherwise identical one without them.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // The hash starts from a fixed seed. Each field is XORed in only when it passes the same
      // check that InternalWriteTo uses to decide whether to write it.
      int hash = Iron.Pdf.Extensions.nfqncs.bcdyle(1);
      // Uses the bitwise comparer's hash, so values that Equals treats as equal also hash the
      // same.
      if (Left != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Left);
      if (Right != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Right);
      if (Top != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Top);
      if (Bottom != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Bottom);
      // PageIndex 0 and an empty ImageData add nothing to the hash, which matches them being left
      // out of the output.
      if (PageIndex != 0) hash ^= PageIndex.GetHashCode();
      if (ImageData.Length != 0) hash ^= ImageData.GetHashCode();
      if (MatrixA != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MatrixA);
      if (MatrixB != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MatrixB);
      if (MatrixC != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MatrixC);
      if (MatrixD != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MatrixD);
      if (MatrixE != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MatrixE);
      if (MatrixF != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MatrixF);
      // Unknown fields take part in the hash just as they take part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Returns the JSON diagnostic form, which the DebuggerDisplay attribute on the class shows
      // in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the work to the stream, which calls InternalWriteTo through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each field is written only when it passes its check, and fields are emitted in declaration
      // order. Every guard here must stay identical to the one in CalculateSize, or the computed
      // size will not match the bytes written.
      if (Left != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        // The tag is emitted as a single raw byte. Its value must equal the one InternalMergeFrom
        // tests for Left, or the value will be read back as an unknown field.
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(54));
        output.WriteDouble(Left);
      }
      if (Right != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(23));
        output.WriteDouble(Right);
      }
      if (Top != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(134));
        output.WriteDouble(Top);
      }
      if (Bottom != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(124));
        output.WriteDouble(Bottom);
      }
      // PageIndex is written as a varint int32 and skipped when 0, so a zero page index never
      // appears in the output.
      if (PageIndex != 0) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(138));
        output.WriteInt32(PageIndex);
      }
      // ImageData is written length-prefixed and skipped when empty; after a read, an empty byte
      // string and an absent field look the same.
      if (ImageData.Length != 0) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(38));
        output.WriteBytes(ImageData);
      }
      if (MatrixA != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(77));
        output.WriteDouble(MatrixA);
      }
      if (MatrixB != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(66));
        output.WriteDouble(MatrixB);
      }
      if (MatrixC != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(106));
        output.WriteDouble(MatrixC);
      }
      if (MatrixD != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(135));
        output.WriteDouble(MatrixD);
      }
      if (MatrixE != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(165));
        output.WriteDouble(MatrixE);
      }
      if (MatrixF != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        output.WriteRawTag((byte) Iron.Pdf.Extensions.nfqncs.bcdyle(78));
        output.WriteDouble(MatrixF);
      }
      // Unknown fields are written back after the known ones, so data this type does not
      // understand survives a parse-then-write cycle.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The total starts from a fixed value, and each field that InternalWriteTo would write adds
      // its own cost under the same condition.
      int size = Iron.Pdf.Extensions.nfqncs.bcdyle(0);
      // Every double adds the same fixed amount because a double's encoded size does not depend on
      // its value. Only the guard decides whether that amount is counted.
      if (Left != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (Right != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (Top != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (Bottom != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (PageIndex != 0) {
        // The int cost is a fixed tag part plus the varint length: PageIndex 3 gives 1, PageIndex
        // 300 gives 2, and any negative value gives 10, because negative int32 values are
        // sign-extended.
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(1) + pb::CodedOutputStream.ComputeInt32Size(PageIndex);
      }
      if (ImageData.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the bytes: a 200-byte image gives 2 + 200
        // = 202, on top of the tag part.
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(1) + pb::CodedOutputStream.ComputeBytesSize(ImageData);
      }
      if (MatrixA != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (MatrixB != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (MatrixC != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (MatrixD != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (MatrixE != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      if (MatrixF != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        size += Iron.Pdf.Extensions.nfqncs.bcdyle(54);
      }
      // Unknown fields add their own encoded size, matching what InternalWriteTo writes for them.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumImageObjectP other) {
      // Merging from null does nothing and does not throw.
      if (other == null) {
        return;
      }
      // A field is copied only when the source's value passes the same check used for writing. As
      // a result, merging can overwrite values here but can never reset one back to that compared
      // value.
      if (other.Left != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        Left = other.Left;
      }
      if (other.Right != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        Right = other.Right;
      }
      if (other.Top != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        Top = other.Top;
      }
      if (other.Bottom != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        Bottom = other.Bottom;
      }
      if (other.PageIndex != 0) {
        PageIndex = other.PageIndex;
      }
      // An empty ImageData in the source leaves this image unchanged, whereas a non-empty one
      // replaces it whole; the bytes are not appended.
      if (other.ImageData.Length != 0) {
        ImageData = other.ImageData;
      }
      if (other.MatrixA != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        MatrixA = other.MatrixA;
      }
      if (other.MatrixB != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        MatrixB = other.MatrixB;
      }
      if (other.MatrixC != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        MatrixC = other.MatrixC;
      }
      if (other.MatrixD != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        MatrixD = other.MatrixD;
      }
      if (other.MatrixE != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        MatrixE = other.MatrixE;
      }
      if (other.MatrixF != Iron.Pdf.Extensions.nfqncs.bcdylh(0)) {
        MatrixF = other.MatrixF;
      }
      // Unknown fields from both sides are combined instead of replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the work to the stream, which calls InternalMergeFrom on this existing instance, so
      // fields absent from the input keep their current values.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop reads tags until ReadTag returns 0, which ends the message. If a tag appears more
      // than once, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        // Each branch tests the same tag value that InternalWriteTo writes for that field; the two
        // lists must stay paired entry by entry.
        if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(54)) {
          Left = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(23)) {
          Right = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(134)) {
          Top = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(124)) {
          Bottom = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(138)) {
          PageIndex = input.ReadInt32();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(38)) {
          // Read bytes go through the ImageData setter and its null check.
          ImageData = input.ReadBytes();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(77)) {
          MatrixA = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(66)) {
          MatrixB = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(106)) {
          MatrixC = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(135)) {
          MatrixD = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(165)) {
          MatrixE = input.ReadDouble();
        } else if (tag == Iron.Pdf.Extensions.nfqncs.bcdyle(78)) {
          MatrixF = input.ReadDouble();
        } else {
          // Any tag not matched above is stored in _unknownFields, creating the set if needed, so
          // InternalWriteTo can write it back later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
      }
    }

  }

}

#endregion Designer generated code
