using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace ObviLia.Proto {

#region Messages

/// <summary>
/// Request asking the engine to remove passwords and encryption from the document it carries.
/// </summary>
public sealed class RemovePasswordsAndEncryptionRequest : pb::IMessage<RemovePasswordsAndEncryptionRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// Keeps fields this class does not know, so they are written back out unchanged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Number of the document field.
  /// </summary>
  public const int DocumentFieldNumber = 1;
  /// <summary>
  /// Null means no document was sent; nothing here rejects a request without one.
  /// </summary>
  private global::ObviLia.Proto.PdfDocument document_;

  /// <summary>
  /// Parser for <see cref="RemovePasswordsAndEncryptionRequest"/>
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<RemovePasswordsAndEncryptionRequest> Parser { get { return _parser; } }

  /// <summary>Descriptor</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 ties this type to its position among the message types in the security file
    // descriptor.
    get { return global::ObviLia.Proto.SecurityReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="RemovePasswordsAndEncryptionRequest"/> class.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public RemovePasswordsAndEncryptionRequest() {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="RemovePasswordsAndEncryptionRequest"/> class.
  /// </summary>
  /// <param name="other">The other.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public RemovePasswordsAndEncryptionRequest(RemovePasswordsAndEncryptionRequest other) : this() {
    // A deep copy of the document, so changes to the clone do not reach the source.
    document_ = other.document_ != null ? other.document_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Clones this instance.
  /// </summary>
  /// <returns>Cloned RemovePasswordsAndEncryptionRequest.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public RemovePasswordsAndEncryptionRequest Clone() {
    return new RemovePasswordsAndEncryptionRequest(this);
  }

  /// <summary>
  /// Gets or sets the document.
  /// </summary>
  /// <value>
  /// The document.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::ObviLia.Proto.PdfDocument Document {
    get { return document_; }
    set {
      // Null is accepted and makes the field absent on the wire.
      document_ = value;
    }
  }

  /// <summary>Equals Operation.</summary>
  /// <param name="other">The other.</param>
  /// <returns>A <see cref="T:System.Boolean" /> value.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as RemovePasswordsAndEncryptionRequest);
  }

  /// <summary>Equals Operation.</summary>
  /// <param name="other">The other.</param>
  /// <returns>A <see cref="T:System.Boolean" /> value.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(RemovePasswordsAndEncryptionRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The documents are compared by value through their own Equals, and two null documents count
    // as equal.
    if (!object.Equals(Document, other.Document)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>GetHashCode Operation.</summary>
  /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    if (document_ != null) hash ^= Document.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>Returns a string that represents the current object.</summary>
  /// <returns>A <see cref="T:System.String" /> that represents the current object.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes to.
  /// </summary>
  /// <param name="output">The output.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Writes the fields to the stream, without buffering.
  /// This method is used when the object is part of a larger message.
  /// </summary>
  /// <param name="output">The output stream to write to.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (document_ != null) {
      // Tag 10 is field 1 with the length-delimited wire type, 1<<3|2.
      output.WriteRawTag(10);
      output.WriteMessage(Document);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>GetSerializedSize Operation.</summary>
  /// <returns>calculated size of message.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public int CalculateSize() {
    int size = 0;
    if (document_ != null) {
      // One tag byte plus the length prefix and body of the document.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Document);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>Merge Operation.</summary>
  /// <param name="other">The other.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(RemovePasswordsAndEncryptionRequest other) {
    if (other == null) {
      return;
    }
    if (other.document_ != null) {
      if (document_ == null) {
        // Merging into an existing document combines the two field by field instead of replacing
        // it.
        Document = new global::ObviLia.Proto.PdfDocument();
      }
      Document.MergeFrom(other.Document);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>MergeFrom operation</summary>
  /// <param name="input">The input.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Internal implementation of merging data from given buffer.
  /// This method is used when the object is part of a larger message.
  /// </summary>
  /// <param name="input">The input.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated document field on the wire merges into the one already read.
          if (document_ == null) {
            Document = new global::ObviLia.Proto.PdfDocument();
          }
          input.ReadMessage(Document);
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<RemovePasswordsAndEncryptionRequest> _parser = new pb::MessageParser<RemovePasswordsAndEncryptionRequest>(() => new RemovePasswordsAndEncryptionRequest());
}

#endregion

}

#endregion Designer generated code
