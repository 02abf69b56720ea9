/*
 * Carries a request to un-embed fonts: a PdfDocumentP plus a string named as a regex for font
 * names, kept as a protobuf message with implicit presence. A null document and an empty string
 * both count as "not set", so neither is written or merged over existing values. InternalWriteTo
 * writes the set fields in field order, and CalculateSize gives the byte count for that same
 * output. Parsing through InternalMergeFrom merges a repeated document into the one already held
 * but overwrites the string, and unrecognised fields are kept for output.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using sc = global::System;
namespace Dalranor {

  #region Messages
  [sc::Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  internal sealed class PdfiumUnEmbedFontViaRegexFontNameRequestP : pb::IMessage<PdfiumUnEmbedFontViaRegexFontNameRequestP>, pb::IBufferMessage {
    private static readonly pb::MessageParser<PdfiumUnEmbedFontViaRegexFontNameRequestP> _parser = new pb::MessageParser<PdfiumUnEmbedFontViaRegexFontNameRequestP>(() => new PdfiumUnEmbedFontViaRegexFontNameRequestP());
    private pb::UnknownFieldSet _unknownFields;

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumUnEmbedFontViaRegexFontNameRequestP> Parser { get { return _parser; } }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position in the reflection's message list, so the index has to
      // match that list.
      get { return global::Dalranor.PdfiumFontReflection.Descriptor.MessageTypes[37]; }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumUnEmbedFontViaRegexFontNameRequestP() {
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumUnEmbedFontViaRegexFontNameRequestP(PdfiumUnEmbedFontViaRegexFontNameRequestP other) : this() {
      // Deep-copies the document so that edits to the copy leave the source untouched; the string
      // reference can be shared because .NET strings are immutable.
      document_ = other.document_ != null ? other.document_.Clone() : null;
      regexFontName_ = other.regexFontName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PdfiumUnEmbedFontViaRegexFontNameRequestP Clone() {
      return new PdfiumUnEmbedFontViaRegexFontNameRequestP(this);
    }

    /// <summary>Field number for the "document" field.</summary>
    public const int DocumentFieldNumber = 1;
    private global::Dalranor.PdfDocumentP document_;
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Dalranor.PdfDocumentP Document {
      get { return document_; }
      set {
        document_ = value;
      }
    }

    /// <summary>Field number for the "regexFontName" field.</summary>
    public const int RegexFontNameFieldNumber = 2;
    /// <summary>
    /// Starts as empty, never null, so Length checks below are safe on a new instance.
    /// </summary>
    private string regexFontName_ = "";
    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RegexFontName {
      get { return regexFontName_; }
      set {
        // Null is refused with an exception; assign an empty string to mean "not set".
        regexFontName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumUnEmbedFontViaRegexFontNameRequestP);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PdfiumUnEmbedFontViaRegexFontNameRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Document, other.Document)) return false;
      if (RegexFontName != other.RegexFontName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (document_ != null) hash ^= Document.GetHashCode();
      // An empty name adds nothing, so a message with an empty name and one with no name hash
      // alike, as Equals also treats them.
      if (RegexFontName.Length != 0) hash ^= RegexFontName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (document_ != null) {
        // Tag 10 is field 1, length-delimited ((1 << 3) | 2), and tag 18 is field 2,
        // length-delimited as well.
        output.WriteRawTag(10);
        output.WriteMessage(Document);
      }
      // An empty name is omitted, so the reader gets the same empty default back.
      if (RegexFontName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RegexFontName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (document_ != null) {
        // One tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
      }
      if (RegexFontName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RegexFontName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumUnEmbedFontViaRegexFontNameRequestP other) {
      if (other == null) {
        return;
      }
      // An incoming document is merged field by field into the current one rather than replacing
      // it; a null incoming document leaves the current one as it is.
      if (other.document_ != null) {
        if (document_ == null) {
          Document = new global::Dalranor.PdfDocumentP();
        }
        Document.MergeFrom(other.Document);
      }
      // An empty incoming name never clears a name already held here.
      if (other.RegexFontName.Length != 0) {
        RegexFontName = other.RegexFontName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [sc::Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 in the input merges into the document already read instead of
            // replacing it.
            if (document_ == null) {
              Document = new global::Dalranor.PdfDocumentP();
            }
            input.ReadMessage(Document);
            break;
          }
          case 18: {
            // When field 2 appears more than once, the last value read is kept.
            RegexFontName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
