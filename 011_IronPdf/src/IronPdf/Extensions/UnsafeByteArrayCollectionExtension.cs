/*
 * Holds fixed byte signatures and a helper that tests whether a byte span begins with one of them.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class UnsafeByteArrayCollectionExtension
    {
        /// <summary>
        /// A span shorter than the signature returns false before any compare, so a 3-byte span
        /// never matches a 6-byte signature.
        /// </summary>
        public static bool EqualsSignature(ReadOnlySpan<byte> span, ReadOnlySpan<byte> signature) => 
            span.Length >= signature.Length && span.Slice(0, signature.Length).SequenceEqual(signature);

        #region Static Constants

        /// <summary>
        /// Data and Exif are separate arrays with the same six bytes, since ASCII turns each
        /// character, including each "\0", into one byte.
        /// </summary>
        public static readonly byte[] Data = Encoding.ASCII.GetBytes("Exif\0\0");
        public static readonly byte[] Exif = Encoding.ASCII.GetBytes("Exif\0\0");
        public static readonly byte[] PNGCompressionSignature = Encoding.ASCII.GetBytes("\x00\x00\x00\x0DIHDR");

        public static readonly byte[] G3FaxCompressionSignature = Encoding.ASCII.GetBytes("\0\0\0\u0018ftypjp2 ");
        #endregion
    }
}
