using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace ObviLia.Proto {

#region Messages

/// <summary>
/// Protobuf message holding a document's permission flags, nested edit and print security messages,
/// and owner and user passwords. Scalar fields use explicit presence, so an unset flag and a flag
/// set to false are told apart.
/// </summary>
public sealed class PdfSecuritySettings : pb::IMessage<PdfSecuritySettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read from the wire whose tags this class does not know, so they survive a parse
  /// and re-serialize round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Presence bits for the four bool fields: 1 annotations, 2 copy paste, 4 copy paste for
  /// accessibility, 8 form data. The message fields and strings track presence by null instead.
  /// </summary>
  private int _hasBits0;

  /// <summary>
  /// Number of the add annotation field.
  /// </summary>
  public const int AllowUserAnnotationsFieldNumber = 1;
  private bool allowUserAnnotations_;

  /// <summary>
  /// Number of the add copypaste content field.
  /// </summary>
  public const int AllowUserCopyPasteContentFieldNumber = 2;
  private bool allowUserCopyPasteContent_;

  /// <summary>
  /// Number of the add copypaste content accessibility field.
  /// </summary>
  public const int AllowUserCopyPasteContentForAccessibilityFieldNumber = 3;
  private bool allowUserCopyPasteContentForAccessibility_;

  /// <summary>
  /// Number of the Pdf edit security.
  /// </summary>
  public const int AllowUserEditsFieldNumber = 4;
  /// <summary>
  /// Null means the field is absent; it is written and merged only when non-null.
  /// </summary>
  private global::ObviLia.Proto.PdfEditSecurity allowUserEdits_;

  /// <summary>
  /// Number of the allow user form data field.
  /// </summary>
  public const int AllowUserFormDataFieldNumber = 5;
  private bool allowUserFormData_;

  /// <summary>
  /// Number of the Pdf print security.
  /// </summary>
  public const int AllowUserPrintingFieldNumber = 6;
  /// <summary>
  /// Null means the field is absent; it is written and merged only when non-null.
  /// </summary>
  private global::ObviLia.Proto.PdfPrintSecurity allowUserPrinting_;

  /// <summary>
  /// Number of the owner password field.
  /// </summary>
  public const int OwnerPasswordFieldNumber = 7;
  /// <summary>
  /// Null means unset; the getter turns null into an empty string, so HasOwnerPassword is the only
  /// way to tell unset from empty.
  /// </summary>
  private string ownerPassword_;

  /// <summary>
  /// Number of the user password field.
  /// </summary>
  public const int UserPasswordFieldNumber = 8;
  /// <summary>
  /// Null means unset, the same rule as the owner password.
  /// </summary>
  private string userPassword_;

  /// <summary>
  /// Parser for <see cref="PdfSecuritySettings"/>
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pb::MessageParser<PdfSecuritySettings> Parser { get { return _parser; } }

  /// <summary>Descriptor</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ObviLia.Proto.SecurityReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="PdfSecuritySettings"/> class.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public PdfSecuritySettings() {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="PdfSecuritySettings"/> class.
  /// </summary>
  /// <param name="other">The other.</param>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public PdfSecuritySettings(PdfSecuritySettings other) : this() {
    // The presence bits are copied along with the values, so a clone reports the same Has results
    // as the source.
    _hasBits0 = other._hasBits0;
    allowUserAnnotations_ = other.allowUserAnnotations_;
    allowUserCopyPasteContent_ = other.allowUserCopyPasteContent_;
    allowUserCopyPasteContentForAccessibility_ = other.allowUserCopyPasteContentForAccessibility_;
    // Nested messages are cloned so the copy and the source never share a mutable sub-message.
    allowUserEdits_ = other.allowUserEdits_ != null ? other.allowUserEdits_.Clone() : null;
    allowUserFormData_ = other.allowUserFormData_;
    allowUserPrinting_ = other.allowUserPrinting_ != null ? other.allowUserPrinting_.Clone() : null;
    ownerPassword_ = other.ownerPassword_;
    userPassword_ = other.userPassword_;
    // Unknown fields are cloned too, so a round trip through a copy keeps them.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Clones this instance.
  /// </summary>
  /// <returns>Cloned PdfSecuritySettings.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public PdfSecuritySettings Clone() {
    return new PdfSecuritySettings(this);
  }

  /// <summary>
  /// Gets or sets the allow user annotations.
  /// </summary>
  /// <value>
  /// The allow user annotations.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool AllowUserAnnotations {
    // An unset field reads as false even when the backing value was set earlier, because Clear
    // only drops the bit and leaves the stored value.
    get { if ((_hasBits0 & 1) != 0) { return allowUserAnnotations_; } else {
      return false;
    } }
    set {
      _hasBits0 |= 1;
      allowUserAnnotations_ = value;
    }
  }
  /// <summary>Gets whether the "AllowUserAnnotations" field is set</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAllowUserAnnotations {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "AllowUserAnnotations" field</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAllowUserAnnotations() {
    // Only the bit is cleared; the stored value stays but is hidden by the getter and skipped on
    // write.
    _hasBits0 &= ~1;
  }

  /// <summary>
  /// Gets or sets the allow user copy paste content.
  /// </summary>
  /// <value>
  /// The allow user copy paste content.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool AllowUserCopyPasteContent {
    get { if ((_hasBits0 & 2) != 0) { return allowUserCopyPasteContent_; } else {
      return false;
    } }
    set {
      _hasBits0 |= 2;
      allowUserCopyPasteContent_ = value;
    }
  }
  /// <summary>Gets whether the "AllowUserCopyPasteContent" field is set</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAllowUserCopyPasteContent {
    get { return (_hasBits0 & 2) != 0; }
  }
  /// <summary>Clears the value of the "AllowUserCopyPasteContent" field</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAllowUserCopyPasteContent() {
    _hasBits0 &= ~2;
  }

  /// <summary>
  /// Gets or sets the allow user copy paste content for accessibility.
  /// </summary>
  /// <value>
  /// The allow user copy paste content for accessibility.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool AllowUserCopyPasteContentForAccessibility {
    get { if ((_hasBits0 & 4) != 0) { return allowUserCopyPasteContentForAccessibility_; } else {
      return false;
    } }
    set {
      _hasBits0 |= 4;
      allowUserCopyPasteContentForAccessibility_ = value;
    }
  }
  /// <summary>Gets whether the "AllowUserCopyPasteContentForAccessibility" field is set</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAllowUserCopyPasteContentForAccessibility {
    get { return (_hasBits0 & 4) != 0; }
  }
  /// <summary>Clears the value of the "AllowUserCopyPasteContentForAccessibility" field</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAllowUserCopyPasteContentForAccessibility() {
    _hasBits0 &= ~4;
  }

  /// <summary>
  /// Gets or sets the allow user edits.
  /// </summary>
  /// <value>
  /// The allow user edits.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::ObviLia.Proto.PdfEditSecurity AllowUserEdits {
    // No presence bit here; assigning null is how the field is cleared.
    get { return allowUserEdits_; }
    set {
      allowUserEdits_ = value;
    }
  }

  /// <summary>
  /// Gets or sets the allow user form data.
  /// </summary>
  /// <value>
  /// The allow user form data.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool AllowUserFormData {
    get { if ((_hasBits0 & 8) != 0) { return allowUserFormData_; } else {
      return false;
    } }
    set {
      _hasBits0 |= 8;
      allowUserFormData_ = value;
    }
  }
  /// <summary>Gets whether the "AllowUserFormData" field is set</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasAllowUserFormData {
    get { return (_hasBits0 & 8) != 0; }
  }
  /// <summary>Clears the value of the "AllowUserFormData" field</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearAllowUserFormData() {
    _hasBits0 &= ~8;
  }

  /// <summary>
  /// Gets or sets the allow user printing.
  /// </summary>
  /// <value>
  /// The allow user printing.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public global::ObviLia.Proto.PdfPrintSecurity AllowUserPrinting {
    get { return allowUserPrinting_; }
    set {
      allowUserPrinting_ = value;
    }
  }

  /// <summary>
  /// Gets or sets the owner password.
  /// </summary>
  /// <value>
  /// The owner password.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string OwnerPassword {
    get { return ownerPassword_ ?? ""; }
    set {
      // Null is rejected with an exception; use ClearOwnerPassword to unset the field. An empty
      // string counts as set and is written.
      ownerPassword_ = pb::ProtoPreconditions.CheckNotNull(value, gty.bjob(549912));
    }
  }
  /// <summary>Gets whether the "OwnerPassword" field is set</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasOwnerPassword {
    get { return ownerPassword_ != null; }
  }
  /// <summary>Clears the value of the "OwnerPassword" field</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearOwnerPassword() {
    ownerPassword_ = null;
  }

  /// <summary>
  /// Gets or sets the user password.
  /// </summary>
  /// <value>
  /// The user password.
  /// </value>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public string UserPassword {
    get { return userPassword_ ?? ""; }
    set {
      // Null is rejected; use ClearUserPassword to unset. An empty string is still set and
      // serialized.
      userPassword_ = pb::ProtoPreconditions.CheckNotNull(value, gty.bjob(549894));
    }
  }
  /// <summary>Gets whether the "UserPassword" field is set</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool HasUserPassword {
    get { return userPassword_ != null; }
  }
  /// <summary>Clears the value of the "UserPassword" field</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public void ClearUserPassword() {
    userPassword_ = null;
  }

  /// <summary>Equals Operation.</summary>
  /// <param name="other">The other.</param>
  /// <returns>A <see cref="T:System.Boolean" /> value.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public override bool Equals(object other) {
    return Equals(other as PdfSecuritySettings);
  }

  /// <summary>Equals Operation.</summary>
  /// <param name="other">The other.</param>
  /// <returns>A <see cref="T:System.Boolean" /> value.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public bool Equals(PdfSecuritySettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparison goes through the getters, so an unset flag equals one set to false, yet
    // GetHashCode only mixes set fields.
    if (AllowUserAnnotations != other.AllowUserAnnotations) return false;
    if (AllowUserCopyPasteContent != other.AllowUserCopyPasteContent) return false;
    if (AllowUserCopyPasteContentForAccessibility != other.AllowUserCopyPasteContentForAccessibility) return false;
    if (!object.Equals(AllowUserEdits, other.AllowUserEdits)) return false;
    if (AllowUserFormData != other.AllowUserFormData) return false;
    if (!object.Equals(AllowUserPrinting, other.AllowUserPrinting)) return false;
    // Compared through the getters, so an unset password equals an empty one.
    if (OwnerPassword != other.OwnerPassword) return false;
    if (UserPassword != other.UserPassword) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>GetHashCode Operation.</summary>
  /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public override int GetHashCode() {
    int hash = 1;
    // Only present fields contribute; hash starts at 1 and each value is mixed in with XOR.
    if (HasAllowUserAnnotations) hash ^= AllowUserAnnotations.GetHashCode();
    if (HasAllowUserCopyPasteContent) hash ^= AllowUserCopyPasteContent.GetHashCode();
    if (HasAllowUserCopyPasteContentForAccessibility) hash ^= AllowUserCopyPasteContentForAccessibility.GetHashCode();
    if (allowUserEdits_ != null) hash ^= AllowUserEdits.GetHashCode();
    if (HasAllowUserFormData) hash ^= AllowUserFormData.GetHashCode();
    if (allowUserPrinting_ != null) hash ^= AllowUserPrinting.GetHashCode();
    if (HasOwnerPassword) hash ^= OwnerPassword.GetHashCode();
    if (HasUserPassword) hash ^= UserPassword.GetHashCode();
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
    // Each tag is the field number shifted left by 3 with the wire type in the low bits, for
    // example field 1 varint gives 1<<3|0 = 8 and field 4 length-delimited gives 4<<3|2 = 34.
    if (HasAllowUserAnnotations) {
      output.WriteRawTag(8);
      output.WriteBool(AllowUserAnnotations);
    }
    if (HasAllowUserCopyPasteContent) {
      output.WriteRawTag(16);
      output.WriteBool(AllowUserCopyPasteContent);
    }
    if (HasAllowUserCopyPasteContentForAccessibility) {
      output.WriteRawTag(24);
      output.WriteBool(AllowUserCopyPasteContentForAccessibility);
    }
    // A non-null nested message is written even when it is empty, giving a tag and a zero length.
    if (allowUserEdits_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(AllowUserEdits);
    }
    if (HasAllowUserFormData) {
      output.WriteRawTag(40);
      output.WriteBool(AllowUserFormData);
    }
    if (allowUserPrinting_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(AllowUserPrinting);
    }
    // Written whenever set, even as an empty string: tag 58 is field 7, length-delimited.
    if (HasOwnerPassword) {
      output.WriteRawTag(58);
      output.WriteString(OwnerPassword);
    }
    if (HasUserPassword) {
      output.WriteRawTag(66);
      output.WriteString(UserPassword);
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
    // One byte for the tag, since field numbers up to 15 fit in one tag byte, plus one byte for
    // the bool varint.
    if (HasAllowUserAnnotations) {
      size += 1 + 1;
    }
    if (HasAllowUserCopyPasteContent) {
      size += 1 + 1;
    }
    if (HasAllowUserCopyPasteContentForAccessibility) {
      size += 1 + 1;
    }
    if (allowUserEdits_ != null) {
      // One tag byte plus the length prefix and body that ComputeMessageSize returns.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllowUserEdits);
    }
    if (HasAllowUserFormData) {
      size += 1 + 1;
    }
    if (allowUserPrinting_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllowUserPrinting);
    }
    if (HasOwnerPassword) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerPassword);
    }
    if (HasUserPassword) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserPassword);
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
  public void MergeFrom(PdfSecuritySettings other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only fields set in the source overwrite this one; unset source flags leave the current
    // values alone.
    if (other.HasAllowUserAnnotations) {
      AllowUserAnnotations = other.AllowUserAnnotations;
    }
    if (other.HasAllowUserCopyPasteContent) {
      AllowUserCopyPasteContent = other.AllowUserCopyPasteContent;
    }
    if (other.HasAllowUserCopyPasteContentForAccessibility) {
      AllowUserCopyPasteContentForAccessibility = other.AllowUserCopyPasteContentForAccessibility;
    }
    if (other.allowUserEdits_ != null) {
      // Nested messages are merged field by field into the existing instance rather than replaced,
      // following protobuf merge semantics.
      if (allowUserEdits_ == null) {
        AllowUserEdits = new global::ObviLia.Proto.PdfEditSecurity();
      }
      AllowUserEdits.MergeFrom(other.AllowUserEdits);
    }
    if (other.HasAllowUserFormData) {
      AllowUserFormData = other.AllowUserFormData;
    }
    if (other.allowUserPrinting_ != null) {
      if (allowUserPrinting_ == null) {
        AllowUserPrinting = new global::ObviLia.Proto.PdfPrintSecurity();
      }
      AllowUserPrinting.MergeFrom(other.AllowUserPrinting);
    }
    // An empty but set password in the source overwrites a non-empty one here.
    if (other.HasOwnerPassword) {
      OwnerPassword = other.OwnerPassword;
    }
    if (other.HasUserPassword) {
      UserPassword = other.UserPassword;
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
    // A tag of 0 marks the end of this message's data, whether that is the end of the stream or
    // the limit of an enclosing length-delimited field.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags, including a known field number sent with a different wire type, go
          // to the unknown set rather than failing.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The setter also sets the presence bit, so a false read from the wire still counts as
          // present.
          AllowUserAnnotations = input.ReadBool();
          break;
        }
        case 16: {
          AllowUserCopyPasteContent = input.ReadBool();
          break;
        }
        case 24: {
          AllowUserCopyPasteContentForAccessibility = input.ReadBool();
          break;
        }
        case 34: {
          // A repeated occurrence of the field merges into the instance already read instead of
          // replacing it.
          if (allowUserEdits_ == null) {
            AllowUserEdits = new global::ObviLia.Proto.PdfEditSecurity();
          }
          input.ReadMessage(AllowUserEdits);
          break;
        }
        case 40: {
          AllowUserFormData = input.ReadBool();
          break;
        }
        case 50: {
          if (allowUserPrinting_ == null) {
            AllowUserPrinting = new global::ObviLia.Proto.PdfPrintSecurity();
          }
          input.ReadMessage(AllowUserPrinting);
          break;
        }
        case 58: {
          // When the field repeats, the last value read wins.
          OwnerPassword = input.ReadString();
          break;
        }
        case 66: {
          UserPassword = input.ReadString();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The parser builds a fresh empty instance for each parse and then merges the input into it.
  /// </summary>
  private static readonly pb::MessageParser<PdfSecuritySettings> _parser = new pb::MessageParser<PdfSecuritySettings>(() => new PdfSecuritySettings());
}

#endregion

}

#endregion Designer generated code
