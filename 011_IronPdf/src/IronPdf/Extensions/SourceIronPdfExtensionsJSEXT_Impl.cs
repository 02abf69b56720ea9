/*
 * Decodes a source into a header and, on request, into a data object. The decoder's entry method
 * zeroes a field on the source, reads an offset, then reads info into a new JsextHeader, and
 * returns null if either read fails or anything throws. The header later builds a JsextData tied
 * to its settings and passes it to the stored vswqbe through tubjbo before returning it. JsextData
 * holds four input byte buffers with their lengths, an output buffer with its length, and two
 * value/flag pairs.
 */
using System;
using IronPdf;
namespace IronPdf.Extensions
{
    internal sealed partial class JsextDecoder : vswqbj, vswpxx
    {
        /// <summary>
        /// Returns the header only when both TryReadOffset and TryReadInfo succeed; a false from
        /// either read, or any exception, yields null, so callers must check for null rather than
        /// catch.
        /// </summary>
        public vswpxz xpxatr(vswpxy source, vswppf settings)
        {
            try
            {
                // Zeroed before either read so that each call starts from the same source state,
                // whatever earlier use left there.
                source.oooeog = 0u;
                int distance;
                if (!this.TryReadOffset(source, out distance))
                {
                    return null;
                }
                // Built from two source fields only after the offset read succeeds, so a failed
                // offset read creates no header.
                vswqbe value = new vswqbe(source.oooeoh, source.oooeoi);
                vswpxz header = new JsextHeader(this, value, settings);
                // The distance from TryReadOffset is handed on here; a false result falls through
                // to the final null.
                if (this.TryReadInfo(source, header, distance))
                {
                    return header;
                }
            }
            catch (Exception)
            {
            }
            // Reached both on a failed info read and after a swallowed exception, so callers
            // cannot tell the two apart.
            return null;
        }
    }
    internal sealed class JsextHeader : vswpxz
    {
        public JsextHeader(vswpxx decoder, vswqbe header, vswppf settings) : base(decoder, header, settings)
        {
        }
        /// <summary>
        /// Creates a fresh JsextData on each call with this header's settings and lets the stored
        /// vswqbe fill it through tubjbo. The cast throws InvalidCastException if qbuqia does not
        /// hold a vswqbe.
        /// </summary>
        internal override vswpyc hsegnh()
        {
            vswqbe header = (vswqbe)qbuqia;
            JsextData data = new JsextData(qbuqhz);
            header.tubjbo(data);
            return data;
        }
    }
    internal sealed class JsextData : vswpyc
    {
        /// <summary>
        /// Each length is stored apart from its array and nothing here ties the two together, so a
        /// length can differ from the array's size.
        /// </summary>
        private byte[] primaryData;
        private int primaryLength;
        private byte[] secondaryData;
        private int secondaryLength;
        private byte[] tertiaryData;
        private byte[] quaternaryData;
        private int tertiaryLength;
        private int quaternaryLength;
        private byte[] outputData;
        private int outputLength;
        /// <summary>
        /// Readonly and set only in the internal constructor.
        /// </summary>
        internal readonly vswppf Settings;
        public int FirstValue;
        public bool FirstFlag;
        public int SecondValue;
        public bool SecondFlag;
        public byte[] PrimaryData
        {
            get
            {
                return this.primaryData;
            }
            internal set
            {
                this.primaryData = value;
            }
        }
        public int PrimaryLength
        {
            get
            {
                return this.primaryLength;
            }
            internal set
            {
                this.primaryLength = value;
            }
        }
        public byte[] SecondaryData
        {
            get
            {
                return this.secondaryData;
            }
            internal set
            {
                this.secondaryData = value;
            }
        }
        public int SecondaryLength
        {
            get
            {
                return this.secondaryLength;
            }
            internal set
            {
                this.secondaryLength = value;
            }
        }
        public byte[] TertiaryData
        {
            get
            {
                return this.tertiaryData;
            }
            internal set
            {
                this.tertiaryData = value;
            }
        }
        public byte[] QuaternaryData
        {
            get
            {
                return this.quaternaryData;
            }
            internal set
            {
                this.quaternaryData = value;
            }
        }
        public int TertiaryLength
        {
            get
            {
                return this.tertiaryLength;
            }
            internal set
            {
                this.tertiaryLength = value;
            }
        }
        public int QuaternaryLength
        {
            get
            {
                return this.quaternaryLength;
            }
            internal set
            {
                this.quaternaryLength = value;
            }
        }
        /// <summary>
        /// Unlike the input properties, whose setters are internal, the output pair has public
        /// setters.
        /// </summary>
        public byte[] OutputData
        {
            get
            {
                return this.outputData;
            }
            set
            {
                this.outputData = value;
            }
        }
        public int OutputLength
        {
            get
            {
                return this.outputLength;
            }
            set
            {
                this.outputLength = value;
            }
        }
        /// <summary>
        /// Leaves Settings null; other code creates instances through the internal constructor.
        /// </summary>
        private JsextData()
        {
        }
        internal JsextData(vswppf settings)
        {
            Settings = settings;
        }
    }
}
