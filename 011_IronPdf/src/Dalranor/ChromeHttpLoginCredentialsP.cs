/*
 * Holds a request's cookie and network-login settings as a protobuf message and converts it to and
 * from the binary wire format. Each field tracks whether it is set in its own way: the cookie map
 * by a null reference, the boolean by bit 0 of _hasBits0, and the two strings by null. An
 * explicitly set false or empty string therefore still differs from an unset field. Serialization
 * (InternalWriteTo, CalculateSize) emits only fields that are set. Parsing (InternalMergeFrom) and
 * MergeFrom overwrite scalars but merge into an existing cookie map instead of replacing it, and
 * unrecognized fields are kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Dalranor {

[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
internal sealed class ChromeHttpLoginCredentialsP : pb::IMessage<ChromeHttpLoginCredentialsP>, global::System.IEquatable<ChromeHttpLoginCredentialsP>, pb::IDeepCloneable<ChromeHttpLoginCredentialsP>, pb::IBufferMessage {
  private static readonly pb::MessageParser<ChromeHttpLoginCredentialsP> _parser = new pb::MessageParser<ChromeHttpLoginCredentialsP>(() => new ChromeHttpLoginCredentialsP());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Records which fields are set when the field has no nullable backing value; only bit 0
  /// (EnableCookies) is used here.
  /// </summary>
  private int _hasBits0;
  public static pb::MessageParser<ChromeHttpLoginCredentialsP> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return ChromeRenderReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("ChromeHttpLoginCredentialsP"); }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ChromeHttpLoginCredentialsP() {
  }

  /// <summary>
  /// The nested cookie map is cloned, so later edits to the copy don't reach the source; the bool
  /// and the immutable strings are assigned directly, and copying _hasBits0 keeps the set/unset
  /// state identical.
  /// </summary>
  public ChromeHttpLoginCredentialsP(ChromeHttpLoginCredentialsP other) : this() {
    _hasBits0 = other._hasBits0;
    customCookies_ = other.customCookies_ != null ? other.customCookies_.Clone() : null;
    enableCookies_ = other.enableCookies_;
    networkPassword_ = other.networkPassword_;
    networkUsername_ = other.networkUsername_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public ChromeHttpLoginCredentialsP Clone() {
    return new ChromeHttpLoginCredentialsP(this);
  }

  public const int CustomCookiesFieldNumber = 1;
  private StringDictionaryP customCookies_;
  public StringDictionaryP CustomCookies {
    get { return customCookies_; }
    set {
      customCookies_ = value;
    }
  }

  public const int EnableCookiesFieldNumber = 2;
  private static readonly bool EnableCookiesDefaultValue = false;

  private bool enableCookies_;
  public bool EnableCookies {
    // Returns the default false when bit 0 is clear, even if enableCookies_ still holds true,
    // because ClearEnableCookies only drops the bit.
    get { if ((_hasBits0 & 1) != 0) { return enableCookies_; } else { return EnableCookiesDefaultValue; } }
    set {
      _hasBits0 |= 1;
      enableCookies_ = value;
    }
  }
  public bool HasEnableCookies {
    get { return (_hasBits0 & 1) != 0; }
  }
  public void ClearEnableCookies() {
    _hasBits0 &= ~1;
  }

  public const int NetworkPasswordFieldNumber = 3;
  private static readonly string NetworkPasswordDefaultValue = "";

  private string networkPassword_;
  public string NetworkPassword {
    get { return networkPassword_ ?? NetworkPasswordDefaultValue; }
    set {
      // Null is rejected here; ClearNetworkPassword is the way to make the field unset, after
      // which the getter reports an empty string.
      networkPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  public bool HasNetworkPassword {
    get { return networkPassword_ != null; }
  }
  public void ClearNetworkPassword() {
    networkPassword_ = null;
  }

  public const int NetworkUsernameFieldNumber = 4;
  private static readonly string NetworkUsernameDefaultValue = "";

  private string networkUsername_;
  public string NetworkUsername {
    get { return networkUsername_ ?? NetworkUsernameDefaultValue; }
    set {
      networkUsername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  public bool HasNetworkUsername {
    get { return networkUsername_ != null; }
  }
  public void ClearNetworkUsername() {
    networkUsername_ = null;
  }

  public override bool Equals(object other) {
    return Equals(other as ChromeHttpLoginCredentialsP);
  }
  public bool Equals(ChromeHttpLoginCredentialsP other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(CustomCookies, other.CustomCookies)) return false;
    if (EnableCookies != other.EnableCookies) return false;
    if (NetworkPassword != other.NetworkPassword) return false;
    if (NetworkUsername != other.NetworkUsername) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    if (customCookies_ != null) hash ^= CustomCookies.GetHashCode();
    if (HasEnableCookies) hash ^= EnableCookies.GetHashCode();
    if (HasNetworkPassword) hash ^= NetworkPassword.GetHashCode();
    if (HasNetworkUsername) hash ^= NetworkUsername.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each raw tag is the field number shifted left three bits plus the wire type: 10 is field 1
    // length-delimited, 16 is field 2 varint, and 26 and 34 are fields 3 and 4 length-delimited.
    if (customCookies_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CustomCookies);
    }
    if (HasEnableCookies) {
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
      _unknownFields.WriteTo(ref output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (customCookies_ != null) {
      // One byte covers the tag because any field number below 16 fits in a single-byte tag.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomCookies);
    }
    if (HasEnableCookies) {
      // Tag byte plus one value byte, since a bool is always encoded as a single-byte varint.
      size += 1 + 1;
    }
    if (HasNetworkPassword) {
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

  public void MergeFrom(ChromeHttpLoginCredentialsP other) {
    if (other == null) {
      return;
    }
    // The cookie map is merged, not replaced, so an existing map keeps entries that the other map
    // lacks.
    if (other.customCookies_ != null) {
      if (customCookies_ == null) {
        CustomCookies = new StringDictionaryP();
      }
      CustomCookies.MergeFrom(other.CustomCookies);
    }
    if (other.HasEnableCookies) {
      EnableCookies = other.EnableCookies;
    }
    if (other.HasNetworkPassword) {
      NetworkPassword = other.NetworkPassword;
    }
    if (other.HasNetworkUsername) {
      NetworkUsername = other.NetworkUsername;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of this message's data, ending the loop; each known tag is
    // tested in turn, and anything else is stored as an unknown field so it survives a round trip.
    while ((tag = input.ReadTag()) != 0) {
      if ((int) tag != 10) {
        if ((int) tag != 16) {
          if ((int) tag != 26) {
            if ((int) tag != 34) {
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              continue;
            }
            NetworkUsername = input.ReadString();
            continue;
          }
          NetworkPassword = input.ReadString();
          continue;
        }
        EnableCookies = input.ReadBool();
        continue;
      }
      // Tag 10 reaches this point; a repeated field 1 in the stream merges into the same map,
      // matching the behaviour of MergeFrom.
      if (customCookies_ == null) {
        CustomCookies = new StringDictionaryP();
      }
      input.ReadMessage(CustomCookies);
    }
  }

}

}
