/*
 * Builds the protobuf descriptor for a set of document messages and defines two of those messages:
 * PdfDocument, which carries one string id, and PdfDocumentResult, which holds either a
 * PdfDocument or a RemoteException. The static constructor of PdfDocumentReflection decodes the
 * embedded descriptor bytes, links them to BasicReflection's descriptor, and pairs each message
 * type with its CLR class, parser and property names. Each message's Descriptor property indexes
 * into that result, so the reflection class's type initializer runs before any descriptor lookup.
 * Both messages serialize through IBufferMessage: WriteTo and MergeFrom(CodedInputStream) pass
 * into the library, which calls back into InternalWriteTo and InternalMergeFrom, and fields
 * holding their default value are left off the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace ObviLia.Proto
{

  /// <summary>Holder for reflection information generated from PdfDocument.proto</summary>
  public static class PdfDocumentReflection
  {
    #region Descriptor

    /// <summary>File descriptor for PdfDocument.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor and only read afterwards through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class; because FromGeneratedCode takes
    /// BasicReflection.Descriptor as a dependency, that descriptor is built first. The type-info
    /// entries are paired with the descriptor's message types by position, which is why PdfDocument
    /// reads MessageTypes[0] and PdfDocumentResult reads MessageTypes[1].
    /// </summary>
    static PdfDocumentReflection()
    {
      // The serialized descriptor is kept as Base64 text split across eighteen gty.bjob results,
      // joined in the listed order before decoding, so changing the order or count of the pieces
      // changes the decoded bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            gty.bjob(541970), gty.bjob(542039), gty.bjob(542100), gty.bjob(542121),
            gty.bjob(542190), gty.bjob(541731), gty.bjob(541792), gty.bjob(541861),
            gty.bjob(541946), gty.bjob(542527), gty.bjob(542588), gty.bjob(542641),
            gty.bjob(542710), gty.bjob(542219), gty.bjob(542280), gty.bjob(542349),
            gty.bjob(542402), gty.bjob(540935)));
      // Each GeneratedClrTypeInfo gives the CLR type, its parser, its property names in field
      // order and its oneof names; PdfDocumentResult declares the ResultOrException oneof, and the
      // nested Info type is registered under PdfDocumentConstructorStream rather than at the top
      // level.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ObviLia.Proto.BasicReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.PdfDocument), global::ObviLia.Proto.PdfDocument.Parser, new[]{ "DocumentId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.PdfDocumentResult), global::ObviLia.Proto.PdfDocumentResult.Parser, new[]{ "Result", "Exception" }, new[]{ "ResultOrException" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.PdfDocumentConstructorStream), global::ObviLia.Proto.PdfDocumentConstructorStream.Parser, new[]{ "Info", "Stream" }, new[]{ "_Properties" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.PdfDocumentConstructorStream.Types.Info), global::ObviLia.Proto.PdfDocumentConstructorStream.Types.Info.Parser, new[]{ "HistoryPassword", "UserPassword", }, new[]{ "HistoryPassword", "UserPassword", }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.ConvertToPdfARequest), global::ObviLia.Proto.ConvertToPdfARequest.Parser, new[]{ "Document" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.GetBinaryDataRequest), global::ObviLia.Proto.GetBinaryDataRequest.Parser, new[]{ "Document", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.GetRevisionRequest), global::ObviLia.Proto.GetRevisionRequest.Parser, new[]{ "Document", "RevisionNumber" }, null, null, null, null),
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Message with one string field, DocumentId (field 1). The empty string is the default and is
  /// never written, so an unset id and an empty id read back the same.
  /// </summary>
  public sealed class PdfDocument : pb::IMessage<PdfDocument>, pb::IBufferMessage {
    /// <summary>
    /// Shared factory used by Parser; each parse starts from a fresh empty PdfDocument.
    /// </summary>
    private static readonly pb::MessageParser<PdfDocument> _parser = new pb::MessageParser<PdfDocument>(() => new PdfDocument());
    /// <summary>
    /// Holds fields whose tags this class does not handle, so that they are written back out
    /// unchanged; stays null until such a field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PdfDocument> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the position of PdfDocument in the reflection class's type-info list.
      get { return global::ObviLia.Proto.PdfDocumentReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PdfDocument() {
    }

    /// <summary>
    /// Assigning the string reference is enough because strings are immutable; the unknown-field
    /// set is cloned so the copy does not share that mutable set with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PdfDocument(PdfDocument other) : this() {
      documentId_ = other.documentId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PdfDocument Clone() {
      return new PdfDocument(this);
    }

    /// <summary>Field number for the "DocumentId" field.</summary>
    public const int DocumentIdFieldNumber = 1;
    private string documentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DocumentId {
      get { return documentId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so documentId_ is never null and the
        // Length checks elsewhere need no null test.
        documentId_ = pb::ProtoPreconditions.CheckNotNull(value, gty.bjob(541145));
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PdfDocument);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PdfDocument other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DocumentId != other.DocumentId) return false;
      // Unknown fields take part in equality, so two messages with the same id but different
      // unread fields compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default parts; an empty id adds nothing, which
      // matches Equals treating two empty ids as equal.
      if (DocumentId.Length != 0) hash ^= DocumentId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (DocumentId.Length != 0) {
        // Tag 10 is field number 1 shifted left by 3 with wire type 2 (length-delimited): 1 << 3 |
        // 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(DocumentId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DocumentId.Length != 0) {
        // For DocumentId "abc", ComputeStringSize gives 4 (one length byte plus three UTF-8 bytes)
        // and the tag adds 1, so 5 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DocumentId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PdfDocument other) {
      if (other == null) {
        return;
      }
      // An empty id in the source leaves the current id in place, so merging can never clear
      // DocumentId.
      if (other.DocumentId.Length != 0) {
        DocumentId = other.DocumentId;
      }
      // UnknownFieldSet.MergeFrom may return a new set when this one is null, so its result is
      // stored back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current message's bytes, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 lands here, including field 1 sent with a different wire type,
            // and is kept for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DocumentId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message whose two fields form a oneof: at most one of Result (field 1) and Exception (field 2)
  /// is held at a time, both stored in the same object field and told apart by the case value.
  /// </summary>
  public sealed class PdfDocumentResult : pb::IMessage<PdfDocumentResult>, pb::IBufferMessage {
    private static readonly pb::MessageParser<PdfDocumentResult> _parser = new pb::MessageParser<PdfDocumentResult>(() => new PdfDocumentResult());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Starts at None; every setter and ClearResultOrException updates this together with
    /// resultOrException_ so the two never disagree.
    /// </summary>
    private PdfDocumentResult.ResultOrExceptionOneofCase resultOrExceptionCase_ = PdfDocumentResult.ResultOrExceptionOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PdfDocumentResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ObviLia.Proto.PdfDocumentReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PdfDocumentResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PdfDocumentResult(PdfDocumentResult other) : this() {
      // Deep-clones only the active member; with case None both members stay empty in the copy.
      switch (other.ResultOrExceptionCase) {
        case ResultOrExceptionOneofCase.Result:
          Result = other.Result.Clone();
          break;
        case ResultOrExceptionOneofCase.Exception:
          Exception = other.Exception.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PdfDocumentResult Clone() {
      return new PdfDocumentResult(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ObviLia.Proto.PdfDocument Result {
      // The case is checked before the cast, so reading Result while an Exception is held returns
      // null instead of throwing.
      get { return resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result ? (global::ObviLia.Proto.PdfDocument) resultOrException_ : null; }
      set {
        resultOrException_ = value;
        // Assigning null sets the case to None and clears the shared slot, so Result = null also
        // discards a held Exception.
        resultOrExceptionCase_ = value == null ? ResultOrExceptionOneofCase.None : ResultOrExceptionOneofCase.Result;
      }
    }

    /// <summary>Field number for the "Exception" field.</summary>
    public const int ExceptionFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ObviLia.Proto.RemoteException Exception {
      get { return resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception ? (global::ObviLia.Proto.RemoteException) resultOrException_ : null; }
      set {
        // A non-null Exception overwrites the shared slot, replacing any Result that was held.
        resultOrException_ = value;
        resultOrExceptionCase_ = value == null ? ResultOrExceptionOneofCase.None : ResultOrExceptionOneofCase.Exception;
      }
    }

    /// <summary>
    /// Single storage slot for whichever oneof member is active; its runtime type is given by
    /// resultOrExceptionCase_.
    /// </summary>
    private object resultOrException_;
    /// <summary>Enum of possible cases for the "ResultOrException" oneof.</summary>
    public enum ResultOrExceptionOneofCase {
      None = 0,
      Result = 1,
      Exception = 2,
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResultOrExceptionOneofCase ResultOrExceptionCase {
      get { return resultOrExceptionCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearResultOrException() {
      resultOrExceptionCase_ = ResultOrExceptionOneofCase.None;
      resultOrException_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PdfDocumentResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PdfDocumentResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing both getters and then the case means two results are equal only when the same
      // branch holds equal values; two empty results compare equal.
      if (!object.Equals(Result, other.Result)) return false;
      if (!object.Equals(Exception, other.Exception)) return false;
      if (ResultOrExceptionCase != other.ResultOrExceptionCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result) hash ^= Result.GetHashCode();
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) hash ^= Exception.GetHashCode();
      // Mixing in the case value (0, 1 or 2) separates results by which branch is active, in
      // addition to the member's own hash.
      hash ^= (int) resultOrExceptionCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result) {
        // Tag 10 marks field 1 as a length-delimited message; tag 18 below is field 2 with the
        // same wire type (2 << 3 | 2).
        output.WriteRawTag(10);
        output.WriteMessage(Result);
      }
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) {
        output.WriteRawTag(18);
        output.WriteMessage(Exception);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result) {
        // One tag byte plus ComputeMessageSize, which counts the nested message's bytes and its
        // length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Exception);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PdfDocumentResult other) {
      if (other == null) {
        return;
      }
      // If the source holds a Result while this one holds an Exception, the Result getter returns
      // null, so a new PdfDocument is created and the Exception is dropped; if both hold a Result,
      // the ids merge under PdfDocument.MergeFrom rules.
      switch (other.ResultOrExceptionCase) {
        case ResultOrExceptionOneofCase.Result:
          if (Result == null) {
            Result = new global::ObviLia.Proto.PdfDocument();
          }
          Result.MergeFrom(other.Result);
          break;
        case ResultOrExceptionOneofCase.Exception:
          if (Exception == null) {
            Exception = new global::ObviLia.Proto.RemoteException();
          }
          Exception.MergeFrom(other.Exception);
          break;
      }
      // Unknown fields from the source are added to this message's set whatever branch was merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the current Result: the held value is copied into a
            // fresh builder, then the new bytes are read over it; if an Exception was active it is
            // replaced.
            global::ObviLia.Proto.PdfDocument subBuilder = new global::ObviLia.Proto.PdfDocument();
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Result) {
              subBuilder.MergeFrom(Result);
            }
            // ReadMessage reads the length prefix and parses the nested message within exactly
            // that many bytes.
            input.ReadMessage(subBuilder);
            Result = subBuilder;
            break;
          }
          case 18: {
            // Same merge-then-read step for field 2; a held Result is replaced by the parsed
            // RemoteException.
            global::ObviLia.Proto.RemoteException subBuilder = new global::ObviLia.Proto.RemoteException();
            if (resultOrExceptionCase_ == ResultOrExceptionOneofCase.Exception) {
              subBuilder.MergeFrom(Exception);
            }
            input.ReadMessage(subBuilder);
            Exception = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
