/*
 * Defines a protocol buffer message whose "request" oneof carries either an InfoP header or one
 * chunk of zip bytes, never both at once. The two alternatives share the single request_ slot, and
 * requestCase_ records which one it holds. The Info and ZipChunk setters switch that case, so
 * setting one discards the other. Writing goes from WriteTo through WriteRawMessage into
 * InternalWriteTo, and parsing goes from Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom. The nested InfoP holds a main file name, render options and HTTP credential
 * options, and both classes keep unrecognized fields so they are written out again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    internal sealed class ChromeRenderPdfDocumentFromZipFileRequestStreamP : pb::IMessage<ChromeRenderPdfDocumentFromZipFileRequestStreamP>
        , pb::IBufferMessage
    {
        /// <summary>
        /// One shared parser for the type; its factory hands the parser a fresh empty instance to
        /// fill for each parse.
        /// </summary>
        private static readonly pb::MessageParser<ChromeRenderPdfDocumentFromZipFileRequestStreamP> _parser = new pb::MessageParser<ChromeRenderPdfDocumentFromZipFileRequestStreamP>(() => new ChromeRenderPdfDocumentFromZipFileRequestStreamP());
        /// <summary>
        /// Stays null until parsing or merging meets a tag this class does not recognize; every
        /// method that touches it checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pb::MessageParser<ChromeRenderPdfDocumentFromZipFileRequestStreamP> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // The message descriptor is looked up in the file-level reflection descriptor by an
          // index returned from a helper call; InfoP.Descriptor is derived from this one, so both
          // depend on that lookup.
          get { return global::Dalranor.ChromeRenderReflection.Descriptor.MessageTypes[Iron.Pdf.Extensions.nfqncs.bcdyle(7)]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ChromeRenderPdfDocumentFromZipFileRequestStreamP() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ChromeRenderPdfDocumentFromZipFileRequestStreamP(ChromeRenderPdfDocumentFromZipFileRequestStreamP other) : this() {
          // Copies only the active alternative: Info is deep-cloned, while the ByteString chunk is
          // shared because ByteString is immutable. When the source case is None, nothing is
          // assigned and this copy stays None.
          switch (other.RequestCase) {
            case RequestOneofCase.Info:
              Info = other.Info.Clone();
              break;
            case RequestOneofCase.ZipChunk:
              ZipChunk = other.ZipChunk;
              break;
          }

          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public ChromeRenderPdfDocumentFromZipFileRequestStreamP Clone() {
          return new ChromeRenderPdfDocumentFromZipFileRequestStreamP(this);
        }

        /// <summary>Field number for the "info" field.</summary>
        public const int InfoFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Types.InfoP Info {
          // Returns null unless the active case is Info, so reading Info after a chunk was set
          // yields null rather than the chunk object.
          get { return requestCase_ == RequestOneofCase.Info ? (global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Types.InfoP) request_ : null; }
          set {
            // Assigning null sets request_ to null and the case to None, so Info = null also wipes
            // out a chunk that was set before.
            request_ = value;
            requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.Info;
          }
        }

        /// <summary>Field number for the "zipChunk" field.</summary>
        public const int ZipChunkFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public pb::ByteString ZipChunk {
          // An unset chunk reads as ByteString.Empty, the same as a chunk explicitly set to empty;
          // only HasZipChunk or RequestCase tells them apart.
          get { return HasZipChunk ? (pb::ByteString) request_ : pb::ByteString.Empty; }
          set {
            // Unlike Info, a null chunk throws instead of clearing; use ClearZipChunk or
            // ClearRequest to unset it. The argument name passed to the check comes from a helper
            // call.
            request_ = pb::ProtoPreconditions.CheckNotNull(value, Iron.Pdf.Extensions.nfqncr.bcdylb(13166));
            requestCase_ = RequestOneofCase.ZipChunk;
          }
        }
        /// <summary>Gets whether the "zipChunk" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool HasZipChunk {
          get { return requestCase_ == RequestOneofCase.ZipChunk; }
        }
        /// <summary>Clears the value of the oneof if it's currently set to "zipChunk"</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void ClearZipChunk() {
          if (HasZipChunk) {
            ClearRequest();
          }
        }

        /// <summary>
        /// Holds an InfoP when requestCase_ is Info and a ByteString when it is ZipChunk; the two
        /// fields must change together or the getters' casts would fail.
        /// </summary>
        private object request_;
        /// <summary>Enum of possible cases for the "request" oneof.</summary>
        public enum RequestOneofCase {
          /// <summary>
          /// Zero is the default of a new instance, so a freshly constructed message has no
          /// alternative set.
          /// </summary>
          None = 0,
          Info = 1,
          ZipChunk = 2,
        }
        private RequestOneofCase requestCase_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public RequestOneofCase RequestCase {
          get { return requestCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void ClearRequest() {
          // Resets both the case and the stored object, so the old InfoP or ByteString is no
          // longer referenced from here.
          requestCase_ = RequestOneofCase.None;
          request_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as ChromeRenderPdfDocumentFromZipFileRequestStreamP);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public bool Equals(ChromeRenderPdfDocumentFromZipFileRequestStreamP other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // The getters hide whichever alternative is inactive, giving null for Info and Empty for
          // ZipChunk, so these two lines compare only the active value.
          if (!object.Equals(Info, other.Info)) return false;
          if (ZipChunk != other.ZipChunk) return false;
          // Needed to tell an empty chunk from no value: a message with ZipChunk set to Empty and
          // a new message both give Info null and ZipChunk Empty, but their cases are ZipChunk and
          // None, so they are unequal.
          if (RequestCase != other.RequestCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Hashes only the active alternative, then mixes in the case number so that the unset
          // and empty-chunk states usually hash differently; a new message hashes to 1 XOR 0,
          // which is 1.
          if (requestCase_ == RequestOneofCase.Info) hash ^= Info.GetHashCode();
          if (HasZipChunk) hash ^= ZipChunk.GetHashCode();
          hash ^= (int) requestCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public override string ToString() {
          // Gives the JSON diagnostic form, which the DebuggerDisplay attribute on the class uses
          // through ToString.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // Hands off to the buffer-based writer, which calls InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Tag 10 is field 1 with wire type 2, length-delimited (1 shifted left 3 is 8, OR 2 is
          // 10). Because there is one case value, at most one of the two blocks writes.
          if (requestCase_ == RequestOneofCase.Info) {
            output.WriteRawTag(10);
            output.WriteMessage(Info);
          }
          if (HasZipChunk) {
            // Tag 18 is field 2 with the same length-delimited wire type (2 shifted left 3 is 16,
            // OR 2 is 18).
            output.WriteRawTag(18);
            output.WriteBytes(ZipChunk);
          }
          // Unknown fields are written after the known ones, so data kept during parsing survives
          // a round trip.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public int CalculateSize() {
          // Must agree byte for byte with InternalWriteTo. Each known field costs one tag byte,
          // because field numbers below 16 fit in a one-byte tag, plus its length prefix and
          // payload.
          int size = 0;
          if (requestCase_ == RequestOneofCase.Info) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
          }
          if (HasZipChunk) {
            // For example, a 300-byte chunk costs 1 byte for the tag, 2 bytes for the varint
            // length 300, and 300 bytes of data, 303 in all.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(ZipChunk);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(ChromeRenderPdfDocumentFromZipFileRequestStreamP other) {
          // A null source is ignored and leaves this message unchanged.
          if (other == null) {
            return;
          }
          switch (other.RequestCase) {
            case RequestOneofCase.Info:
              // The Info getter is null whenever the current case is not Info, so a set chunk is
              // replaced by a new InfoP that then takes the source's fields; an existing InfoP is
              // merged into field by field.
              if (Info == null) {
                Info = new global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Types.InfoP();
              }
              Info.MergeFrom(other.Info);
              break;
            case RequestOneofCase.ZipChunk:
              // A chunk replaces whatever was active and is not appended to an earlier chunk. When
              // the source case is None, the oneof here is left as it was.
              ZipChunk = other.ZipChunk;
              break;
          }

          // Unknown fields from the source are added to this message's set rather than replacing
          // it.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Hands off to the buffer-based parser, which calls InternalMergeFrom below.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or the end of the current length-limited
          // message, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag not listed is kept as an unknown field; this includes a known field number
              // sent with another wire type, such as field 1 as tag 8.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // A repeated field 1 is merged into the Info already parsed, as protobuf requires
              // for sub-messages. Assigning subBuilder at the end sets the case to Info and drops
              // any chunk parsed earlier.
              global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Types.InfoP subBuilder = new global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Types.InfoP();
              if (requestCase_ == RequestOneofCase.Info) {
                subBuilder.MergeFrom(Info);
              }
              input.ReadMessage(subBuilder);
              Info = subBuilder;
              break;
            }
            case 18: {
              // Each occurrence of field 2 replaces the previous value, so the last chunk on the
              // wire wins and any Info parsed earlier is dropped.
              ZipChunk = input.ReadBytes();
              break;
            }
          }
          }
        }

        #region Nested types
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
        public static class Types {
          /// <summary>
          /// Header message with three independent fields and no oneof: the main file name, the
          /// Chrome render options and the HTTP login credential options.
          /// </summary>
          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed class InfoP : pb::IMessage<InfoP>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<InfoP> _parser = new pb::MessageParser<InfoP>(() => new InfoP());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public static pb::MessageParser<InfoP> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              // InfoP is the first nested type declared under the outer message's descriptor.
              get { return global::Dalranor.ChromeRenderPdfDocumentFromZipFileRequestStreamP.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public InfoP() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public InfoP(InfoP other) : this() {
              // The string is immutable and can be shared; each sub-message is deep-cloned when
              // present and stays null otherwise.
              mainFile_ = other.mainFile_;
              renderOptions_ = other.renderOptions_ != null ? other.renderOptions_.Clone() : null;
              httpOptions_ = other.httpOptions_ != null ? other.httpOptions_.Clone() : null;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public InfoP Clone() {
              return new InfoP(this);
            }

            /// <summary>Field number for the "mainFile" field.</summary>
            public const int MainFileFieldNumber = 1;
            /// <summary>
            /// Starts as an empty string, not null, which is how the class represents an unset
            /// string field.
            /// </summary>
            private string mainFile_ = "";
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public string MainFile {
              get { return mainFile_; }
              set {
                // Null is rejected with an exception; the argument name passed to the check comes
                // from a helper call.
                mainFile_ = pb::ProtoPreconditions.CheckNotNull(value, Iron.Pdf.Extensions.nfqncr.bcdylb(13294));
              }
            }

            /// <summary>Field number for the "renderOptions" field.</summary>
            public const int RenderOptionsFieldNumber = 2;
            /// <summary>
            /// Null means not set; this setter accepts null, which clears the field.
            /// </summary>
            private global::Dalranor.ChromePdfRenderOptionsP renderOptions_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public global::Dalranor.ChromePdfRenderOptionsP RenderOptions {
              get { return renderOptions_; }
              set {
                renderOptions_ = value;
              }
            }

            /// <summary>Field number for the "httpOptions" field.</summary>
            public const int HttpOptionsFieldNumber = 3;
            private global::Dalranor.ChromeHttpLoginCredentialsP httpOptions_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public global::Dalranor.ChromeHttpLoginCredentialsP HttpOptions {
              get { return httpOptions_; }
              set {
                httpOptions_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as InfoP);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public bool Equals(InfoP other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (MainFile != other.MainFile) return false;
              if (!object.Equals(RenderOptions, other.RenderOptions)) return false;
              if (!object.Equals(HttpOptions, other.HttpOptions)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              // Skipping an empty name keeps a default instance hashing the same as one whose name
              // was explicitly set to "".
              if (MainFile.Length != 0) hash ^= MainFile.GetHashCode();
              if (renderOptions_ != null) hash ^= RenderOptions.GetHashCode();
              if (httpOptions_ != null) hash ^= HttpOptions.GetHashCode();
              if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
              }
              return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public override string ToString() {
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public void WriteTo(pb::CodedOutputStream output) {
              output.WriteRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
              // An empty name is not written, so "" and unset look the same on the wire. Tags 10,
              // 18 and 26 are fields 1, 2 and 3, each length-delimited (3 shifted left 3 is 24, OR
              // 2 is 26).
              if (MainFile.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(MainFile);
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (MainFile.Length != 0) {
                // The string size counts UTF-8 bytes; for example, "index.html" costs 1 tag byte,
                // 1 length byte and 10 data bytes, 12 in all.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(MainFile);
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public void MergeFrom(InfoP other) {
              if (other == null) {
                return;
              }
              // An empty name in the source does not overwrite this one, so a merge can set the
              // name but cannot clear it.
              if (other.MainFile.Length != 0) {
                MainFile = other.MainFile;
              }
              if (other.renderOptions_ != null) {
                // A sub-message present in the source is merged recursively into the existing one,
                // created first if missing, rather than replacing it.
                if (renderOptions_ == null) {
                  RenderOptions = new global::Dalranor.ChromePdfRenderOptionsP();
                }
                RenderOptions.MergeFrom(other.RenderOptions);
              }
              if (other.httpOptions_ != null) {
                if (httpOptions_ == null) {
                  HttpOptions = new global::Dalranor.ChromeHttpLoginCredentialsP();
                }
                HttpOptions.MergeFrom(other.HttpOptions);
              }
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            public void MergeFrom(pb::CodedInputStream input) {
              input.ReadRawMessage(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                  break;
                case 10: {
                  // Strings are replaced on each occurrence, so the last field 1 on the wire wins.
                  MainFile = input.ReadString();
                  break;
                }
                case 18: {
                  // Repeated occurrences of field 2 merge into the same RenderOptions instance,
                  // creating it only for the first one.
                  if (renderOptions_ == null) {
                    RenderOptions = new global::Dalranor.ChromePdfRenderOptionsP();
                  }
                  input.ReadMessage(RenderOptions);
                  break;
                }
                case 26: {
                  // Likewise, each occurrence of field 3 merges into one HttpOptions instance,
                  // created when first needed.
                  if (httpOptions_ == null) {
                    HttpOptions = new global::Dalranor.ChromeHttpLoginCredentialsP();
                  }
                  input.ReadMessage(HttpOptions);
                  break;
                }
              }
              }
            }

          }

        }
        #endregion
      }
}

#endregion Designer generated code
