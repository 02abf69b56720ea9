/*
 * Holds cookie and network login settings as a protocol buffer message with four fields, and turns
 * them to and from the wire format. Reading goes from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which sets each field through its property, while writing goes from WriteTo
 * into InternalWriteTo, which emits set fields in field-number order. Presence is tracked per
 * field: a bit in _hasBits0 for the bool, null for the strings and the cookie dictionary. Equals,
 * GetHashCode, CalculateSize, Clone and both MergeFrom overloads all read that same presence
 * state.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ObviLia.Proto {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class ChromeHttpLoginCredentials : pb::IMessage<ChromeHttpLoginCredentials>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory builds an empty instance that the parse then
    /// fills field by field.
    /// </summary>
    private static readonly pb::MessageParser<ChromeHttpLoginCredentials> _parser = new pb::MessageParser<ChromeHttpLoginCredentials>(() => new ChromeHttpLoginCredentials());
    /// <summary>
    /// Collects fields with tags this type does not recognise, so a parse followed by a write
    /// carries them through instead of dropping them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 (value 1) records whether enable_cookies was set; no other bit is used here.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ChromeHttpLoginCredentials> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the first message type in RenderReflection's file descriptor, so this index depends
      // on the declaration order there.
      get { return global::ObviLia.Proto.RenderReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChromeHttpLoginCredentials() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChromeHttpLoginCredentials(ChromeHttpLoginCredentials other) : this() {
      // Copying the presence bits keeps the copy's HasEnableCookies in step with the original.
      _hasBits0 = other._hasBits0;
      // The dictionary is cloned rather than shared, so later changes to the copy's cookies don't
      // reach the original; null stays null.
      customCookies_ = other.customCookies_ != null ? other.customCookies_.Clone() : null;
      enableCookies_ = other.enableCookies_;
      networkPassword_ = other.networkPassword_;
      networkUsername_ = other.networkUsername_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ChromeHttpLoginCredentials Clone() {
      return new ChromeHttpLoginCredentials(this);
    }

    /// <summary>Field number for the "custom_cookies" field.</summary>
    public const int CustomCookiesFieldNumber = 1;
    /// <summary>
    /// Has no presence bit; a null reference is what marks this field as absent.
    /// </summary>
    private global::ObviLia.Proto.StringDictionary customCookies_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::ObviLia.Proto.StringDictionary CustomCookies {
      get { return customCookies_; }
      set {
        customCookies_ = value;
      }
    }

    /// <summary>Field number for the "enable_cookies" field.</summary>
    public const int EnableCookiesFieldNumber = 2;
    private bool enableCookies_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool EnableCookies {
      // An unset field reads as false, so use HasEnableCookies to tell unset from an explicit
      // false.
      get { if ((_hasBits0 & 1) != 0) { return enableCookies_; } else { return false; } }
      set {
        // Any assignment, false included, marks the field present, so it will be written even when
        // false.
        _hasBits0 |= 1;
        enableCookies_ = value;
      }
    }
    /// <summary>Gets whether the "enable_cookies" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEnableCookies {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "enable_cookies" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEnableCookies() {
      // Only the presence bit is cleared; the stale value stays in enableCookies_ but is hidden by
      // the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "network_password" field.</summary>
    public const int NetworkPasswordFieldNumber = 3;
    private string networkPassword_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NetworkPassword {
      // Unset reads as "", so use HasNetworkPassword to tell unset from an explicit empty string.
      get { return networkPassword_ ?? ""; }
      set {
        // Null is rejected with an exception; call ClearNetworkPassword to unset the field
        // instead.
        networkPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "network_password" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNetworkPassword {
      get { return networkPassword_ != null; }
    }
    /// <summary>Clears the value of the "network_password" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNetworkPassword() {
      networkPassword_ = null;
    }

    /// <summary>Field number for the "network_username" field.</summary>
    public const int NetworkUsernameFieldNumber = 4;
    private string networkUsername_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NetworkUsername {
      get { return networkUsername_ ?? ""; }
      set {
        networkUsername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "network_username" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNetworkUsername {
      get { return networkUsername_ != null; }
    }
    /// <summary>Clears the value of the "network_username" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNetworkUsername() {
      networkUsername_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that isn't this type becomes null through the as cast, so the typed overload
      // returns false.
      return Equals(other as ChromeHttpLoginCredentials);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ChromeHttpLoginCredentials other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null dictionary on either side, and two nulls count as equal.
      if (!object.Equals(CustomCookies, other.CustomCookies)) return false;
      if (EnableCookies != other.EnableCookies) return false;
      // Compares through the getters, so unset and "" give the same value here.
      if (NetworkPassword != other.NetworkPassword) return false;
      if (NetworkUsername != other.NetworkUsername) return false;
      // Unknown fields count toward equality, so two messages with the same known fields but
      // different unknown data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each present field is folded in by XOR, starting from 1.
      if (customCookies_ != null) hash ^= CustomCookies.GetHashCode();
      if (HasEnableCookies) hash ^= EnableCookies.GetHashCode();
      if (HasNetworkPassword) hash ^= NetworkPassword.GetHashCode();
      if (HasNetworkUsername) hash ^= NetworkUsername.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives a JSON-style rendering for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based path, which ends up in InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (customCookies_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(CustomCookies);
      }
      if (HasEnableCookies) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteBool(EnableCookies);
      }
      if (HasNetworkPassword) {
        output.WriteRawTag(26);
        output.WriteString(NetworkPassword);
      }
      if (HasNetworkUsername) {
        output.WriteRawTag(34);
        output.WriteString(NetworkUsername);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (customCookies_ != null) {
        // Each one-byte tag is counted as 1, plus the length-prefixed size of the nested message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomCookies);
      }
      if (HasEnableCookies) {
        // One byte for tag 16 and one for the bool, which always encodes as a single byte.
        size += 1 + 1;
      }
      if (HasNetworkPassword) {
        // For "bob" this adds 1 + (1 length byte + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NetworkPassword);
      }
      if (HasNetworkUsername) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NetworkUsername);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ChromeHttpLoginCredentials other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // The nested dictionary is merged into the existing one rather than replaced; one is created
      // first if this side has none.
      if (other.customCookies_ != null) {
        if (customCookies_ == null) {
          CustomCookies = new global::ObviLia.Proto.StringDictionary();
        }
        CustomCookies.MergeFrom(other.CustomCookies);
      }
      // Scalars and strings are copied only when set on the other side, so unset fields there
      // never overwrite values here.
      if (other.HasEnableCookies) {
        EnableCookies = other.EnableCookies;
      }
      if (other.HasNetworkPassword) {
        NetworkPassword = other.NetworkPassword;
      }
      if (other.HasNetworkUsername) {
        NetworkUsername = other.NetworkUsername;
      }
      // Appends the other message's unknown fields to this one's and keeps the result.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands off to the buffer-based path, which ends up in InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are kept as unknown fields, not discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If tag 10 appears more than once, later occurrences merge into the same dictionary
            // instead of replacing it.
            if (customCookies_ == null) {
              CustomCookies = new global::ObviLia.Proto.StringDictionary();
            }
            input.ReadMessage(CustomCookies);
            break;
          }
          case 16: {
            // Assigning through the property sets the presence bit, so a parsed false still counts
            // as present.
            EnableCookies = input.ReadBool();
            break;
          }
          case 26: {
            // Repeated occurrences overwrite, so the last value read wins.
            NetworkPassword = input.ReadString();
            break;
          }
          case 34: {
            NetworkUsername = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
