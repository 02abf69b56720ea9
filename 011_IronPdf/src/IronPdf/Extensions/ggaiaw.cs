/*
 * Holds an image header of kind, subkind, format, width and height taken from fixed byte positions
 * in a buffer. It can be compared and hashed by value.
 */
using System;

namespace IronPdf.Extensions
{
    [ggahgx]
    partial struct ggaiaw : IEquatable<ggaiaw>
    {
        readonly byte fwbnao, fwbnap;
        readonly ggahtx fwbnaq;
        readonly short fwbnar, fwbnas;
        public const int fwbnan = 13;
        /// <summary>
        /// Width and height must be positive, and bad values go to ggaiac.jafaje.
        /// </summary>
        ggaiaw(byte kind, byte subKind, byte format, short width, short height)
        {
            if (width <= 0) ggaiac.jafaje(string.Format(ggakdc.aibjvo(405762), width));
            if (height <= 0) ggaiac.jafaje(string.Format(ggakdc.aibjvo(406008), height));
            fwbnao = kind;
            fwbnap = subKind;
            fwbnaq = (ggahtx)format;
            fwbnar = width;
            fwbnas = height;
        }
        public byte Kind { [ggahgx] get { return fwbnao; } }
        public byte SubKind { [ggahgx] get { return fwbnap; } }
        public ggahtx Format { [ggahgx] get { return fwbnaq; } }
        public short Width { [ggahgx] get { return fwbnar; } }
        public short Height { [ggahgx] get { return fwbnas; } }
        /// <summary>
        /// Returns false with a default result when the signature check fails or either dimension
        /// is not positive.
        /// </summary>
        public static bool njkkgh(byte[] data, out ggaiaw result)
        {
            result = default(ggaiaw);
            if (!ggaibe.boowcc(data, ggaibe.wpgseq))
                return false;
            var kind = data[ggakdd.aibjvo(26)];
            var subKind = data[ggakdd.aibjvo(32)];
            // Each dimension joins two bytes, one shifted left and ORed with the other. The cast
            // to short can make it negative, and that case is rejected below.
            var width = (short)(data[ggakdd.aibjvo(4)] << ggakdd.aibjvo(4) | data[ggakdd.aibjvo(31)]);
            var height = (short)(data[ggakdd.aibjvo(14)] << ggakdd.aibjvo(4) | data[ggakdd.aibjvo(76)]);
            if (width <= 0 || height <= 0)
                return false;
            var format = data[ggakdd.aibjvo(33)];
            result = new ggaiaw(kind, subKind, format, width, height);
            return true;
        }
        /// <summary>
        /// Hashes all five properties together.
        /// </summary>
        public override int GetHashCode() { return ggahha.fhybhb(Kind, SubKind, Format, Width, Height); }
    }
}
