/*
 * Detects and parses an image stream in the JPEG importer, and provides a base class and factory
 * for barcode rendering. unnqwj resets the stream position and checks a start marker, then builds
 * an ImportedJpegImage around a JpegPrivateData. It calls ukoawk and loops over ukoawi, filling
 * the image from color and size headers, and returns the image only when both kinds were found.
 * Later, wxdsfw copies the private data into a JpegImageData. BarCodeBase.FromType picks a
 * concrete barcode class from a CodeType, and InitRendering rejects a missing or empty text before
 * rendering.
 */
using PdfSharp.Drawing;
using PdfSharp.Drawing.BarCodes;
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    sealed partial class JpegImageImporter : jbzahn, jbzaeb
    {
        /// <summary>
        /// Succeeds only for the expected marker and a component count inside the inclusive range
        /// upnwfu(1)..upnwfu(2), other than upnwfu(5). The length field must then equal upnwfu(34)
        /// + upnwfu(5) * components; with c components the expected value is upnwfu(34) +
        /// upnwfu(5)*c. On success, the component count is mapped to a color-space value on
        /// image.bprerf.
        /// </summary>
        bool ReadColorHeader(jbzaec stream, jbzaed image)
        {
            if (stream.yxp(jbzaiw.upnwfu(0), true) != jbzaiw.upnwfu(2117))
                return false;

            int components = stream.uddvdm(jbzaiw.upnwfu(2));
            if (components < jbzaiw.upnwfu(1))
                return false;
            if (components > jbzaiw.upnwfu(2))
                return false;
            if (components == jbzaiw.upnwfu(5))
                return false;

            if (stream.yxp(jbzaiw.upnwfu(5), true) != jbzaiw.upnwfu(34) + jbzaiw.upnwfu(5) * components)
                return false;

            image.bprerf.shhnwx = (jbzaee.aebkso)(
                components == jbzaiw.upnwfu(6) ? jbzaiw.upnwfu(0) :
                components == jbzaiw.upnwfu(1) ? jbzaiw.upnwfu(1) :
                jbzaiw.upnwfu(5));
            return true;
        }

        bool HasStartMarker(jbzaec stream)
        {
            return stream.yxp(jbzaiw.upnwfu(0), true) == jbzaiw.upnwfu(2118);
        }

        /// <summary>
        /// Accepts a marker that lies in either of two inclusive ranges. It reads two values at
        /// fixed offsets and stores the first in shhnwt and the second in shhnxb. Any other marker
        /// returns false and writes nothing.
        /// </summary>
        bool ReadSizeHeader(jbzaec stream, jbzaed image)
        {
            int marker = stream.yxp(jbzaiw.upnwfu(0), true);

            bool firstRange = marker >= jbzaiw.upnwfu(2119) && marker <= jbzaiw.upnwfu(2120);
            bool secondRange = marker >= jbzaiw.upnwfu(2121) && marker <= jbzaiw.upnwfu(2122);
            if (!firstRange && !secondRange)
                return false;

            int first = stream.yxp(jbzaiw.upnwfu(28), true);
            int second = stream.yxp(jbzaiw.upnwfu(35), true);

            image.bprerf.shhnxb = (uint)second;
            image.bprerf.shhnwt = (uint)first;
            return true;
        }

        /// <summary>
        /// Returns null unless the start marker, ukoawk and both header kinds all succeed. Any
        /// exception thrown while parsing is swallowed and also yields null, so callers get no
        /// error detail.
        /// </summary>
        public jbzaed unnqwj(jbzaec stream, jbyzvj document)
        {
            try
            {
                // Resets the position so detection starts from the beginning, whatever state the
                // stream was left in.
                stream.ksbbnw = jbzaiw.upnwfu(0);
                if (!HasStartMarker(stream))
                    return null;

                // Advances past the checked marker, so the data captured next and all later reads
                // begin after it.
                stream.ksbbnw += jbzaiw.upnwfu(5);

                JpegPrivateData privateData = new JpegPrivateData(stream.ksbbnw, stream.ksbbnx);
                jbzaed image = new ImportedJpegImage(this, privateData, document);
                if (!ukoawk(stream, image))
                    return null;

                bool colorHeader = false;
                bool sizeHeader = false;
                // Each pass tries the color header first and the size header only if that fails. A
                // header that repeats overwrites the values set earlier.
                while (ukoawi(stream))
                {
                    if (ReadColorHeader(stream, image))
                        colorHeader = true;
                    else if (ReadSizeHeader(stream, image))
                        sizeHeader = true;
                }

                // Both flags are required. A stream that has only one of the two headers is
                // rejected.
                if (colorHeader & sizeHeader)
                    return image;
            }
            catch (Exception)
            {
            }

            return null;
        }
    }

    sealed class ImportedJpegImage : jbzaed
    {
        public ImportedJpegImage(jbzaeb importer, JpegPrivateData privateData, jbyzvj document) :
            base(importer, privateData, document)
        {
        }

        /// <summary>
        /// Passes the same array reference on to the new JpegImageData; no copy of the bytes is
        /// made.
        /// </summary>
        internal override jbzaeg wxdsfw()
        {
            // Expects khojmd to hold a JpegPrivateData. Any other type makes this cast throw
            // InvalidCastException.
            JpegPrivateData privateData = (JpegPrivateData)khojmd;

            JpegImageData data = new JpegImageData();
            data.Data = privateData.Data;
            data.Length = privateData.Length;

            return data;
        }
    }

    /// <summary>
    /// A holder for the data and length that wxdsfw fills. The setters are internal, so only code
    /// in this assembly can assign them.
    /// </summary>
    sealed class JpegImageData : jbzaeg
    {
        private byte[] data;
        private int length;

        public byte[] Data
        {
            get
            {
                return data;
            }
            internal set
            {
                data = value;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
            internal set
            {
                length = value;
            }
        }
    }

    /// <summary>
    /// Immutable after construction, because both fields are readonly and have getters only.
    /// </summary>
    sealed class JpegPrivateData : jbzaef
    {
        private readonly byte[] data;
        private readonly int length;

        public JpegPrivateData(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }

        public byte[] Data
        {
            get { return data; }
        }

        public int Length
        {
            get { return length; }
        }
    }

    abstract class BarCodeBase : jbzaht
    {
        private int number;
        private char startChar;
        private char endChar;
        private jbzaia location;

        private bool flag;

        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
            }
        }

        public char StartChar
        {
            get
            {
                return startChar;
            }
            set
            {
                startChar = value;
            }
        }

        public char EndChar
        {
            get
            {
                return endChar;
            }
            set
            {
                endChar = value;
            }
        }

        public jbzaia Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        public virtual bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        /// <summary>
        /// Always reports the fixed value from jbzaiw.yyt(17). Overrides may supply their own
        /// value.
        /// </summary>
        public virtual double Ratio
        {
            get
            {
                return jbzaiw.yyt(17);
            }
            set
            {
                // Don't set anything here.
            }
        }

        public BarCodeBase(string text, XSize size, jbzahy direction) :
            base(text, size, direction)
        {
            vlcmhv = text;
            vlcmhv = direction;
            vlcmhv = size;
        }

        /// <summary>
        /// Throws InvalidOperationException when the text is null, and a different message when
        /// vlcmhv reports IsEmpty. Overrides that call this base get both checks before they
        /// render.
        /// </summary>
        internal virtual void InitRendering(BarCodeRenderInfo info)
        {
            string text = ((jbzaht)this).vlcmhv;
            if (text == null)
                throw new InvalidOperationException(jbzahq.krhryw);
            if (((jbzaht)this).vlcmhv.IsEmpty)
                throw new InvalidOperationException(jbzahq.krhrza);
        }

        protected internal abstract void Render(jbzagf graphics, jbzafq brush, jbzafw font,
            XPoint position);

        /// <summary>
        /// The shorter overloads fill in string.Empty, XSize.Empty and the direction value
        /// upnwfu(0) for whatever the caller leaves out.
        /// </summary>
        public static BarCodeBase FromType(CodeType type)
        {
            return FromType(type, string.Empty, XSize.Empty, (jbzahy)jbzaiw.upnwfu(0));
        }

        public static BarCodeBase FromType(CodeType type, string text)
        {
            return FromType(type, text, XSize.Empty, (jbzahy)jbzaiw.upnwfu(0));
        }

        public static BarCodeBase FromType(CodeType type, string text, XSize size)
        {
            return FromType(type, text, size, (jbzahy)jbzaiw.upnwfu(0));
        }

        public static BarCodeBase FromType(CodeType type, string text, XSize size, jbzahy direction)
        {
            // Type 0 maps to jbzahr and the value upnwfu(1) maps to jbzahs. Any other CodeType
            // throws InvalidEnumArgumentException.
            if (type == 0)
            {
                return new jbzahr(text, size, direction);
            }

            if ((int)type != jbzaiw.upnwfu(1))
                throw new InvalidEnumArgumentException(
                    jbzaiz.upnwfu("\uEDA6\uEDAB\uEDA2\uEDB7", 60866),
                    (int)type,
                    typeof(CodeType));
            return new jbzahs(text, size, direction);
        }
    }

    /// <summary>
    /// Mutable per-render state. The constructor sets only graphics, brush, font and position;
    /// BarWidth, BarHeight, Index and CurrentPosition keep their default values until assigned.
    /// </summary>
    sealed class BarCodeRenderInfo
    {
        public double BarWidth;
        public jbzafq Brush;
        public XPoint CurrentPosition;
        public int Index;
        public jbzafw Font;
        public jbzagf Graphics;
        public XPoint Position;
        public double BarHeight;

        public BarCodeRenderInfo(jbzagf graphics, jbzafq brush, jbzafw font, XPoint position)
        {
            Graphics = graphics;
            Brush = brush;
            Font = font;
            Position = position;
        }
    }
}
