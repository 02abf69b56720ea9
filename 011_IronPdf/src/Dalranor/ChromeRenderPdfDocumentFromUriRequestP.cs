/*
 * Describes a request to render a PDF from a URI as a protobuf message: the URI string, a nested
 * render-options message and a nested ChromeHttpLoginCredentialsP for cookies and network login.
 * The URI counts as unset when it is an empty string, so an empty URI is neither written, hashed
 * nor merged. The two nested messages count as set only when non-null. Writing, size calculation
 * and parsing use the same fields and tags. MergeFrom combines nested messages through their own
 * MergeFrom instead of replacing them, and unrecognized fields are kept and re-emitted.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Dalranor {

[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
internal sealed class ChromeRenderPdfDocumentFromUriRequestP : pb::IMessage<ChromeRenderPdfDocumentFromUriRequestP>, global::System.IEquatable<ChromeRenderPdfDocumentFromUriRequestP>, pb::IDeepCloneable<ChromeRenderPdfDocumentFromUriRequestP>, pb::IBufferMessage {
  private static readonly pb::MessageParser<ChromeRenderPdfDocumentFromUriRequestP> _parser = new pb::MessageParser<ChromeRenderPdfDocumentFromUriRequestP>(() => new ChromeRenderPdfDocumentFromUriRequestP());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<ChromeRenderPdfDocumentFromUriRequestP> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return ChromeRenderReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("ChromeRenderPdfDocumentFromUriRequestP"); }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ChromeRenderPdfDocumentFromUriRequestP() {
  }

  /// <summary>
  /// The nested messages are deep-cloned through their Clone methods, while the immutable URI
  /// string is shared.
  /// </summary>
  public ChromeRenderPdfDocumentFromUriRequestP(ChromeRenderPdfDocumentFromUriRequestP other) : this() {
    uri_ = other.uri_;
    renderOptions_ = other.renderOptions_ != null ? other.renderOptions_.Clone() : null;
    httpOptions_ = other.httpOptions_ != null ? other.httpOptions_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public ChromeRenderPdfDocumentFromUriRequestP Clone() {
    return new ChromeRenderPdfDocumentFromUriRequestP(this);
  }

  public const int UriFieldNumber = 1;
  /// <summary>
  /// Starts as empty rather than null, so Uri never returns null and the Length checks below need
  /// no null test.
  /// </summary>
  private string uri_ = "";
  public string Uri {
    get { return uri_; }
    set {
      // Null is rejected, and there is no clear method, so assigning an empty string is how the
      // field is left off the wire.
      uri_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int RenderOptionsFieldNumber = 2;
  private ChromePdfRenderOptionsP renderOptions_;
  public ChromePdfRenderOptionsP RenderOptions {
    get { return renderOptions_; }
    set {
      renderOptions_ = value;
    }
  }

  public const int HttpOptionsFieldNumber = 3;
  private ChromeHttpLoginCredentialsP httpOptions_;
  public ChromeHttpLoginCredentialsP HttpOptions {
    get { return httpOptions_; }
    set {
      httpOptions_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ChromeRenderPdfDocumentFromUriRequestP);
  }
  public bool Equals(ChromeRenderPdfDocumentFromUriRequestP other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Uri != other.Uri) return false;
    if (!object.Equals(RenderOptions, other.RenderOptions)) return false;
    if (!object.Equals(HttpOptions, other.HttpOptions)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Uri.Length != 0) hash ^= Uri.GetHashCode();
    if (renderOptions_ != null) hash ^= RenderOptions.GetHashCode();
    if (httpOptions_ != null) hash ^= HttpOptions.GetHashCode();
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
    // Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2 (length-delimited): the field
    // number shifted left three bits, plus two.
    if (Uri.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Uri);
    }
    if (renderOptions_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(RenderOptions);
    }
    if (httpOptions_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(HttpOptions);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Uri.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Uri);
    }
    if (renderOptions_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RenderOptions);
    }
    if (httpOptions_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HttpOptions);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(ChromeRenderPdfDocumentFromUriRequestP other) {
    if (other == null) {
      return;
    }
    // An empty URI in other leaves a non-empty URI here unchanged, because empty means unset.
    if (other.Uri.Length != 0) {
      Uri = other.Uri;
    }
    if (other.renderOptions_ != null) {
      if (renderOptions_ == null) {
        RenderOptions = new ChromePdfRenderOptionsP();
      }
      RenderOptions.MergeFrom(other.RenderOptions);
    }
    // Merging goes field by field through ChromeHttpLoginCredentialsP.MergeFrom; for example, a
    // source with only NetworkUsername set keeps this object's password and cookie settings.
    if (other.httpOptions_ != null) {
      if (httpOptions_ == null) {
        HttpOptions = new ChromeHttpLoginCredentialsP();
      }
      HttpOptions.MergeFrom(other.HttpOptions);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // The branches are inverted: tags 10 and 18 are handled in the else blocks, unknown tags
      // continue early, and only tag 26 falls through to the HttpOptions read after the if block.
      if ((int) tag != 10) {
        if ((int) tag != 18) {
          if ((int) tag != 26) {
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            continue;
          }
        } else {
          if (renderOptions_ == null) {
            RenderOptions = new ChromePdfRenderOptionsP();
          }
          input.ReadMessage(RenderOptions);
          continue;
        }
      } else {
        Uri = input.ReadString();
        continue;
      }
      // The nested object is created only when absent, so a repeated field 3 in the stream merges
      // into one credentials message.
      if (httpOptions_ == null) {
        HttpOptions = new ChromeHttpLoginCredentialsP();
      }
      input.ReadMessage(HttpOptions);
    }
  }

}

}
