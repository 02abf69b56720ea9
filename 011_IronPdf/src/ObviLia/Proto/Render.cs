/*
 * Holds two protocol buffer message classes that move rendering requests as wire-format bytes. The
 * first carries exactly one of two payloads: an Info header (render options, HTTP login
 * credentials, an optional base URL) or a piece of HTML text. The second carries an HTML file path
 * plus the same two option messages. Each class reads itself tag by tag from a ParseContext,
 * writes its fields in field-number order, computes its encoded size in advance, and keeps fields
 * it does not recognise in an UnknownFieldSet so they are written back out. Cloning deep-copies
 * nested option messages, and MergeFrom lets set fields overwrite while submessages merge
 * recursively. Both descriptors are looked up in RenderReflection by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ObviLia.Proto {

  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class RenderPdfDocumentFromStringSnippetRequestStream : pb::IMessage<RenderPdfDocumentFromStringSnippetRequestStream>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for the type; its factory lambda creates a fresh empty message for each
    /// parse. The outer message holds a oneof named request with the two members Info and
    /// HtmlChunk.
    /// </summary>
    private static readonly pb::MessageParser<RenderPdfDocumentFromStringSnippetRequestStream> _parser = new pb::MessageParser<RenderPdfDocumentFromStringSnippetRequestStream>(() => new RenderPdfDocumentFromStringSnippetRequestStream());
    /// <summary>
    /// Stores fields read from input whose tags the switch in InternalMergeFrom does not handle. It
    /// stays null until the first such field arrives, and every method below treats null as meaning
    /// there are no unknown fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RenderPdfDocumentFromStringSnippetRequestStream> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type declared in the RenderReflection file descriptor,
      // so this index must match the order of messages in that descriptor.
      get { return global::ObviLia.Proto.RenderReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Partial hook that runs at the end of both constructors, since the copy constructor chains to
    /// this(). If no other part implements it, the C# compiler removes the call.
    /// </summary>
    partial void OnConstruction();

    #region Oneofs
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public enum RequestOneofCase {
      /// <summary>
      /// The values match the field numbers of the two oneof members, so a non-None case equals the
      /// field number of whichever member is set. None (0) means neither member is set.
      /// </summary>
      None = 0,
      Info = 1,
      HtmlChunk = 2,
    }
    #endregion
  
    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RenderPdfDocumentFromStringSnippetRequestStream() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RenderPdfDocumentFromStringSnippetRequestStream(RenderPdfDocumentFromStringSnippetRequestStream other) : this() {
      // Only the active member is copied. Info is cloned so the copy and the original do not share
      // a mutable submessage, while the string can be shared because .NET strings are immutable.
      // With case None neither branch runs, and the copy also stays None.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          Info = other.Info.Clone();
          break;
        case RequestOneofCase.HtmlChunk:
          HtmlChunk = other.HtmlChunk;
          break;
      }

      // Unknown fields are cloned as well, so the copy serializes to the same bytes as the
      // original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RenderPdfDocumentFromStringSnippetRequestStream Clone() {
      return new RenderPdfDocumentFromStringSnippetRequestStream(this);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Info and HtmlChunk share request_ and requestCase_, so at most one of them is set at a time,
    /// and assigning either one replaces the other.
    /// </summary>
    public const int InfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Types.Info Info {
      // Returns null unless Info is the active member, for example after HtmlChunk has been
      // assigned or after ClearRequest.
      get { return requestCase_ == RequestOneofCase.Info ? (global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Types.Info) request_ : null; }
      set {
        request_ = value;
        // Assigning null clears the whole oneof, which also drops an HtmlChunk that was set,
        // instead of storing a null Info.
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.Info;
      }
    }

    public const int HtmlChunkFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string HtmlChunk {
      // An unset HtmlChunk reads as "" rather than null, so the getter alone cannot tell an unset
      // chunk from an empty one. RequestCase can.
      get { return requestCase_ == RequestOneofCase.HtmlChunk ? (string) request_ : ""; }
      set {
        // Unlike the Info setter, this one rejects null: CheckNotNull throws
        // ArgumentNullException. ClearRequest is the way to unset the member.
        request_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        requestCase_ = RequestOneofCase.HtmlChunk;
      }
    }

    /// <summary>
    /// Holds either an Info instance or a string, and only requestCase_ says which one. The two
    /// fields must always change together, as the setters and ClearRequest do, or the casts in the
    /// getters would fail.
    /// </summary>
    private object request_;
    private RequestOneofCase requestCase_ = RequestOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RequestOneofCase RequestCase {
      get { return requestCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void ClearRequest() {
      // Resets the oneof to its empty state. Afterwards Info reads null and HtmlChunk reads "".
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }
    #endregion

    #region Equality
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RenderPdfDocumentFromStringSnippetRequestStream);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(RenderPdfDocumentFromStringSnippetRequestStream other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing both getters and then RequestCase is needed. A message with HtmlChunk set to ""
      // and a message with nothing set both report Info as null and HtmlChunk as "". Only the
      // RequestCase comparison tells them apart.
      if (!object.Equals(Info, other.Info)) return false;
      if (HtmlChunk != other.HtmlChunk) return false;
      if (RequestCase != other.RequestCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active member contributes, and the case value is then mixed in, in step with
      // Equals, which also compares the case.
      if (requestCase_ == RequestOneofCase.Info) hash ^= Info.GetHashCode();
      if (requestCase_ == RequestOneofCase.HtmlChunk) hash ^= HtmlChunk.GetHashCode();
      hash ^= (int) requestCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces JSON-style text for debugging and logging, not for data exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    #endregion

    #region Serialization methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage goes through IBufferMessage into InternalWriteTo below, so that method
      // holds the actual encoding.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is (field number << 3) | 2, where 2 is the length-delimited wire type. Field
      // 1 gives 10 and field 2 gives 18. Only the active oneof member is written, so a message
      // with case None encodes to nothing beyond its unknown fields.
      if (requestCase_ == RequestOneofCase.Info) {
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (requestCase_ == RequestOneofCase.HtmlChunk) {
        output.WriteRawTag(18);
        output.WriteString(HtmlChunk);
      }
      // Unknown fields are appended after the known ones, so bytes this class did not interpret
      // are passed along unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with InternalWriteTo. The leading 1 is the single tag byte, which
      // is enough because tags 10 and 18 are below 128. For example, HtmlChunk "abc" costs 1 tag
      // byte + 1 length byte + 3 = 5 bytes.
      int size = 0;
      if (requestCase_ == RequestOneofCase.Info) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (requestCase_ == RequestOneofCase.HtmlChunk) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HtmlChunk);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(RenderPdfDocumentFromStringSnippetRequestStream other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // If this message is not already on Info, the Info getter returns null and a fresh Info is
      // created, so merging an Info source discards a local HtmlChunk. An HtmlChunk source
      // overwrites whatever was active. A source with case None changes only the unknown fields.
      switch (other.RequestCase) {
        case RequestOneofCase.Info:
          if (Info == null) {
            Info = new global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Types.Info();
          }
          Info.MergeFrom(other.Info);
          break;
        case RequestOneofCase.HtmlChunk:
          HtmlChunk = other.HtmlChunk;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom. Reading into a message that already has content
      // merges into it rather than replacing it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the message, which ends the loop. Any tag not listed goes
      // to default and is kept, including a known field number sent with another wire type (field
      // 1 as a varint is tag 8, not 10).
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A new Info is built, and if Info was already active its old content is merged in
            // first. This way a repeated field 1 merges with the earlier one, as protobuf requires
            // for embedded messages. The Info object held before is not changed; it is replaced by
            // subBuilder.
            global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Types.Info subBuilder = new global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Types.Info();
            if (requestCase_ == RequestOneofCase.Info) {
              subBuilder.MergeFrom(Info);
            }
            input.ReadMessage(subBuilder);
            Info = subBuilder;
            break;
          }
          case 18: {
            // A later field 2 overwrites an earlier chunk and also displaces any Info read before
            // it, because the last oneof member on the wire wins.
            HtmlChunk = input.ReadString();
            break;
          }
        }
      }
    }

    #endregion

    #region Nested types
    /// <summary>Container for nested types declared in the RenderPdfDocumentFromStringSnippetRequestStream message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public sealed partial class Info : pb::IMessage<Info>, pb::IBufferMessage {
        /// <summary>
        /// Shared parser for the nested Info message; its factory returns an empty Info with all
        /// three fields unset.
        /// </summary>
        private static readonly pb::MessageParser<Info> _parser = new pb::MessageParser<Info>(() => new Info());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<Info> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // The Info descriptor is the first nested type of the outer message's descriptor, so it
          // resolves through that outer descriptor.
          get { return global::ObviLia.Proto.RenderPdfDocumentFromStringSnippetRequestStream.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        partial void OnConstruction();

        #region Constructors
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Info() {
          OnConstruction();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Info(Info other) : this() {
          // Submessages are deep-cloned when present and stay null when absent. baseUrl_ is copied
          // as the raw field, so an unset base URL stays null and HasBaseUrl gives the same answer
          // on the copy.
          renderOptions_ = other.renderOptions_ != null ? other.renderOptions_.Clone() : null;
          httpOptions_ = other.httpOptions_ != null ? other.httpOptions_.Clone() : null;
          baseUrl_ = other.baseUrl_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public Info Clone() {
          return new Info(this);
        }
        #endregion

        #region Properties
        public const int RenderOptionsFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent. The setter accepts null, and serialization, hashing and
        /// merging all test this field rather than the getter.
        /// </summary>
        private global::ObviLia.Proto.ChromePdfRenderOptions renderOptions_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::ObviLia.Proto.ChromePdfRenderOptions RenderOptions {
          get { return renderOptions_; }
          set {
            // Stores the given reference without copying it, so later changes the caller makes to
            // that object show up in this message.
            renderOptions_ = value;
          }
        }

        public const int HttpOptionsFieldNumber = 2;
        private global::ObviLia.Proto.ChromeHttpLoginCredentials httpOptions_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::ObviLia.Proto.ChromeHttpLoginCredentials HttpOptions {
          get { return httpOptions_; }
          set {
            httpOptions_ = value;
          }
        }

        public const int BaseUrlFieldNumber = 3;
        /// <summary>
        /// Null means not set. This string tracks presence explicitly, so a base URL set to ""
        /// still counts as present and is still written.
        /// </summary>
        private string baseUrl_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public string BaseUrl {
          // Hides null behind "", so HasBaseUrl is the only way to tell an unset base URL from an
          // empty one.
          get { return baseUrl_ ?? ""; }
          set {
            // Null is rejected with ArgumentNullException; ClearBaseUrl is the way to return the
            // field to unset.
            baseUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the BaseUrl field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool HasBaseUrl {
          get { return baseUrl_ != null; }
        }
        /// <summary>Clears the value of the BaseUrl field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void ClearBaseUrl() {
          // Returns BaseUrl to unset, so it is skipped by serialization and hashing and reads as
          // "" again.
          baseUrl_ = null;
        }
        #endregion

        #region Equality
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as Info);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(Info other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Submessages are compared with their own Equals, and null equals null. BaseUrl is
          // compared through its getter.
          if (!object.Equals(RenderOptions, other.RenderOptions)) return false;
          if (!object.Equals(HttpOptions, other.HttpOptions)) return false;
          if (BaseUrl != other.BaseUrl) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Only fields that are present contribute to the hash, starting from the seed 1.
          if (renderOptions_ != null) hash ^= RenderOptions.GetHashCode();
          if (httpOptions_ != null) hash ^= HttpOptions.GetHashCode();
          if (HasBaseUrl) hash ^= BaseUrl.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }
        #endregion

        #region Serialization methods
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tags 10, 18 and 26 are fields 1, 2 and 3 with the length-delimited wire type, written
          // in field-number order. A present but empty RenderOptions is still written as a tag
          // plus a zero length, 2 bytes.
          if (renderOptions_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(RenderOptions);
          }
          if (httpOptions_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(HttpOptions);
          }
          // Written whenever it is set, even as "", because presence here is decided by null and
          // not by length.
          if (HasBaseUrl) {
            output.WriteRawTag(26);
            output.WriteString(BaseUrl);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          // Mirrors InternalWriteTo. For example, a base URL set to "" with both submessages
          // absent gives 1 tag byte + 1 length byte = 2.
          int size = 0;
          if (renderOptions_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(RenderOptions);
          }
          if (httpOptions_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(HttpOptions);
          }
          if (HasBaseUrl) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(BaseUrl);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(Info other) {
          if (other == null) {
            return;
          }
          // A present source submessage is merged recursively into the local one, which is created
          // first if absent. An absent source submessage leaves the local one untouched.
          if (other.renderOptions_ != null) {
            if (renderOptions_ == null) {
              RenderOptions = new global::ObviLia.Proto.ChromePdfRenderOptions();
            }
            RenderOptions.MergeFrom(other.RenderOptions);
          }
          if (other.httpOptions_ != null) {
            if (httpOptions_ == null) {
              HttpOptions = new global::ObviLia.Proto.ChromeHttpLoginCredentials();
            }
            HttpOptions.MergeFrom(other.HttpOptions);
          }
          // Overwritten only when the source has BaseUrl set, even to "". An unset source value
          // never clears the local one.
          if (other.HasBaseUrl) {
            BaseUrl = other.BaseUrl;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Repeated occurrences of field 1 merge into the same RenderOptions instance,
                // which is changed in place. The outer oneof instead builds a new Info for each
                // occurrence.
                if (renderOptions_ == null) {
                  RenderOptions = new global::ObviLia.Proto.ChromePdfRenderOptions();
                }
                input.ReadMessage(RenderOptions);
                break;
              }
              case 18: {
                if (httpOptions_ == null) {
                  HttpOptions = new global::ObviLia.Proto.ChromeHttpLoginCredentials();
                }
                input.ReadMessage(HttpOptions);
                break;
              }
              case 26: {
                // For a repeated field 3, the last value read wins.
                BaseUrl = input.ReadString();
                break;
              }
            }
          }
        }

        #endregion

      }

    }
    #endregion

  }

  /// <summary>
  /// RenderChromePdfDocumentFromHtmlFile
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed partial class RenderPdfDocumentFromHtmlFileRequest : pb::IMessage<RenderPdfDocumentFromHtmlFileRequest>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser for the file-path request; its factory returns a message with an empty path
    /// and no option messages.
    /// </summary>
    private static readonly pb::MessageParser<RenderPdfDocumentFromHtmlFileRequest> _parser = new pb::MessageParser<RenderPdfDocumentFromHtmlFileRequest>(() => new RenderPdfDocumentFromHtmlFileRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RenderPdfDocumentFromHtmlFileRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type in the RenderReflection file descriptor, so it
      // depends on the same ordering as the outer class above.
      get { return global::ObviLia.Proto.RenderReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    partial void OnConstruction();

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RenderPdfDocumentFromHtmlFileRequest() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RenderPdfDocumentFromHtmlFileRequest(RenderPdfDocumentFromHtmlFileRequest other) : this() {
      // The path string is shared, since strings are immutable, while both submessages are
      // deep-cloned when present.
      htmlFilePath_ = other.htmlFilePath_;
      renderOptions_ = other.renderOptions_ != null ? other.renderOptions_.Clone() : null;
      httpOptions_ = other.httpOptions_ != null ? other.httpOptions_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RenderPdfDocumentFromHtmlFileRequest Clone() {
      return new RenderPdfDocumentFromHtmlFileRequest(this);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Field numbers differ from those in Info: path is 1, render options 2 and HTTP options 3.
    /// Wire tags 18 and 26 therefore mean different fields here than in Info.
    /// </summary>
    public const int HtmlFilePathFieldNumber = 1;
    /// <summary>
    /// This field has no presence tracking. It starts as "", and an empty path counts as not set in
    /// serialization, hashing and merging.
    /// </summary>
    private string htmlFilePath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string HtmlFilePath {
      get { return htmlFilePath_; }
      set {
        // Null is rejected with ArgumentNullException; assigning "" is the way to make the path
        // count as not set.
        htmlFilePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RenderOptionsFieldNumber = 2;
    private global::ObviLia.Proto.ChromePdfRenderOptions renderOptions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::ObviLia.Proto.ChromePdfRenderOptions RenderOptions {
      get { return renderOptions_; }
      set {
        renderOptions_ = value;
      }
    }

    public const int HttpOptionsFieldNumber = 3;
    private global::ObviLia.Proto.ChromeHttpLoginCredentials httpOptions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::ObviLia.Proto.ChromeHttpLoginCredentials HttpOptions {
      get { return httpOptions_; }
      set {
        httpOptions_ = value;
      }
    }
    #endregion

    #region Equality
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RenderPdfDocumentFromHtmlFileRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(RenderPdfDocumentFromHtmlFileRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The path is compared as a string, and the submessages with their own Equals, where null
      // equals null.
      if (HtmlFilePath != other.HtmlFilePath) return false;
      if (!object.Equals(RenderOptions, other.RenderOptions)) return false;
      if (!object.Equals(HttpOptions, other.HttpOptions)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty path is skipped here, matching the fact that it is never written.
      if (HtmlFilePath.Length != 0) hash ^= HtmlFilePath.GetHashCode();
      if (renderOptions_ != null) hash ^= RenderOptions.GetHashCode();
      if (httpOptions_ != null) hash ^= HttpOptions.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    #endregion

    #region Serialization methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty path writes nothing, and parsing those bytes gives "" again, so a round trip
      // keeps the same value.
      if (HtmlFilePath.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(HtmlFilePath);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // For example, the path "a.html" (6 characters) costs 1 tag byte + 1 length byte + 6 = 8
      // bytes.
      if (HtmlFilePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HtmlFilePath);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(RenderPdfDocumentFromHtmlFileRequest other) {
      if (other == null) {
        return;
      }
      // An empty source path cannot clear a local path, because "" counts as not set.
      if (other.HtmlFilePath.Length != 0) {
        HtmlFilePath = other.HtmlFilePath;
      }
      // A present source submessage merges into the local one, which is created first if absent,
      // so fields set only locally survive.
      if (other.renderOptions_ != null) {
        if (renderOptions_ == null) {
          RenderOptions = new global::ObviLia.Proto.ChromePdfRenderOptions();
        }
        RenderOptions.MergeFrom(other.RenderOptions);
      }
      if (other.httpOptions_ != null) {
        if (httpOptions_ == null) {
          HttpOptions = new global::ObviLia.Proto.ChromeHttpLoginCredentials();
        }
        HttpOptions.MergeFrom(other.HttpOptions);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // For a repeated field 1, the last path read wins.
            HtmlFilePath = input.ReadString();
            break;
          }
          case 18: {
            // A repeated field 2 merges into the existing RenderOptions instead of replacing it.
            if (renderOptions_ == null) {
              RenderOptions = new global::ObviLia.Proto.ChromePdfRenderOptions();
            }
            input.ReadMessage(RenderOptions);
            break;
          }
          case 26: {
            // As with field 2, a repeated field 3 is merged into the existing HttpOptions instance
            // in place.
            if (httpOptions_ == null) {
              HttpOptions = new global::ObviLia.Proto.ChromeHttpLoginCredentials();
            }
            input.ReadMessage(HttpOptions);
            break;
          }
        }
      }
    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
