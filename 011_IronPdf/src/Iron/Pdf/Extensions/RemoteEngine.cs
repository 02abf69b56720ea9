/*
 * Builds a Protocol Buffers schema at type load and binds one string-carrying message class to it
 * for binary and JSON serialization. RemoteEngineReflection's static constructor decodes an
 * embedded serialized file descriptor. It then pairs the descriptor's message types with CLR
 * types, parsers and property names. HTMLT reads its schema through that shared descriptor and
 * stores a single string in field 1. It keeps any unrecognized fields so that they are written
 * back out unchanged. Writing, sizing and parsing all hinge on the same tag value, 10.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace Iron.Pdf.Extensions
{
    internal static class RemoteEngineReflection
    {
        /// <summary>
        /// The descriptor is assigned once by the static constructor and only read afterwards.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        public static Google.Protobuf.Reflection.FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        /// <summary>
        /// The runtime runs this once, before the first access to Descriptor. HTMLT.Descriptor is
        /// one such access.
        /// </summary>
        static RemoteEngineReflection()
        {
            // The Base64 segments are joined and decoded into the serialized descriptor bytes.
            // Editing any segment changes the schema that both registered classes are bound to.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "UmVtb3RlRW5naW5lLnByb3RvEg1SZW1vdGVFbmdpbmUubGliIi0KC1JlbmRl",
                  "clNpemUSDAoEV2lkdGgYASABKAESDQoFSGVpZ2h0GAIgASgBIkEKBEhUTUwS",
                  "DwoHaHRtbENvZGUYASABKAkSDAoEbmFtZRgCIAEoCRISCgpyZW5kZXJTaXpl",
                  "GAMgASgJIsACChhIVE1MVG9QREZSZW5kZXJPcHRpb25zEg8KB2h0bWxUYWcY",
                  "ASABKAkSPAoTaHRtbEhlYWRlckZvb3Rlckl0ZW0YAiADKAsyHy5SZW1vdGVF",
                  "bmdpbmUubGliLkhUTUxIdG1sVGFnEhgKEGxlYXZlSWZOb3RIdG1sVGFnGAMg",
                  "ASgIEjwKEmNvdmVyUGFnZXNGcm9tVXJsGAQgAygLMiAuUmVtb3RlRW5naW5l",
                  "LmxpYi5IVE1MQ292ZXJQYWdlEi4KB2hlYWRlchgFIAEoCzIdLlJlbW90ZUVu",
                  "Z2luZS5saWIuSFRNTEhlYWRlchIuCgdmb290ZXIYBiABKAsyHS5SZW1vdGVF",
                  "bmdpbmUubGliLkhUTUxGb290ZXIiKgoOSFRNTEhlYWRlck5hbWUSCwoDbG9j",
                  "GAEgASgJEg0KBW5hbWVzGAIgAygJIpABCghIVE1MVGFncxIRCglwYXJhbWV0",
                  "ZXIxGAEgASgJEhEKCXBhcmFtZXRlcjIYAiABKAkSEQoJcGFyYW1ldGVyMxgD",
                  "IAEoCRISCgpodG1sVmVyc2lvbhgEIAEoBRISCgptYXhDaGFyYWN0ZXIYBSAB",
                  "KAUSEQoJcHJvZmlsZUlkGAYgASgJIqACCgdIVE1MQnl0ZRIQCghsb2NhbGlu",
                  "ZhgBIAEoCRI1CghsaW1pdGVkQnkYAiABKA4yIy5SZW1vdGVFbmdpbmUubGli",
                  "LkxpbWl0ZWRCeUVudW0SEQoJcGFyYW1ldGVyMRgDIAEoCRIRCglwYXJhbWV0",
                  "ZXIyGAQgASgJEhEKCXBhcmFtZXRlcjMYBSABKAkSMQoGcGFyYW1zGAYgAygL",
                  "MiEuUmVtb3RlRW5naW5lLmxpYi5IVE1MUGFyYW1ldGVyEjcKC3BhcmFtZXRl",
                  "cnNkGAcgAygLMiIuUmVtb3RlRW5naW5lLmxpYi5IVE1MUGFyYW1ldGVyc0QS",
                  "EgoKaHRtbFZlcnNpb24YCCABKAUSEgoKaHRtbExlbmd0aBgJIAEoBSINCgtI",
                  "VE1MUmVzdWx0IikKEEhUTUxDb3ZlclBhZ2VOYW1lEgsKA2xvYxgBIAEoCRIN",
                  "CgVuYW1lcxgCIAMoCSKYAQoQSFRNTENvdmVyVGVtcGxhdGUSEQoJcGFyYW1l",
                  "dGVyMRgBIAEoCRIRCglwYXJhbWV0ZXIyGAIgASgJEhEKCXBhcmFtZXRlcjMY",
                  "AyABKAkSMQoGcGFyYW1zGAQgAygLMiEuUmVtb3RlRW5naW5lLmxpYi5IVE1M",
                  "UGFyYW1ldGVyIkUKDEhUTUxDb3ZlclBhZ2USLwoNaHRtbENvdmVyUGFnZXMY",
                  "ASADKAsyGC5SZW1vdGVFbmdpbmUubGliLkhUTUxCeXRlIiMKCkhUTUxGb290",
                  "ZXISFQoNc3RhdHJpbmdGb290ZXIYASABKAkiIQoMSFRNTFBhcmFtZXRlchIR",
                  "CglwYXJhbWV0ZXIYASABKAkiOgoNSFRNTFBhcmFtZXRlckQSEQoJcGFyYW1l",
                  "dGVyGAEgASgJEhEKCW90aGVyUGFyYW0YAiABKAkiSAoFSFRNTFQSNwoLcGFy",
                  "YW1ldGVyc2QYASADKAsyIi5SZW1vdGVFbmdpbmUubGliLkhUTUxQYXJhbWV0",
                  "ZXJzRCI6CgtIVE1MU3RhdHJpbmcSDAoEaHRtbBgBIAEoCRIQCghmaWxlTmFt",
                  "ZRgCIAEoCRIMCgRsb2NhGAMgASgJIkEKC0hUTUxTdHJpbmdHEgwKBGh0bWwY",
                  "ASABKAkSEAoIZmlsZU5hbWUYAiABKAkSDAoEbG9jYRgDIAEoCSItCg5IVE1M",
                  "VGFnUGFyYW1ldGVyEgwKBHR5cGUYASABKAkSDAoEdmFsdRgCIAEoCSLVAQoL",
                  "SFRNTFRhZ3NOYW1lEgwKBHR5cGUYASABKAkSDAoEdmFsdRgCIAEoCRI7ChJo",
                  "dG1sVGFnUGFyYW1ldGVycxgDIAMoCzIfLlJlbW90ZUVuZ2luZS5saWIuSFRN",
                  "TFRhZxI/ChR1bml0aWdvdWh0bWxUYWdQYXJhbRgEIAMoCzIhLlJlbW90ZUVu",
                  "Z2luZS5saWIuSFRNTE91dENvbnRlbnQiiwEKCUhUTUxVVXJsZBIPCgd0eXBl",
                  "VXJsGAEgASgJEg8KB2NyaXRlQ1BDGAIgASgIEg8KB211dHVhbFVybBgDIAEo",
                  "CRIPCgdhbGwydmYnX3QYBCABKAkSDAoEdXVpZBgFIAEoCRIMCgRlbmNvGAYg",
                  "ASgJEgwKBGRhdGFhGAcgASgJIo8BCglIVE1MVVVybGESEAoIdW5rbk5hbWUY",
                  "ASABKAkSDwoHaXNMaW1pdBgCIAEoCBISCgpsaW1pdFVybHMYAyABKAkSEAoI",
                  "cHJvc3RUeXBlGAQgASgJEg8KB2V4ZHYnX2MxGAUgASgJEg8KB2VycTRkJ19i",
                  "GAYgASgJIhEKD0hUTUxVVXJsZ2VuSW5mbyIZCgdodG1sdGNkFA8YHCACKxQx",
                  "EhIKDnRnZHQnd0NTVmhxU2d2eDEiFQoKRXJyb3JOYW1lcxIHCgNfLmgYDBgh",
                  "GEEcSBYwDyIRCghJTkZOdGZ0cxIFCgF0Ehh6CB4uGzIOFxEGWRsbXFc0FA==",
                  ""));
            // The descriptor is built with no imported descriptors.
            FileDescriptor[] dependencies = new FileDescriptor[] {
                    };

            // The type infos are matched to the descriptor's message types by position. HTMLT must
            // therefore stay first in this list to line up with MessageTypes[0] below, and
            // HTMLResult second. Each property-name array must match that message's fields.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData, dependencies,
                new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[] {
                    new GeneratedClrTypeInfo(typeof(HTMLT), HTMLT.Parser, new[] { "html" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(HTMLResult), HTMLResult.Parser, new[] { "Status" }, null, new[] { typeof(HTMLResult.Types.StatusCode) }, null, null)
                }));
        }
    }
}
#region Messages

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The debugger shows the JSON diagnostic text from ToString instead of the type name.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    internal sealed class HTMLT : IMessage<HTMLT>, IMessage, IEquatable<HTMLT>, IDeepCloneable<HTMLT>, IBufferMessage
    {

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<HTMLT> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return RemoteEngineReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }
        /// <summary>
        /// The parser factory creates an empty instance, and parsing then merges input into it.
        /// </summary>
        private static readonly MessageParser<HTMLT> _parser = new MessageParser<HTMLT>(() => new HTMLT());
        /// <summary>
        /// This stays null until an unrecognized tag is read or a merge brings unknown fields in.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public HTMLT()
        {
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public HTMLT(HTMLT other) : this()
        {
            // Strings are immutable, so sharing the reference is enough. The unknown-field set is
            // cloned so that the copy and the original do not share it.
            htmlCode_ = other.htmlCode_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public HTMLT Clone()
        {
            return new HTMLT(this);
        }

        /// <summary>
        /// Field number 1 with wire type 2 (length-delimited) gives the tag byte (1 &lt;&lt; 3) | 2
        /// = 10 used when writing and parsing.
        /// </summary>
        public const int htmlFieldNumber = 1;
        /// <summary>
        /// Starts as the empty string, the proto3 default, so html is never null.
        /// </summary>
        private string htmlCode_ = "";
        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string html
        {
            get { return htmlCode_; }
            set
            {
                // CheckNotNull throws ArgumentNullException on null, which keeps the never-null
                // rule that the Length checks below rely on.
                htmlCode_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as HTMLT);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(HTMLT other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The two strings are compared by value. Unknown fields must also be equal for the
            // messages to count as equal.
            if (html != other.html) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // An empty html adds nothing to the hash, matching how an empty value is left
            // unserialized. A default instance with no unknown fields hashes to 1.
            if (html.Length != 0) hash ^= html.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            // WriteRawMessage sends the output to InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            // An empty string is the default and is skipped entirely, so a default message writes
            // zero bytes.
            if (html.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(html);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (html.Length != 0)
            {
                // The size is one tag byte plus the length prefix and the UTF-8 bytes. For
                // example, "abc" gives 1 + (1 + 3) = 5.
                size += 1 + CodedOutputStream.ComputeStringSize(html);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(HTMLT other)
        {
            if (other == null)
            {
                return;
            }
            // Only a non-empty value overwrites, so merging a message with an empty html never
            // clears this one.
            if (other.html.Length != 0)
            {
                html = other.html;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            // ReadRawMessage sends the input to InternalMergeFrom below.
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags are stored rather than dropped, so they survive a
                        // parse-and-write round trip.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // If field 1 appears more than once, each read replaces the previous
                            // one and the last value wins.
                            html = input.ReadString();
                            break;
                        }
                }
            }
        }

    }

}
#endregion

#nullable restore
