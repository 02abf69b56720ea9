/*
 * Holds ASN.1 element types that compare by content, a stream that can return one pushed-back
 * byte, a writer that sends objects to their own encode call, and a wrapper that exposes an XML
 * declaration through three string properties. The element classes compare in layers: a subclass
 * checks its own field first, then the shared tag and base check in Asn1ElementBase. Their hash
 * codes combine in the same layers with XOR. The wrapper passes every property read and write
 * straight through to the XDeclaration it holds.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class PushbackStream : fvdvgn
    {
        /// <summary>
        /// A value of -1 in aappek means no byte is pending. A pending byte is returned and cleared
        /// before the underlying stream is read again.
        /// </summary>
        public override int ReadByte()
        {
            if (aappek != -1)
            {
                int result = aappek;
                aappek = -1;
                return result;
            }
            return base.ReadByte();
        }

        /// <summary>
        /// A pending byte is returned alone, with a count of 1, even when more bytes were asked
        /// for. The caller must call again to get the rest. With count 0, the pending byte stays in
        /// place and the base stream is asked instead.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (aappek != -1)
            {
                if (count > 0)
                {
                    buffer[offset] = (byte)aappek;
                    aappek = -1;
                    return 1;
                }
            }
            return base.Read(buffer, offset, count);
        }
    }

    internal partial class Asn1ElementBase : fvdvat
    {
        public fvdvbv Tag
        {
            get
            {
                return fnuvfz;
            }
        }

        /// <summary>
        /// Gives reference-equal objects a quick true. It is false for null or any
        /// non-Asn1ElementBase; otherwise it falls through to the tag and content check.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            Asn1ElementBase other = obj as Asn1ElementBase;
            if (other == null)
            {
                return false;
            }
            return ElementEquals(other);
        }

        /// <summary>
        /// object.Equals allows both tags to be null. uiceag runs only when the tags match, so
        /// content is never compared across different tags.
        /// </summary>
        protected bool ElementEquals(Asn1ElementBase other)
        {
            if (object.Equals(fnuvfz, other.fnuvfz))
            {
                return uiceag(other);
            }
            return false;
        }

        /// <summary>
        /// A null tag leaves the base hash unchanged. Otherwise the tag's hash is XORed in,
        /// following the same fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            int num = base.GetHashCode();
            if (fnuvfz != null)
            {
                num ^= fnuvfz.GetHashCode();
            }
            return num;
        }
    }

    internal sealed partial class Asn1PrimaryElement : Asn1ElementBase
    {
        public fvduyq Primary
        {
            get
            {
                return fnuvga;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            Asn1PrimaryElement other = obj as Asn1PrimaryElement;
            if (other == null)
            {
                return false;
            }
            return PrimaryEquals(other);
        }

        /// <summary>
        /// The Primary values are compared first, and the shared tag and content check runs only if
        /// they match. Calling Equals on fnuvga assumes it is not null.
        /// </summary>
        private bool PrimaryEquals(Asn1PrimaryElement other)
        {
            if (fnuvga.Equals(other.fnuvga))
            {
                return ElementEquals(other);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return fnuvga.GetHashCode() ^ base.GetHashCode();
        }
    }

    internal sealed partial class Asn1SecondaryElement : Asn1ElementBase
    {
        public fvduyq Secondary
        {
            get
            {
                return fnuvgb;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            Asn1SecondaryElement other = obj as Asn1SecondaryElement;
            if (other == null)
            {
                return false;
            }
            return SecondaryEquals(other);
        }

        /// <summary>
        /// Same order as the primary element: the subclass field first, then the shared
        /// ElementEquals check.
        /// </summary>
        private bool SecondaryEquals(Asn1SecondaryElement other)
        {
            if (fnuvgb.Equals(other.fnuvgb))
            {
                return ElementEquals(other);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return fnuvgb.GetHashCode() ^ base.GetHashCode();
        }
    }

    internal sealed class Asn1ObjectWriter : fvdvev
    {
        [Obsolete("Use version taking an Asn1Encodable arg instead")]
        public override void vclfyl(object obj)
        {
            if (obj == null)
            {
                nhwopc();
                return;
            }
            fvdvdf asn1Object = obj as fvdvdf;
            if (asn1Object != null)
            {
                asn1Object.yvmnyw(this);
                return;
            }
            if (obj is fvdvda)
            {
                ((fvdvda)obj).yvpyqh().yvmnyw(this);
                return;
            }
            throw new IOException(fvdvhf.lgbvvv(fvedlo.igfdbp(120832), fvedlp.igfdbs(2566)));
        }
    }

    internal sealed partial class XDeclarationWrapper : fvdzkt, fvdzki, fvdzkl
    {
        internal XDeclaration Declaration
        {
            get
            {
                return dtysvj;
            }
        }

        /// <summary>
        /// Passes null to the base constructor. All state lives in the wrapped declaration.
        /// </summary>
        public XDeclarationWrapper(XDeclaration declaration)
            : base(null)
        {
            dtysvj = declaration;
        }

        public string xlncfz
        {
            get
            {
                return Declaration.Version;
            }
        }

        public string xlncga
        {
            get
            {
                return Declaration.Encoding;
            }
            // Changes the wrapped XDeclaration in place, so anything else holding that same
            // instance sees the new encoding.
            set
            {
                Declaration.Encoding = value;
            }
        }

        public string xlncgb
        {
            get
            {
                return Declaration.Standalone;
            }
            // Changes the shared XDeclaration instance in the same way, here for the standalone
            // value.
            set
            {
                Declaration.Standalone = value;
            }
        }
    }
}
