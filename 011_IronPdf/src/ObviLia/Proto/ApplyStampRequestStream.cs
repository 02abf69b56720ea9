/*
 * Defines a protocol buffer request message that holds at most one of three alternatives at a
 * time: a nested Info record of stamp settings, a text StampValue, or raw StampImageBytes. Info
 * itself carries a target document, page indexes, placement and size messages, optional scalars,
 * and one of four stamper sub-messages. Each oneof stores its value in a single untyped slot next
 * to a case marker, so setting one alternative replaces the others. Writing runs WriteTo →
 * WriteRawMessage → InternalWriteTo, and reading runs MergeFrom(CodedInputStream) → ReadRawMessage
 * → InternalMergeFrom. Unrecognized fields are kept in _unknownFields, so they survive a parse
 * followed by a re-serialize.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ObviLia.Proto {
  #region Messages
  /// <summary>
  /// Top-level message whose only payload is the Request oneof. request_ holds the value and
  /// requestCase_ says which alternative it is. Copying, equality, hashing, sizing, writing and
  /// merging all branch on that case marker, so request_ is only cast after its case has been
  /// checked.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public sealed class ApplyStampRequestStream : pb::IMessage<ApplyStampRequestStream>
      , pb::IBufferMessage
      {
    /// <summary>
    /// Shared parser. Its factory builds an empty instance for each parse, and InternalMergeFrom
    /// then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<ApplyStampRequestStream> _parser = new pb::MessageParser<ApplyStampRequestStream>(() => new ApplyStampRequestStream());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ApplyStampRequestStream> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup: this type is the first message type in the file descriptor exposed by
      // HtmlStampReflection.
      get { return global::ObviLia.Proto.HtmlStampReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Holds wire fields whose tags this type does not recognize and stays null until one is seen.
    /// InternalWriteTo writes them back out and CalculateSize counts them, so unrecognized data is
    /// preserved on output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Single storage slot for the Request oneof. Depending on requestCase_ it holds an Info, a
    /// string or a ByteString. Because the slot is untyped, every getter checks the case before
    /// casting.
    /// </summary>
    private object request_;
    /// <summary>Field number for the "Info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>Field number for the "StampValue" field.</summary>
    public const int StampValueFieldNumber = 2;
    /// <summary>Field number for the "StampImageBytes" field.</summary>
    public const int StampImageBytesFieldNumber = 3;

    /// <summary>
    /// None means no alternative is set. In that state the getters return null, an empty string and
    /// ByteString.Empty.
    /// </summary>
    private RequestOneofCase requestCase_ = RequestOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplyStampRequestStream() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplyStampRequestStream(ApplyStampRequestStream other) : this() {
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          Info = other.Info.Clone();
          break;
        case RequestOneofCase.StampValue:
          StampValue = other.StampValue;
          break;
        case RequestOneofCase.StampImageBytes:
          StampImageBytes = other.StampImageBytes;
          break;
      }

      // Unknown fields are copied as well, so the clone re-serializes the same extra data as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApplyStampRequestStream Clone() {
      // Delegates to the copy constructor, so the nested Info message is copied deeply.
      return new ApplyStampRequestStream(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ObviLia.Proto.ApplyStampRequestStream.Types.Info Info {
      // Returns null, not a default instance, when another alternative or none is active. Callers
      // must null-check before reading Info's members.
      get { return requestCase_ == RequestOneofCase.Info ? (global::ObviLia.Proto.ApplyStampRequestStream.Types.Info) request_ : null; }
      set {
        // Storing into the shared slot discards whichever alternative was held before.
        request_ = value;
        // Assigning null clears the whole oneof and drops the case to None, even if a string or
        // bytes value was set before.
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.Info;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StampValue {
      // An inactive or unset StampValue reads as an empty string, so an explicit empty value
      // cannot be told from absence here. Check RequestCase instead.
      get { return requestCase_ == RequestOneofCase.StampValue ? (string) request_ : ""; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so unlike Info this alternative
        // cannot be cleared by assigning null. Use ClearRequest instead.
        request_ = pb::ProtoPreconditions.CheckNotNull(value, gty.bjob(518911));
        requestCase_ = RequestOneofCase.StampValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString StampImageBytes {
      // Reads as ByteString.Empty whenever bytes are not the active alternative.
      get { return requestCase_ == RequestOneofCase.StampImageBytes ? (pb::ByteString) request_ : pb::ByteString.Empty; }
      set {
        // Null is rejected in the same way as for StampValue. The assigned ByteString replaces any
        // Info or string held before.
        request_ = pb::ProtoPreconditions.CheckNotNull(value, gty.bjob(518885));
        requestCase_ = RequestOneofCase.StampImageBytes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RequestOneofCase RequestCase {
      // Switch on this before reading an alternative, because the inactive getters return defaults
      // that look like real values.
      get { return requestCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRequest() {
      // Both the marker and the slot are reset, so the previous value is no longer referenced by
      // this message.
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast turns an argument of any other type into null, and the typed overload reports
      // null as not equal.
      return Equals(other as ApplyStampRequestStream);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ApplyStampRequestStream other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive alternatives are compared through their default-returning getters. The
      // RequestCase check below is what separates an explicit empty StampValue from no request at
      // all: both give empty strings here, but their cases are StampValue and None.
      if (!object.Equals(Info, other.Info)) return false;
      if (StampValue != other.StampValue) return false;
      // ByteString's != operator compares contents, not references.
      if (StampImageBytes != other.StampImageBytes) return false;
      if (RequestCase != other.RequestCase) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognized
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only the active alternative is hashed. The case value is XORed in as well, so an empty
      // StampValue (case 2) and an empty request (case 0) hash differently. Example: an empty
      // StampValue gives 1 ^ "".GetHashCode() ^ 2.
      int hash = 1;
      if (requestCase_ == RequestOneofCase.Info) hash ^= Info.GetHashCode();
      if (requestCase_ == RequestOneofCase.StampValue) hash ^= StampValue.GetHashCode();
      if (requestCase_ == RequestOneofCase.StampImageBytes) hash ^= StampImageBytes.GetHashCode();
      hash ^= (int) requestCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter. It is for logs and
      // debugging, not a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo below with a WriteContext over the stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags are precomputed as (field number << 3) | wire type: 10 is field 1, 18 is field 2 and
      // 26 is field 3, all length-delimited. At most one of the three blocks runs, because
      // requestCase_ has a single value.
      if (requestCase_ == RequestOneofCase.Info) {
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (requestCase_ == RequestOneofCase.StampValue) {
        // Example: a StampValue of "ab" is written as the bytes 18, 2, 'a', 'b'.
        output.WriteRawTag(18);
        output.WriteString(StampValue);
      }
      if (requestCase_ == RequestOneofCase.StampImageBytes) {
        output.WriteRawTag(26);
        output.WriteBytes(StampImageBytes);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo, because the size serves as the length
      // prefix when this message is nested. The leading 1 is the tag byte. Example: StampValue
      // "ab" costs 1 + (1 length byte + 2 bytes) = 4.
      int size = 0;
      if (requestCase_ == RequestOneofCase.Info) {
        // ComputeMessageSize includes the nested message's own length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (requestCase_ == RequestOneofCase.StampValue) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StampValue);
      }
      if (requestCase_ == RequestOneofCase.StampImageBytes) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(StampImageBytes);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ApplyStampRequestStream other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only the source's active alternative is applied. A source whose case is None leaves this
      // message's request untouched.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          // If this message holds a string or bytes, Info reads as null here. A fresh Info is then
          // created, and the setter switches the case and discards the earlier alternative. If
          // Info is already active, the source's fields are merged into it rather than replacing
          // it.
          if (Info == null) {
            Info = new global::ObviLia.Proto.ApplyStampRequestStream.Types.Info();
          }
          Info.MergeFrom(other.Info);
          break;
        case RequestOneofCase.StampValue:
          // A scalar alternative replaces whatever alternative was active.
          StampValue = other.StampValue;
          break;
        case RequestOneofCase.StampImageBytes:
          StampImageBytes = other.StampImageBytes;
          break;
      }

      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom with a ParseContext. Parsed data merges into the
      // existing content instead of clearing it first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Fields may arrive in any order
      // and more than once, and each case applies the protobuf rule for repeats.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored rather than rejected. This includes a known field
            // number arriving with an unexpected wire type, because the switch matches whole tags.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A new Info is built, pre-filled from the current Info when it is active, and the
            // wire data is read into it. As a result, repeated field-1 entries merge together,
            // while an Info that follows a string or bytes entry replaces it.
            global::ObviLia.Proto.ApplyStampRequestStream.Types.Info subBuilder = new global::ObviLia.Proto.ApplyStampRequestStream.Types.Info();
            if (requestCase_ == RequestOneofCase.Info) {
              subBuilder.MergeFrom(Info);
            }
            input.ReadMessage(subBuilder);
            // The setter switches requestCase_ to Info.
            Info = subBuilder;
            break;
          }
          case 18: {
            // The last string occurrence wins and replaces any Info or bytes read earlier.
            StampValue = input.ReadString();
            break;
          }
          case 26: {
            // As with the string case, the last bytes occurrence replaces any earlier alternative.
            StampImageBytes = input.ReadBytes();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ApplyStampRequestStream message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static class Types {
      /// <summary>
      /// Settings for one stamping operation. Presence is tracked three ways: optional scalars by
      /// bits in _hasBits0, the hyperlink by a null string, and message fields by null references.
      /// The StamperTypeInfo oneof uses the same slot-plus-case scheme as the outer Request oneof.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public sealed class Info : pb::IMessage<Info>
          , pb::IBufferMessage
          {
        /// <summary>
        /// Shared parser whose factory creates an empty Info for each parse.
        /// </summary>
        private static readonly pb::MessageParser<Info> _parser = new pb::MessageParser<Info>(() => new Info());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Info> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Positional lookup: Info is the first type nested inside ApplyStampRequestStream's
          // descriptor.
          get { return global::ObviLia.Proto.ApplyStampRequestStream.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for the optional scalars: 1 is Opacity, 2 Rotation, 4 Scale and 8
        /// IsStampBehindContent. A cleared bit makes the getter return the type default, even if
        /// the backing field still holds an old value.
        /// </summary>
        private int _hasBits0;
        /// <summary>Field number for the "Document" field.</summary>
        public const int DocumentFieldNumber = 1;
        /// <summary>
        /// A null reference means absent, and the field is then skipped on write.
        /// </summary>
        private global::ObviLia.Proto.PdfDocument document_;
        /// <summary>Field number for the "TargetPagesIndexes" field.</summary>
        public const int TargetPagesIndexesFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with the length-delimited wire type, so the list is written packed:
        /// one tag, a byte length, then all the varints. Example: indexes {0, 1, 300} become 18, 4,
        /// 0, 1, 172, 2.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_targetPagesIndexes_codec
            = pb::FieldCodec.ForInt32(18);
        /// <summary>
        /// Readonly and never null. Callers change its contents through TargetPagesIndexes, which
        /// exposes this same list.
        /// </summary>
        private readonly pbc::RepeatedField<int> targetPagesIndexes_ = new pbc::RepeatedField<int>();
        /// <summary>Field number for the "Opacity" field.</summary>
        public const int OpacityFieldNumber = 3;
        /// <summary>
        /// Raw value. It is only meaningful while bit 1 of _hasBits0 is set.
        /// </summary>
        private int opacity_;
        /// <summary>Field number for the "Rotation" field.</summary>
        public const int RotationFieldNumber = 4;
        private int rotation_;
        /// <summary>Field number for the "HorizontalAlignment" field.</summary>
        public const int HorizontalAlignmentFieldNumber = 5;
        private global::ObviLia.Proto.HorizontalAlignment horizontalAlignment_;
        /// <summary>Field number for the "VerticalAlignment" field.</summary>
        public const int VerticalAlignmentFieldNumber = 6;
        private global::ObviLia.Proto.VerticalAlignment verticalAlignment_;
        /// <summary>Field number for the "HorizontalOffset" field.</summary>
        public const int HorizontalOffsetFieldNumber = 7;
        private global::ObviLia.Proto.Length horizontalOffset_;
        /// <summary>Field number for the "VerticalOffset" field.</summary>
        public const int VerticalOffsetFieldNumber = 8;
        private global::ObviLia.Proto.Length verticalOffset_;
        /// <summary>Field number for the "MaxWidth" field.</summary>
        public const int MaxWidthFieldNumber = 9;
        private global::ObviLia.Proto.Length maxWidth_;
        /// <summary>Field number for the "MaxHeight" field.</summary>
        public const int MaxHeightFieldNumber = 10;
        private global::ObviLia.Proto.Length maxHeight_;
        /// <summary>Field number for the "MinWidth" field.</summary>
        public const int MinWidthFieldNumber = 11;
        private global::ObviLia.Proto.Length minWidth_;
        /// <summary>Field number for the "MinHeight" field.</summary>
        public const int MinHeightFieldNumber = 12;
        private global::ObviLia.Proto.Length minHeight_;
        /// <summary>Field number for the "Hyperlink" field.</summary>
        public const int HyperlinkFieldNumber = 13;
        /// <summary>
        /// A null value means unset; this field has no presence bit.
        /// </summary>
        private string hyperlink_;
        /// <summary>Field number for the "Scale" field.</summary>
        public const int ScaleFieldNumber = 14;
        private double scale_;
        /// <summary>Field number for the "IsStampBehindContent" field.</summary>
        public const int IsStampBehindContentFieldNumber = 15;
        /// <summary>
        /// Raw value. It is only meaningful while bit 8 of _hasBits0 is set.
        /// </summary>
        private bool isStampBehindContent_;
        /// <summary>Field number for the "HtmlStamper" field.</summary>
        public const int HtmlStamperFieldNumber = 16;
        /// <summary>Field number for the "ImageStamper" field.</summary>
        public const int ImageStamperFieldNumber = 17;
        /// <summary>Field number for the "TextStamper" field.</summary>
        public const int TextStamperFieldNumber = 18;
        /// <summary>Field number for the "BarcodeStamper" field.</summary>
        public const int BarcodeStamperFieldNumber = 19;
        /// <summary>
        /// Shared slot for the StamperTypeInfo oneof, typed according to stamperTypeInfoCase_.
        /// </summary>
        private object stamperTypeInfo_;

        private StamperTypeInfoOneofCase stamperTypeInfoCase_ = StamperTypeInfoOneofCase.None;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Info() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Info(Info other) : this() {
          // Presence bits are copied first, so the raw field copies below keep the same set or
          // unset state.
          _hasBits0 = other._hasBits0;
          // Each message field is cloned when it is non-null, so the copy owns its own
          // sub-messages.
          document_ = other.document_ != null ? other.document_.Clone() : null;
          // Cloning the list gives an independent RepeatedField. The readonly field can still be
          // assigned here because this is a constructor.
          targetPagesIndexes_ = other.targetPagesIndexes_.Clone();
          opacity_ = other.opacity_;
          rotation_ = other.rotation_;
          horizontalAlignment_ = other.horizontalAlignment_ != null ? other.horizontalAlignment_.Clone() : null;
          verticalAlignment_ = other.verticalAlignment_ != null ? other.verticalAlignment_.Clone() : null;
          horizontalOffset_ = other.horizontalOffset_ != null ? other.horizontalOffset_.Clone() : null;
          verticalOffset_ = other.verticalOffset_ != null ? other.verticalOffset_.Clone() : null;
          maxWidth_ = other.maxWidth_ != null ? other.maxWidth_.Clone() : null;
          maxHeight_ = other.maxHeight_ != null ? other.maxHeight_.Clone() : null;
          minWidth_ = other.minWidth_ != null ? other.minWidth_.Clone() : null;
          minHeight_ = other.minHeight_ != null ? other.minHeight_.Clone() : null;
          // Strings are immutable, so the hyperlink is shared rather than copied.
          hyperlink_ = other.hyperlink_;
          scale_ = other.scale_;
          isStampBehindContent_ = other.isStampBehindContent_;
          // Only the active stamper alternative is cloned. It is assigned through its setter, so
          // the case marker is set too.
          switch (other.StamperTypeInfoCase) {
            case StamperTypeInfoOneofCase.HtmlStamper:
              HtmlStamper = other.HtmlStamper.Clone();
              break;
            case StamperTypeInfoOneofCase.ImageStamper:
              ImageStamper = other.ImageStamper.Clone();
              break;
            case StamperTypeInfoOneofCase.TextStamper:
              TextStamper = other.TextStamper.Clone();
              break;
            case StamperTypeInfoOneofCase.BarcodeStamper:
              BarcodeStamper = other.BarcodeStamper.Clone();
              break;
          }

          // Unknown fields are copied so the clone writes the same extra data.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Info Clone() {
          // Delegates to the copy constructor, so all sub-messages are copied deeply.
          return new Info(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.PdfDocument Document {
          // Plain reference field with no cloning on set: the assigned PdfDocument stays shared
          // with the caller.
          get { return document_; }
          set {
            document_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<int> TargetPagesIndexes {
          // Getter only. The list cannot be replaced, only changed in place.
          get { return targetPagesIndexes_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Opacity {
          // An unset Opacity reads as 0, the same as an explicit 0. Use HasOpacity to tell them
          // apart.
          get { if ((_hasBits0 & 1) != 0) { return opacity_; } else { return 0; } }
          set {
            // Setting any value, even 0, marks the field present, so it will be written.
            _hasBits0 |= 1;
            opacity_ = value;
          }
        }
        /// <summary>Gets whether the "Opacity" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasOpacity {
          // Reports only the presence bit, not whether the value differs from 0.
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "Opacity" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearOpacity() {
          // Clears only the presence bit. opacity_ keeps its old value, but the getter hides it
          // and the write skips it.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int Rotation {
          // Same presence scheme as Opacity, using bit 2.
          get { if ((_hasBits0 & 2) != 0) { return rotation_; } else { return 0; } }
          set {
            _hasBits0 |= 2;
            rotation_ = value;
          }
        }
        /// <summary>Gets whether the "Rotation" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasRotation {
          get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "Rotation" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearRotation() {
          // Clears bit 2 only; rotation_ is left as it was.
          _hasBits0 &= ~2;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.HorizontalAlignment HorizontalAlignment {
          // Alignment is held as a message reference, not an enum value, and null means absent.
          get { return horizontalAlignment_; }
          set {
            horizontalAlignment_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.VerticalAlignment VerticalAlignment {
          get { return verticalAlignment_; }
          set {
            verticalAlignment_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.Length HorizontalOffset {
          // Offsets and size limits are Length messages. Each null one is left out of the wire
          // output.
          get { return horizontalOffset_; }
          set {
            horizontalOffset_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.Length VerticalOffset {
          get { return verticalOffset_; }
          set {
            verticalOffset_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.Length MaxWidth {
          get { return maxWidth_; }
          set {
            maxWidth_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.Length MaxHeight {
          get { return maxHeight_; }
          set {
            maxHeight_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.Length MinWidth {
          get { return minWidth_; }
          set {
            minWidth_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.Length MinHeight {
          get { return minHeight_; }
          set {
            minHeight_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Hyperlink {
          // An unset hyperlink reads as an empty string.
          get { return hyperlink_ ?? ""; }
          set {
            // CheckNotNull rejects null here. Use ClearHyperlink to unset the field.
            hyperlink_ = pb::ProtoPreconditions.CheckNotNull(value, gty.bjob(518883));
          }
        }
        /// <summary>Gets whether the "Hyperlink" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasHyperlink {
          // Presence is tracked by null, so an explicit empty string still counts as set and is
          // written.
          get { return hyperlink_ != null; }
        }
        /// <summary>Clears the value of the "Hyperlink" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearHyperlink() {
          hyperlink_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public double Scale {
          // Bit 4 marks presence, and an unset Scale reads as 0.0.
          get { if ((_hasBits0 & 4) != 0) { return scale_; } else { return 0D; } }
          set {
            _hasBits0 |= 4;
            scale_ = value;
          }
        }
        /// <summary>Gets whether the "Scale" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasScale {
          get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "Scale" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearScale() {
          _hasBits0 &= ~4;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsStampBehindContent {
          // Bit 8 marks presence, and an unset flag reads as false.
          get { if ((_hasBits0 & 8) != 0) { return isStampBehindContent_; } else { return false; } }
          set {
            _hasBits0 |= 8;
            isStampBehindContent_ = value;
          }
        }
        /// <summary>Gets whether the "IsStampBehindContent" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsStampBehindContent {
          get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "IsStampBehindContent" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsStampBehindContent() {
          _hasBits0 &= ~8;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.HtmlStamperInfo HtmlStamper {
          // As with the request oneof, this returns null unless HtmlStamper is the active stamper
          // case.
          get { return stamperTypeInfoCase_ == StamperTypeInfoOneofCase.HtmlStamper ? (global::ObviLia.Proto.HtmlStamperInfo) stamperTypeInfo_ : null; }
          set {
            stamperTypeInfo_ = value;
            // Assigning null clears the whole stamper oneof, whichever alternative was set.
            // Assigning a value replaces any other stamper.
            stamperTypeInfoCase_ = value == null ? StamperTypeInfoOneofCase.None : StamperTypeInfoOneofCase.HtmlStamper;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.ImageStamperInfo ImageStamper {
          get { return stamperTypeInfoCase_ == StamperTypeInfoOneofCase.ImageStamper ? (global::ObviLia.Proto.ImageStamperInfo) stamperTypeInfo_ : null; }
          set {
            stamperTypeInfo_ = value;
            stamperTypeInfoCase_ = value == null ? StamperTypeInfoOneofCase.None : StamperTypeInfoOneofCase.ImageStamper;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.TextStamperInfo TextStamper {
          get { return stamperTypeInfoCase_ == StamperTypeInfoOneofCase.TextStamper ? (global::ObviLia.Proto.TextStamperInfo) stamperTypeInfo_ : null; }
          set {
            stamperTypeInfo_ = value;
            stamperTypeInfoCase_ = value == null ? StamperTypeInfoOneofCase.None : StamperTypeInfoOneofCase.TextStamper;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::ObviLia.Proto.BarcodeStamperInfo BarcodeStamper {
          get { return stamperTypeInfoCase_ == StamperTypeInfoOneofCase.BarcodeStamper ? (global::ObviLia.Proto.BarcodeStamperInfo) stamperTypeInfo_ : null; }
          set {
            stamperTypeInfo_ = value;
            stamperTypeInfoCase_ = value == null ? StamperTypeInfoOneofCase.None : StamperTypeInfoOneofCase.BarcodeStamper;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public StamperTypeInfoOneofCase StamperTypeInfoCase {
          get { return stamperTypeInfoCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearStamperTypeInfo() {
          // Resets both the marker and the slot, so no stamper stays referenced.
          stamperTypeInfoCase_ = StamperTypeInfoOneofCase.None;
          stamperTypeInfo_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          // The as-cast maps any other type to null, which compares as not equal.
          return Equals(other as Info);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Info other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(Document, other.Document)) return false;
          // RepeatedField.Equals compares elements in order, so the same indexes in a different
          // order make the messages unequal.
          if(!targetPagesIndexes_.Equals(other.targetPagesIndexes_)) return false;
          // Scalars are compared through their getters, so an unset Opacity equals one explicitly
          // set to 0.
          if (Opacity != other.Opacity) return false;
          if (Rotation != other.Rotation) return false;
          if (!object.Equals(HorizontalAlignment, other.HorizontalAlignment)) return false;
          if (!object.Equals(VerticalAlignment, other.VerticalAlignment)) return false;
          if (!object.Equals(HorizontalOffset, other.HorizontalOffset)) return false;
          if (!object.Equals(VerticalOffset, other.VerticalOffset)) return false;
          if (!object.Equals(MaxWidth, other.MaxWidth)) return false;
          if (!object.Equals(MaxHeight, other.MaxHeight)) return false;
          if (!object.Equals(MinWidth, other.MinWidth)) return false;
          if (!object.Equals(MinHeight, other.MinHeight)) return false;
          if (Hyperlink != other.Hyperlink) return false;
          // Scale uses bitwise double comparison, so unlike ==, NaN equals a NaN with the same
          // bits, and 0.0 differs from -0.0.
          if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Scale, other.Scale)) return false;
          if (IsStampBehindContent != other.IsStampBehindContent) return false;
          if (!object.Equals(HtmlStamper, other.HtmlStamper)) return false;
          if (!object.Equals(ImageStamper, other.ImageStamper)) return false;
          if (!object.Equals(TextStamper, other.TextStamper)) return false;
          if (!object.Equals(BarcodeStamper, other.BarcodeStamper)) return false;
          // Inactive stamper getters all return null, so this case check separates two messages
          // that have no stamper, or the same null view, but different cases.
          if (StamperTypeInfoCase != other.StamperTypeInfoCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          // Optional scalars are hashed only when present and message fields only when non-null.
          // The list is always hashed.
          int hash = 1;
          if (document_ != null) hash ^= Document.GetHashCode();
          hash ^= targetPagesIndexes_.GetHashCode();
          if (HasOpacity) hash ^= Opacity.GetHashCode();
          if (HasRotation) hash ^= Rotation.GetHashCode();
          if (horizontalAlignment_ != null) hash ^= HorizontalAlignment.GetHashCode();
          if (verticalAlignment_ != null) hash ^= VerticalAlignment.GetHashCode();
          if (horizontalOffset_ != null) hash ^= HorizontalOffset.GetHashCode();
          if (verticalOffset_ != null) hash ^= VerticalOffset.GetHashCode();
          if (maxWidth_ != null) hash ^= MaxWidth.GetHashCode();
          if (maxHeight_ != null) hash ^= MaxHeight.GetHashCode();
          if (minWidth_ != null) hash ^= MinWidth.GetHashCode();
          if (minHeight_ != null) hash ^= MinHeight.GetHashCode();
          if (HasHyperlink) hash ^= Hyperlink.GetHashCode();
          // Bitwise hashing matches the bitwise equality used for Scale in Equals.
          if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Scale);
          if (HasIsStampBehindContent) hash ^= IsStampBehindContent.GetHashCode();
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.HtmlStamper) hash ^= HtmlStamper.GetHashCode();
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.ImageStamper) hash ^= ImageStamper.GetHashCode();
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.TextStamper) hash ^= TextStamper.GetHashCode();
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.BarcodeStamper) hash ^= BarcodeStamper.GetHashCode();
          // The case number is XORed in, so its value, 0 or 16 to 19, affects the hash.
          hash ^= (int) stamperTypeInfoCase_;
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
          // WriteRawMessage calls InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in field-number order with precomputed tags, and absent fields
          // produce no bytes.
          if (document_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Document);
          }
          // Writes nothing for an empty list. Otherwise it writes one packed record with tag 18.
          targetPagesIndexes_.WriteTo(ref output, _repeated_targetPagesIndexes_codec);
          if (HasOpacity) {
            // 24 is field 3 as a varint. A negative Opacity takes 10 bytes, because int32 values
            // are sign-extended to 64 bits.
            output.WriteRawTag(24);
            output.WriteInt32(Opacity);
          }
          if (HasRotation) {
            output.WriteRawTag(32);
            output.WriteInt32(Rotation);
          }
          if (horizontalAlignment_ != null) {
            output.WriteRawTag(42);
            output.WriteMessage(HorizontalAlignment);
          }
          if (verticalAlignment_ != null) {
            output.WriteRawTag(50);
            output.WriteMessage(VerticalAlignment);
          }
          if (horizontalOffset_ != null) {
            output.WriteRawTag(58);
            output.WriteMessage(HorizontalOffset);
          }
          if (verticalOffset_ != null) {
            output.WriteRawTag(66);
            output.WriteMessage(VerticalOffset);
          }
          if (maxWidth_ != null) {
            output.WriteRawTag(74);
            output.WriteMessage(MaxWidth);
          }
          if (maxHeight_ != null) {
            output.WriteRawTag(82);
            output.WriteMessage(MaxHeight);
          }
          if (minWidth_ != null) {
            output.WriteRawTag(90);
            output.WriteMessage(MinWidth);
          }
          if (minHeight_ != null) {
            output.WriteRawTag(98);
            output.WriteMessage(MinHeight);
          }
          if (HasHyperlink) {
            output.WriteRawTag(106);
            output.WriteString(Hyperlink);
          }
          if (HasScale) {
            // 113 is field 14 with the 64-bit fixed wire type (14 << 3 | 1), so the double always
            // takes 8 bytes.
            output.WriteRawTag(113);
            output.WriteDouble(Scale);
          }
          if (HasIsStampBehindContent) {
            // 120 is field 15 as a varint, and the bool takes one byte.
            output.WriteRawTag(120);
            output.WriteBool(IsStampBehindContent);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.HtmlStamper) {
            // Field numbers from 16 upward need a two-byte tag: 16 << 3 | 2 = 130, encoded as the
            // varint bytes 130, 1. Fields 17 to 19 likewise use 138, 146 and 154 with a second
            // byte of 1.
            output.WriteRawTag(130, 1);
            output.WriteMessage(HtmlStamper);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.ImageStamper) {
            output.WriteRawTag(138, 1);
            output.WriteMessage(ImageStamper);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.TextStamper) {
            output.WriteRawTag(146, 1);
            output.WriteMessage(TextStamper);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.BarcodeStamper) {
            output.WriteRawTag(154, 1);
            output.WriteMessage(BarcodeStamper);
          }
          if (_unknownFields != null) {
            // Unknown fields follow all known fields.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          // Mirrors InternalWriteTo. Each present field costs its tag bytes plus its encoded
          // value, with 1-byte tags for fields 1 to 15 and 2-byte tags for fields 16 to 19.
          int size = 0;
          if (document_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
          }
          // Includes the tag and length prefix for the packed list, or adds 0 when the list is
          // empty.
          size += targetPagesIndexes_.CalculateSize(_repeated_targetPagesIndexes_codec);
          if (HasOpacity) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Opacity);
          }
          if (HasRotation) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
          }
          if (horizontalAlignment_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(HorizontalAlignment);
          }
          if (verticalAlignment_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(VerticalAlignment);
          }
          if (horizontalOffset_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(HorizontalOffset);
          }
          if (verticalOffset_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(VerticalOffset);
          }
          if (maxWidth_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaxWidth);
          }
          if (maxHeight_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaxHeight);
          }
          if (minWidth_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MinWidth);
          }
          if (minHeight_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MinHeight);
          }
          if (HasHyperlink) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Hyperlink);
          }
          if (HasScale) {
            // 1 tag byte plus 8 fixed bytes for the double.
            size += 1 + 8;
          }
          if (HasIsStampBehindContent) {
            // 1 tag byte plus 1 byte for the bool.
            size += 1 + 1;
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.HtmlStamper) {
            // 2 tag bytes, because field 16 is above 15.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(HtmlStamper);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.ImageStamper) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ImageStamper);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.TextStamper) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(TextStamper);
          }
          if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.BarcodeStamper) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(BarcodeStamper);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Info other) {
          // A null source is ignored.
          if (other == null) {
            return;
          }
          // Message fields merge recursively: a missing target is created first, then the source's
          // fields are merged into it. Fields unset in the source keep this message's values.
          if (other.document_ != null) {
            if (document_ == null) {
              Document = new global::ObviLia.Proto.PdfDocument();
            }
            Document.MergeFrom(other.Document);
          }
          // Repeated indexes are appended, not replaced. Merging {1, 2} into {1} gives {1, 1, 2}.
          targetPagesIndexes_.Add(other.targetPagesIndexes_);
          // Only scalars marked present in the source overwrite this message. An unset source
          // Opacity leaves the current one alone.
          if (other.HasOpacity) {
            Opacity = other.Opacity;
          }
          if (other.HasRotation) {
            Rotation = other.Rotation;
          }
          if (other.horizontalAlignment_ != null) {
            if (horizontalAlignment_ == null) {
              HorizontalAlignment = new global::ObviLia.Proto.HorizontalAlignment();
            }
            HorizontalAlignment.MergeFrom(other.HorizontalAlignment);
          }
          if (other.verticalAlignment_ != null) {
            if (verticalAlignment_ == null) {
              VerticalAlignment = new global::ObviLia.Proto.VerticalAlignment();
            }
            VerticalAlignment.MergeFrom(other.VerticalAlignment);
          }
          if (other.horizontalOffset_ != null) {
            if (horizontalOffset_ == null) {
              HorizontalOffset = new global::ObviLia.Proto.Length();
            }
            HorizontalOffset.MergeFrom(other.HorizontalOffset);
          }
          if (other.verticalOffset_ != null) {
            if (verticalOffset_ == null) {
              VerticalOffset = new global::ObviLia.Proto.Length();
            }
            VerticalOffset.MergeFrom(other.VerticalOffset);
          }
          if (other.maxWidth_ != null) {
            if (maxWidth_ == null) {
              MaxWidth = new global::ObviLia.Proto.Length();
            }
            MaxWidth.MergeFrom(other.MaxWidth);
          }
          if (other.maxHeight_ != null) {
            if (maxHeight_ == null) {
              MaxHeight = new global::ObviLia.Proto.Length();
            }
            MaxHeight.MergeFrom(other.MaxHeight);
          }
          if (other.minWidth_ != null) {
            if (minWidth_ == null) {
              MinWidth = new global::ObviLia.Proto.Length();
            }
            MinWidth.MergeFrom(other.MinWidth);
          }
          if (other.minHeight_ != null) {
            if (minHeight_ == null) {
              MinHeight = new global::ObviLia.Proto.Length();
            }
            MinHeight.MergeFrom(other.MinHeight);
          }
          // A source hyperlink overwrites this one only when it is non-null, even if it is empty.
          if (other.HasHyperlink) {
            Hyperlink = other.Hyperlink;
          }
          if (other.HasScale) {
            Scale = other.Scale;
          }
          if (other.HasIsStampBehindContent) {
            IsStampBehindContent = other.IsStampBehindContent;
          }
          // If this message holds a different stamper, the getter returns null. A new sub-message
          // is then created and its setter replaces the previous stamper. A matching active
          // stamper is merged into instead.
          switch (other.StamperTypeInfoCase) {
            case StamperTypeInfoOneofCase.HtmlStamper:
              if (HtmlStamper == null) {
                HtmlStamper = new global::ObviLia.Proto.HtmlStamperInfo();
              }
              HtmlStamper.MergeFrom(other.HtmlStamper);
              break;
            case StamperTypeInfoOneofCase.ImageStamper:
              if (ImageStamper == null) {
                ImageStamper = new global::ObviLia.Proto.ImageStamperInfo();
              }
              ImageStamper.MergeFrom(other.ImageStamper);
              break;
            case StamperTypeInfoOneofCase.TextStamper:
              if (TextStamper == null) {
                TextStamper = new global::ObviLia.Proto.TextStamperInfo();
              }
              TextStamper.MergeFrom(other.TextStamper);
              break;
            case StamperTypeInfoOneofCase.BarcodeStamper:
              if (BarcodeStamper == null) {
                BarcodeStamper = new global::ObviLia.Proto.BarcodeStamperInfo();
              }
              BarcodeStamper.MergeFrom(other.BarcodeStamper);
              break;
          }

          // Unknown fields from both messages are combined.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // ReadRawMessage calls InternalMergeFrom. Parsed data merges into the current content.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of input, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognized tags, or known numbers with an unexpected wire type, are kept as
              // unknown fields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // A repeated field-1 entry is read into the existing PdfDocument and merges with the
              // earlier data.
              if (document_ == null) {
                Document = new global::ObviLia.Proto.PdfDocument();
              }
              input.ReadMessage(Document);
              break;
            }
            // Both encodings of field 2 are accepted: 18 for a packed run and 16 for a single
            // unpacked varint. AddEntriesFrom appends in either case.
            case 18:
            case 16: {
              targetPagesIndexes_.AddEntriesFrom(ref input, _repeated_targetPagesIndexes_codec);
              break;
            }
            case 24: {
              // The setter sets the presence bit, and a later repeat of the tag overwrites the
              // value.
              Opacity = input.ReadInt32();
              break;
            }
            case 32: {
              Rotation = input.ReadInt32();
              break;
            }
            case 42: {
              // As with the document, repeated alignment, offset and size entries are read into
              // the existing object, so they merge rather than replace.
              if (horizontalAlignment_ == null) {
                HorizontalAlignment = new global::ObviLia.Proto.HorizontalAlignment();
              }
              input.ReadMessage(HorizontalAlignment);
              break;
            }
            case 50: {
              if (verticalAlignment_ == null) {
                VerticalAlignment = new global::ObviLia.Proto.VerticalAlignment();
              }
              input.ReadMessage(VerticalAlignment);
              break;
            }
            case 58: {
              if (horizontalOffset_ == null) {
                HorizontalOffset = new global::ObviLia.Proto.Length();
              }
              input.ReadMessage(HorizontalOffset);
              break;
            }
            case 66: {
              if (verticalOffset_ == null) {
                VerticalOffset = new global::ObviLia.Proto.Length();
              }
              input.ReadMessage(VerticalOffset);
              break;
            }
            case 74: {
              if (maxWidth_ == null) {
                MaxWidth = new global::ObviLia.Proto.Length();
              }
              input.ReadMessage(MaxWidth);
              break;
            }
            case 82: {
              if (maxHeight_ == null) {
                MaxHeight = new global::ObviLia.Proto.Length();
              }
              input.ReadMessage(MaxHeight);
              break;
            }
            case 90: {
              if (minWidth_ == null) {
                MinWidth = new global::ObviLia.Proto.Length();
              }
              input.ReadMessage(MinWidth);
              break;
            }
            case 98: {
              if (minHeight_ == null) {
                MinHeight = new global::ObviLia.Proto.Length();
              }
              input.ReadMessage(MinHeight);
              break;
            }
            case 106: {
              // The last occurrence wins.
              Hyperlink = input.ReadString();
              break;
            }
            case 113: {
              // 113 marks a fixed 8-byte double.
              Scale = input.ReadDouble();
              break;
            }
            case 120: {
              // 120 marks a varint bool.
              IsStampBehindContent = input.ReadBool();
              break;
            }
            case 130: {
              // Same merge-or-replace pattern as the outer Info case: an active HtmlStamper is
              // merged with the new data, and any other stamper is replaced.
              global::ObviLia.Proto.HtmlStamperInfo subBuilder = new global::ObviLia.Proto.HtmlStamperInfo();
              if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.HtmlStamper) {
                subBuilder.MergeFrom(HtmlStamper);
              }
              input.ReadMessage(subBuilder);
              HtmlStamper = subBuilder;
              break;
            }
            case 138: {
              global::ObviLia.Proto.ImageStamperInfo subBuilder = new global::ObviLia.Proto.ImageStamperInfo();
              if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.ImageStamper) {
                subBuilder.MergeFrom(ImageStamper);
              }
              input.ReadMessage(subBuilder);
              ImageStamper = subBuilder;
              break;
            }
            case 146: {
              global::ObviLia.Proto.TextStamperInfo subBuilder = new global::ObviLia.Proto.TextStamperInfo();
              if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.TextStamper) {
                subBuilder.MergeFrom(TextStamper);
              }
              input.ReadMessage(subBuilder);
              TextStamper = subBuilder;
              break;
            }
            case 154: {
              global::ObviLia.Proto.BarcodeStamperInfo subBuilder = new global::ObviLia.Proto.BarcodeStamperInfo();
              if (stamperTypeInfoCase_ == StamperTypeInfoOneofCase.BarcodeStamper) {
                subBuilder.MergeFrom(BarcodeStamper);
              }
              input.ReadMessage(subBuilder);
              BarcodeStamper = subBuilder;
              break;
            }
          }
          }
        }

        /// <summary>
        /// Values equal the field numbers of the stamper alternatives, with None as 0. GetHashCode
        /// XORs the numeric value in.
        /// </summary>
        public enum StamperTypeInfoOneofCase {
          None = 0,
          HtmlStamper = 16,
          ImageStamper = 17,
          TextStamper = 18,
          BarcodeStamper = 19,
        }
      }
    }
    #endregion

    /// <summary>
    /// Values equal the field numbers 1 to 3 of the request alternatives, with None as 0.
    /// GetHashCode XORs the numeric value in.
    /// </summary>
    public enum RequestOneofCase {
      None = 0,
      Info = 1,
      StampValue = 2,
      StampImageBytes = 3,
    }
  }
  #endregion
}

#endregion Designer generated code
