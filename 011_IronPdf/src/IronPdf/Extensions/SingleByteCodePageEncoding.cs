/*
 * Declares a single-byte code-page encoding whose sizing methods assume one byte per char and one
 * char per byte, scaled by the fallback's maximum output. A lock object is created lazily and
 * shared across all instances through an atomic compare-and-exchange.
 */
using System;

using System.Text;

namespace IronPdf.Extensions
{
    using System;
    using System.Threading;
    using System.Text;
    using System.Diagnostics.Contracts;

    internal sealed partial class SingleByteCodePageEncoding : fvecxy
    {
        const char ReplacementChar = '\uFFFD';

        private byte byteUnknown;
        private char charUnknown;

        /// <summary>
        /// Passes the same code page for both constructor arguments.
        /// </summary>
        public SingleByteCodePageEncoding(int codePage) : this(codePage, codePage)
        {
        }

        private unsafe char* bytesToUnicode;
        private unsafe byte* unicodeToBytes;

        private static object s_syncObject;

        private static object SyncObject
        {
            get
            {
                object current = s_syncObject;
                // When several threads race here, only the first CompareExchange stores its
                // object; the others' new objects are dropped.
                if (current == null)
                {
                    object created = new object();
                    Interlocked.CompareExchange<object>(ref s_syncObject, created, null);
                }
                // Returns the field, not the local, so every caller gets the one object that won
                // the race.
                return s_syncObject;
            }
        }

        public override int GetMaxByteCount(int charCount)
        {
            if (charCount < 0)
                throw new ArgumentOutOfRangeException("charCount", fvecxw.ccqtnv);

            // 1 char -> 1 byte, but +1 for a leftover char
            long byteCount = (long)charCount + 1;

            if (EncoderFallback.MaxCharCount > 1)
                byteCount *= EncoderFallback.MaxCharCount;

            // Check for overflows
            if (byteCount > 0x7fffffff)
                throw new ArgumentOutOfRangeException("charCount", fvecxw.ccqtob);

            return (int)byteCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            if (byteCount < 0)
                throw new ArgumentOutOfRangeException("byteCount", fvecxw.ccqtnv);

            // There is no +1 here, unlike the byte count: each byte decodes on its own, so 10
            // bytes with a fallback of 2 give at most 20 chars.
            long charCount = byteCount;

            if (DecoderFallback.MaxCharCount > 1)
                charCount *= DecoderFallback.MaxCharCount;

            // Check for overflows
            if (charCount > 0x7fffffff)
                throw new ArgumentOutOfRangeException("byteCount", fvecxw.ccqtod);

            return (int)charCount;
        }

        // True if and only if the encoding only uses single byte code points.
        public override bool IsSingleByte { get { return fvedlp.igfdbs(1) != 0; } }
    }
}
