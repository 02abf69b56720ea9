#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using st = global::System;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
using dc = global::System.Diagnostics;
using scp = global::System.CodeDom.Compiler;
using System.CodeDom.Compiler;
using System.Diagnostics;
using DalHost = global::Iron.Pdf.Extensions.nfqncr;
using DalApi = global::Iron.Pdf.Extensions.nfqncs;
namespace Dalranor {
  #region Messages
  [DebuggerDisplay("{ToString(),nq}")]
  internal sealed class PdfiumResolveStandardFontNameRequestP : pb::IMessage<PdfiumResolveStandardFontNameRequestP>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PdfiumResolveStandardFontNameRequestP> _parser = new pb::MessageParser<PdfiumResolveStandardFontNameRequestP>(() => new PdfiumResolveStandardFontNameRequestP());
    private pb::UnknownFieldSet _unknownFields;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumResolveStandardFontNameRequestP> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::Dalranor.PdfiumFontReflection.Descriptor.MessageTypes[DalApi.bcdyle(0)]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PdfiumResolveStandardFontNameRequestP() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PdfiumResolveStandardFontNameRequestP(PdfiumResolveStandardFontNameRequestP other) : this() {
      fontName_ = other.fontName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PdfiumResolveStandardFontNameRequestP Clone() {
      return new PdfiumResolveStandardFontNameRequestP(this);
    }

    /// <summary>Field number for the "font_name" field.</summary>
    public const int FontNameFieldNumber = 1;
    private string fontName_ = "";
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string FontName {
      get { return fontName_; }
      set {
        fontName_ = pb::ProtoPreconditions.CheckNotNull(value, DalHost.bcdylb(68803));
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumResolveStandardFontNameRequestP);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(PdfiumResolveStandardFontNameRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FontName != other.FontName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = DalApi.bcdyle(1);
      if (FontName.Length != 0) hash ^= FontName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (FontName.Length != 0) {
        output.WriteRawTag((byte)DalApi.bcdyle(9));
        output.WriteString(FontName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = DalApi.bcdyle(0);
      if (FontName.Length != 0) {
        size += DalApi.bcdyle(1) + pb::CodedOutputStream.ComputeStringSize(FontName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumResolveStandardFontNameRequestP other) {
      if (other == null) {
        return;
      }
      if (other.FontName.Length != 0) {
        FontName = other.FontName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if (tag != DalApi.bcdyle(9)) {
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          continue;
        }
        FontName = input.ReadString();
      }
    }
  }

  [DebuggerDisplay("{ToString(),nq}")]
  internal sealed class PdfiumGetStandardFontNameRequestP : pb::IMessage<PdfiumGetStandardFontNameRequestP>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<PdfiumGetStandardFontNameRequestP> _parser = new pb::MessageParser<PdfiumGetStandardFontNameRequestP>(() => new PdfiumGetStandardFontNameRequestP());
    private pb::UnknownFieldSet _unknownFields;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::MessageParser<PdfiumGetStandardFontNameRequestP> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::Dalranor.PdfiumFontReflection.Descriptor.MessageTypes[DalApi.bcdyle(5)]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PdfiumGetStandardFontNameRequestP() {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PdfiumGetStandardFontNameRequestP(PdfiumGetStandardFontNameRequestP other) : this() {
      fontVal_ = other.fontVal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public PdfiumGetStandardFontNameRequestP Clone() {
      return new PdfiumGetStandardFontNameRequestP(this);
    }

    /// <summary>Field number for the "font_val" field.</summary>
    public const int FontValFieldNumber = 1;
    private uint fontVal_;
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public uint FontVal {
      get { return fontVal_; }
      set {
        fontVal_ = value;
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PdfiumGetStandardFontNameRequestP);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(PdfiumGetStandardFontNameRequestP other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FontVal != other.FontVal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = DalApi.bcdyle(1);
      if (FontVal != 0) hash ^= FontVal.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (FontVal != 0) {
        output.WriteRawTag((byte)DalApi.bcdyle(90));
        output.WriteUInt32(FontVal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = DalApi.bcdyle(0);
      if (FontVal != 0) {
        size += DalApi.bcdyle(1) + pb::CodedOutputStream.ComputeUInt32Size(FontVal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(PdfiumGetStandardFontNameRequestP other) {
      if (other == null) {
        return;
      }
      if (other.FontVal != 0) {
        FontVal = other.FontVal;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if (tag != DalApi.bcdyle(90)) {
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          continue;
        }
        FontVal = input.ReadUInt32();
      }
    }

  }

  #endregion

}

#endregion Designer generated code
