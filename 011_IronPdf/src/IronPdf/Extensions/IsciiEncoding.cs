/*
 * Defines an ISCII text encoding for Indic scripts, along with the encoder and decoder objects
 * that carry state from one call to the next. The constructor turns a code page into a script
 * number by subtracting a fixed offset and rejects numbers outside the supported scripts. The
 * nested encoder and decoder repeat that subtraction on the code page of the encoding they are
 * given. The sizing methods give worst-case buffer lengths. GetEncoder and GetDecoder hand out a
 * new stateful object on each call, and that object's pending-state property tells whether a flush
 * still has output to produce.
 */
using System;

using System.Text;

namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Diagnostics.Contracts;

    sealed internal class IsciiEncoding : fvecyl, ISerializable
    {
        /// <summary>
        /// Script numbers that a code page maps onto once the offset is subtracted; the constructor
        /// accepts nothing below CodeDevanagari, so Default and Roman can't be chosen this way.
        /// </summary>
        const int CodeDefault = 0;
        const int CodeRoman = 1;
        const int CodeDevanagari = 2;
        const int CodeBengali = 3;
        const int CodeTamil = 4;
        const int CodeTelugu = 5;
        const int CodeAssamese = 6;
        const int CodeOriya = 7;
        const int CodeKannada = 8;
        const int CodeMalayalam = 9;
        const int CodeGujarati = 10;
        const int CodePunjabi = 11;
        const int MultiByteBegin = 160;
        const int IndicBegin = 0x0901;
        const int IndicEnd = 0x0D6F;
        const byte ControlATR = 0xef;
        const byte ControlCodePageStart = 0x40;
        const byte Virama = 0xe8;
        const byte Nukta = 0xe9;
        const byte DevenagariExt = 0xf0;
        const char ZWNJ = '\u200C';
        const char ZWJ = '\u200D';

        int defaultCodePage;

        static int[] s_unicodeToIndicChar;
        static byte[] s_secondIndicByte;
        static int[] s_indicMappingIndex;
        static char[,,] s_indicMapping;

        public IsciiEncoding(int codePage) : base(codePage)
        {
            // The resulting script number is also the state that the encoder treats as its default
            // and starting script.
            defaultCodePage = codePage - fvedlp.igfdbs(5521);

            // Values below CodeDevanagari (2) or above the upper bound throw ArgumentException
            // that names the original code page, so no instance holds an unsupported script.
            if (defaultCodePage < CodeDevanagari || defaultCodePage > fvedlp.igfdbs(59))
                throw new ArgumentException(fvecxw.ajeqxj(fvecxw.ccqtoi, codePage), "CodePage");
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serializing through ISerializable always throws, so instances can't be written out
            // this way.
            throw new PlatformNotSupportedException();
        }

        public override int GetMaxByteCount(int charCount)
        {
            if (charCount < 0)
                throw new ArgumentOutOfRangeException("charCount", fvecxw.ccqtnv);

            // One extra char for a possible leftover
            long byteCount = (long)charCount + 1;

            // The arithmetic is done in long so that the range check below catches overflow before
            // the cast back to int.
            if (EncoderFallback.MaxCharCount > 1)
                byteCount *= EncoderFallback.MaxCharCount;

            // Up to 4 bytes per char
            byteCount *= 4;

            // Check for overflows
            if (byteCount > 0x7fffffff)
                throw new ArgumentOutOfRangeException("charCount", fvecxw.ccqtob);

            return (int)byteCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            if (byteCount < 0)
                throw new ArgumentOutOfRangeException("byteCount", fvecxw.ccqtnv);

            // The extra char allows for decoder state held over from an earlier call; for example,
            // 10 bytes with a fallback MaxCharCount of 3 give 11 * 3 = 33.
            long charCount = (long)byteCount + 1;

            if (DecoderFallback.MaxCharCount > 1)
                charCount *= DecoderFallback.MaxCharCount;

            // Check for overflows.
            if (charCount > 0x7fffffff)
                throw new ArgumentOutOfRangeException("byteCount", fvecxw.ccqtod);

            return (int)charCount;
        }

        public override Decoder GetDecoder()
        {
            // A fresh decoder per call keeps pending chars and flags from leaking between separate
            // decoding streams.
            return new IsciiDecoder(this);
        }

        public override Encoder GetEncoder()
        {
            return new IsciiEncoder(this);
        }

        public override int GetHashCode()
        {
            // Two instances with the same script number and the same fallbacks hash to the same
            // value.
            return defaultCodePage + EncoderFallback.GetHashCode() + DecoderFallback.GetHashCode();
        }

        internal class IsciiEncoder : fvecyi
        {
            /// <summary>
            /// currentCodePage starts equal to defaultCodePage and is compared with it to decide
            /// whether state is still pending.
            /// </summary>
            internal int currentCodePage;
            internal int defaultCodePage;
            internal bool lastCharWasSpecial;

            public IsciiEncoder(fvecyl encoding) : base(encoding)
            {
                defaultCodePage = currentCodePage = encoding.CodePage - fvedlp.igfdbs(5521);
            }

            public override void Reset()
            {
                yrqkqk = (char)0;
                if (yrqkqq != null)
                    yrqkqq.Reset();
                lastCharWasSpecial = false;
            }
            /// <summary>
            /// True while a leftover char is held or the current script differs from the default;
            /// for example, after a switch from Devanagari to Tamil it stays true until the script
            /// is back at the default.
            /// </summary>
            internal override bool jqsodo
            {
                get
                {
                    // We have something if we have a leftover char or the code page has changed
                    return (yrqkqk > 0) ||
                           (currentCodePage != defaultCodePage);
                }
            }
        }

        internal class IsciiDecoder : fvecye
        {
            internal int currentCodePage;
            internal bool lastWasControlCode;
            internal bool lastWasVirama;
            internal bool lastWasStressMark;

            internal char pendingNuktaChar;
            internal char pendingChar;

            public IsciiDecoder(fvecyl encoding) : base(encoding)
            {
                currentCodePage = encoding.CodePage - fvedlp.igfdbs(5521);
            }

            public override void Reset()
            {
                lastWasControlCode = false;
                lastWasVirama = false;
                lastWasStressMark = false;
                // '\0' marks "no pending char", and the pending-state property below tests for
                // exactly that value.
                pendingNuktaChar = pendingChar = '\0';
                if (xsbeot != null)
                    xsbeot.Reset();
            }

            /// <summary>
            /// lastWasVirama is not counted here, so a trailing virama on its own does not report
            /// pending output.
            /// </summary>
            internal override bool xomgdh
            {
                get
                {
                    // We have something leftover if we have pending chars or pending flags
                    return (pendingNuktaChar != '\0') || (pendingChar != '\0') || (lastWasControlCode) || (lastWasStressMark);
                }
            }
        }
    }
}
