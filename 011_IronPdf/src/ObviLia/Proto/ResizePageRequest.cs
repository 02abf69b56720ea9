/*
 * Defines ResizePageRequest, a protobuf message carrying a PdfDocument, a page index, and a new
 * page width and height, together with its copy, equality, hashing, sizing, writing and parsing
 * code. Its descriptor is the message type at index 10 of PageReflection's descriptor. WriteTo and
 * MergeFrom(CodedInputStream) pass through the library into InternalWriteTo and InternalMergeFrom.
 * Fields at their default (null document, zero index, zero width or height) are not written, and
 * tags the class does not handle are kept for re-serialization.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace ObviLia.Proto
{
    public sealed class ResizePageRequest : IMessage<ResizePageRequest>, IBufferMessage
    {
        private static readonly MessageParser<ResizePageRequest> _parser = new MessageParser<ResizePageRequest>(() => new ResizePageRequest());
        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static MessageParser<ResizePageRequest> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Index 10 must match this message's position among PageReflection's message types.
            get { return PageReflection.Descriptor.MessageTypes[10]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ResizePageRequest()
        {
        }

        [DebuggerNonUserCode]
        public ResizePageRequest(ResizePageRequest other) : this()
        {
            // The document is cloned so that changes to the copy's Document do not reach the
            // source; a null document stays null.
            document_ = other.document_ != null ? other.document_.Clone() : null;
            pageIndex_ = other.pageIndex_;
            pageWidth_ = other.pageWidth_;
            pageHeight_ = other.pageHeight_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public ResizePageRequest Clone()
        {
            return new ResizePageRequest(this);
        }

        /// <summary>Field number for the "Document" field.</summary>
        public const int DocumentFieldNumber = 1;
        /// <summary>
        /// A null document means the field is absent; it is then skipped when writing and sizing.
        /// </summary>
        private PdfDocument document_;
        [DebuggerNonUserCode]
        public PdfDocument Document
        {
            get { return document_; }
            // Unlike the string field of PdfDocument, this setter accepts null, which simply
            // removes the document.
            set { document_ = value; }
        }

        /// <summary>Field number for the "PageIndex" field.</summary>
        public const int PageIndexFieldNumber = 2;
        private int pageIndex_;
        [DebuggerNonUserCode]
        public int PageIndex
        {
            get { return pageIndex_; }
            set { pageIndex_ = value; }
        }

        /// <summary>Field number for the "PageWidth" field.</summary>
        public const int PageWidthFieldNumber = 3;
        private double pageWidth_;
        [DebuggerNonUserCode]
        public double PageWidth
        {
            get { return pageWidth_; }
            set { pageWidth_ = value; }
        }

        /// <summary>Field number for the "PageHeight" field.</summary>
        public const int PageHeightFieldNumber = 4;
        private double pageHeight_;
        [DebuggerNonUserCode]
        public double PageHeight
        {
            get { return pageHeight_; }
            set { pageHeight_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ResizePageRequest);
        }

        [DebuggerNonUserCode]
        public bool Equals(ResizePageRequest other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(Document, other.Document)) return false;
            if (PageIndex != other.PageIndex) return false;
            // The bitwise comparer compares the raw bits of each double, so a NaN equals a NaN
            // with the same bits, while 0.0 and -0.0 compare unequal.
            if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PageWidth, other.PageWidth)) return false;
            if (!ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PageHeight, other.PageHeight)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (document_ != null) hash ^= Document.GetHashCode();
            // Zero values add nothing to the hash, and the hash starts at 1 as in the other
            // messages.
            if (PageIndex != 0) hash ^= PageIndex.GetHashCode();
            if (PageWidth != 0D) hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PageWidth);
            if (PageHeight != 0D) hash ^= ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PageHeight);
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (document_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Document);
            }
            if (PageIndex != 0)
            {
                // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16.
                output.WriteRawTag(16);
                output.WriteInt32(PageIndex);
            }
            if (PageWidth != 0D)
            {
                // Tag 25 is field 3 with wire type 1 (64-bit fixed): 3 << 3 | 1 = 25; tag 33 below
                // is field 4 the same way (4 << 3 | 1).
                output.WriteRawTag(25);
                output.WriteDouble(PageWidth);
            }
            if (PageHeight != 0D)
            {
                output.WriteRawTag(33);
                output.WriteDouble(PageHeight);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (document_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Document);
            }
            if (PageIndex != 0)
            {
                // A varint index of 5 takes 1 byte, so 2 with its tag; a negative int32 is
                // sign-extended and takes 10 bytes, so 11.
                size += 1 + CodedOutputStream.ComputeInt32Size(PageIndex);
            }
            if (PageWidth != 0D)
            {
                // A double is always one tag byte plus 8 fixed bytes, whatever its value.
                size += 1 + 8;
            }
            if (PageHeight != 0D)
            {
                size += 1 + 8;
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(ResizePageRequest other)
        {
            if (other == null)
            {
                return;
            }
            // The source document is merged field by field into the existing one rather than
            // replacing it.
            if (other.document_ != null)
            {
                if (document_ == null)
                {
                    Document = new PdfDocument();
                }
                Document.MergeFrom(other.Document);
            }
            // Zero values in the source leave the current index, width and height unchanged, so a
            // merge cannot reset them to zero.
            if (other.PageIndex != 0)
            {
                PageIndex = other.PageIndex;
            }
            if (other.PageWidth != 0D)
            {
                PageWidth = other.PageWidth;
            }
            if (other.PageHeight != 0D)
            {
                PageHeight = other.PageHeight;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unhandled tags are kept in the unknown-field set so they are written
                        // back out.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // When field 1 appears again, the new bytes are read into the existing
                            // document instead of a new one.
                            if (document_ == null)
                            {
                                Document = new PdfDocument();
                            }
                            input.ReadMessage(Document);
                            break;
                        }
                    case 16:
                        {
                            PageIndex = input.ReadInt32();
                            break;
                        }
                    case 25:
                        {
                            PageWidth = input.ReadDouble();
                            break;
                        }
                    case 33:
                        {
                            PageHeight = input.ReadDouble();
                            break;
                        }
                }
            }
        }
    }
}
