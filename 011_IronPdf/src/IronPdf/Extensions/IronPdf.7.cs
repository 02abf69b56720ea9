/*
 * Adapts a custom license lookup to the System.ComponentModel licensing model, and supplies the
 * parts of a range-coded, window-based decompressor. LicenseProviderBase wraps the framework
 * context in a seyqgp and asks the abstract overload for a seyqiv. It returns that result as a
 * framework License, wrapping it in seyqcf when needed. CompressionHelper.Decompress reads a
 * header from the input, hands it to a seyqcr decoder, and lets the decoder stream the rest into
 * memory. OutputWindow is a circular byte buffer that writes to a stream when it fills or is
 * flushed, and RangeDecoder keeps the range and code registers that bits are decoded from.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class LicenseProviderBase : System.ComponentModel.LicenseProvider, seyqdl
    {
        /// <summary>
        /// A null context returns null without throwing. An exception from the wrapped lookup
        /// becomes a LicenseException carrying the type, instance, message and original exception
        /// only when allowExceptions is set; otherwise it is swallowed and null is returned.
        /// </summary>
        public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, System.Type type, object instance, bool allowExceptions)
        {
            if (context == null)
            {
                return null;
            }
            try
            {
                seyqgp licenseContext = new seyqgp(context);
                seyqiv license = GetLicense(licenseContext, type, instance);
                if (license == null)
                {
                    return null;
                }
                // khlpac on the wrapper is set only after a license is found, so a lookup that
                // returns null leaves it untouched.
                licenseContext.khlpac = seyqgm.pptptu.ajurul;
                // A result that already derives from License is returned as it is; anything else
                // is wrapped in seyqcf, so this overload never returns a bare seyqiv.
                System.ComponentModel.License result = (object)license as System.ComponentModel.License;
                return result ?? new seyqcf(license);
            }
            catch (System.Exception exception)
            {
                if (allowExceptions)
                {
                    throw new System.ComponentModel.LicenseException(type, instance, exception.Message, exception);
                }
            }
            return null;
        }
        /// <summary>
        /// Subclasses do the actual lookup here; returning null means no license, and the framework
        /// overload passes that on as null.
        /// </summary>
        public abstract seyqiv GetLicense(seyqfy context, System.Type type, object instance);
    }
}
namespace IronPdf.Extensions
{
    internal static class CompressionHelper
    {
        /// <summary>
        /// Expects data to start with a fixed-size header that configures the decoder, followed by
        /// the encoded payload; the whole output is collected in memory before it is returned.
        /// </summary>
        public static byte[] Decompress(byte[] data)
        {
            byte[] result;
            seyqcr decoder = new seyqcr();
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            try
            {
                System.IO.MemoryStream input = new System.IO.MemoryStream(data);
                byte[] properties = new byte[seyvvw.vgnykc(29)];
                // The header is read first so that input is already positioned at the payload when
                // envlbh starts reading from it.
                input.Read(properties, seyvvw.vgnykc(0), seyvvw.vgnykc(29));
                decoder.envlbi(properties);
                decoder.envlbh(input, output, -1L, -1L);
                result = output.ToArray();
            }
            finally
            {
                if (output != null)
                {
                    ((System.IDisposable)output).Dispose();
                }
            }
            return result;
        }
    }
}
namespace IronPdf.Extensions
{
    internal abstract class LzmaBase
    {
        /// <summary>
        /// Index is a small state number that the Update methods move after each decoded item;
        /// IsCharState and all three non-literal updates compare it against the same bound.
        /// </summary>
        public struct State
        {
            public uint Index;
            public void Init() => Index = (uint)seyvvw.vgnykc(0);
            /// <summary>
            /// Three bands of Index each get their own treatment: the lowest resets to the initial
            /// value and the other two subtract different amounts.
            /// </summary>
            public void UpdateChar()
            {
                if (Index < (uint)seyvvw.vgnykc(2))
                {
                    Index = (uint)seyvvw.vgnykc(0);
                }
                else if (Index < (uint)seyvvw.vgnykc(17))
                {
                    Index -= (uint)seyvvw.vgnykc(7);
                }
                else
                {
                    Index -= (uint)seyvvw.vgnykc(5);
                }
            }
            public void UpdateMatch() => Index = (uint)((Index < (uint)seyvvw.vgnykc(35)) ? seyvvw.vgnykc(35) : seyvvw.vgnykc(17));
            public void UpdateRep() => Index = (uint)((Index < (uint)seyvvw.vgnykc(35)) ? seyvvw.vgnykc(8) : seyvvw.vgnykc(4));
            public void UpdateShortRep() => Index = (uint)((Index < (uint)seyvvw.vgnykc(35)) ? seyvvw.vgnykc(34) : seyvvw.vgnykc(4));
            public bool IsCharState() => Index < (uint)seyvvw.vgnykc(35);
        }
        /// <summary>
        /// The subtraction is unsigned, so a length below the offset wraps to a huge value and gets
        /// the capped return, just as large lengths do.
        /// </summary>
        public static uint GetLengthToPositionState(uint length)
        {
            length = (uint)((int)length - seyvvw.vgnykc(6));
            if (length < (uint)seyvvw.vgnykc(2))
            {
                return length;
            }
            return (uint)seyvvw.vgnykc(7);
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Bytes are written at position, and the span from streamPosition to position is the part not
    /// yet written to stream.
    /// </summary>
    internal sealed class OutputWindow
    {
        private byte[] buffer;
        private uint position;
        private uint windowSize;
        private uint streamPosition;
        private System.IO.Stream stream;
        public uint TrainSize;
        /// <summary>
        /// A new array is allocated only when the size changes, so calling this again with the same
        /// size keeps the old contents; both positions are reset either way.
        /// </summary>
        public void Create(uint size)
        {
            if (windowSize != size)
            {
                buffer = new byte[(int)size];
            }
            windowSize = size;
            streamPosition = (uint)seyvvw.vgnykc(0);
            position = (uint)seyvvw.vgnykc(0);
        }
        /// <summary>
        /// With solid set, positions and TrainSize carry over, so new output can still refer back
        /// to earlier bytes.
        /// </summary>
        public void Init(System.IO.Stream outputStream, bool solid)
        {
            ReleaseStream();
            stream = outputStream;
            if (!solid)
            {
                streamPosition = (uint)seyvvw.vgnykc(0);
                position = (uint)seyvvw.vgnykc(0);
                TrainSize = (uint)seyvvw.vgnykc(0);
            }
        }
        public void ReleaseStream()
        {
            Flush();
            stream = null;
        }
        /// <summary>
        /// PutByte and CopyBlock call this as soon as position reaches windowSize, so the pending
        /// span never runs past the end of the array before position wraps to the start.
        /// </summary>
        public void Flush()
        {
            uint size = position - streamPosition;
            if (size == 0u)
            {
                return;
            }
            stream.Write(buffer, (int)streamPosition, (int)size);
            if (position >= windowSize)
            {
                position = (uint)seyvvw.vgnykc(0);
            }
            streamPosition = position;
        }
        public void CopyBlock(uint distance, uint length)
        {
            // Unsigned arithmetic: with windowSize 16, position 2 and a total offset of 5, the
            // subtraction wraps to 2^32-3, which is at least windowSize, and adding 16 gives 13.
            uint source = position - distance - (uint)seyvvw.vgnykc(1);
            if (source >= windowSize)
            {
                source += windowSize;
            }
            // Copying one byte at a time lets the source overlap bytes just written, so a source
            // one byte behind position repeats that byte for the whole length.
            while (length > (uint)seyvvw.vgnykc(0))
            {
                // source wraps here on its own, while position wraps inside Flush.
                if (source >= windowSize)
                {
                    source = (uint)seyvvw.vgnykc(0);
                }
                buffer[(int)position] = buffer[(int)source];
                position += (uint)seyvvw.vgnykc(1);
                source += (uint)seyvvw.vgnykc(1);
                if (position >= windowSize)
                {
                    Flush();
                }
                length -= (uint)seyvvw.vgnykc(1);
            }
        }
        public void PutByte(byte value)
        {
            buffer[(int)position] = value;
            position += (uint)seyvvw.vgnykc(1);
            if (position >= windowSize)
            {
                Flush();
            }
        }
        /// <summary>
        /// Reads history with the same wrap-around as CopyBlock and does not move position.
        /// </summary>
        public byte GetByte(uint distance)
        {
            uint index = (uint)((int)(position - distance) - seyvvw.vgnykc(1));
            if (index >= windowSize)
            {
                index += windowSize;
            }
            return buffer[(int)index];
        }
    }
}
namespace IronPdf.Extensions
{
    internal sealed class RangeDecoder
    {
        public uint Range;
        public uint Code;
        public System.IO.Stream Stream;
        public void Init(System.IO.Stream inputStream)
        {
            Stream = inputStream;
            int count = seyvvw.vgnykc(0);
            Code = (uint)seyvvw.vgnykc(0);
            Range = uint.MaxValue;
            while (count < seyvvw.vgnykc(29))
            {
                // ReadByte's -1 at end of stream is cast to byte, so a short stream feeds 0xFF
                // bytes rather than throwing.
                Code = Code << seyvvw.vgnykc(8) | (byte)Stream.ReadByte();
                count += seyvvw.vgnykc(1);
            }
        }
        public void ReleaseStream() => Stream = null;
        /// <summary>
        /// Works on local copies of Range and Code and stores them back only after the loop,
        /// appending one decoded bit to result on each pass.
        /// </summary>
        public uint DecodeDirectBits(int bitCount)
        {
            uint range = Range;
            uint code = Code;
            uint result = (uint)seyvvw.vgnykc(0);
            int remaining = bitCount;
            while (remaining > seyvvw.vgnykc(0))
            {
                range = range >> seyvvw.vgnykc(1);
                uint bit = (code - range) >> seyvvw.vgnykc(89);
                code -= range & (bit - (uint)seyvvw.vgnykc(1));
                result = (result << seyvvw.vgnykc(1)) | ((uint)seyvvw.vgnykc(1) - bit);
                // When range falls below the threshold, another input byte is shifted into code
                // and range is scaled by the same shift, keeping the two registers aligned for the
                // next bits.
                if (range < (uint)seyvvw.vgnykc(218))
                {
                    code = code << seyvvw.vgnykc(8) | (byte)Stream.ReadByte();
                    range = range << seyvvw.vgnykc(8);
                }
                remaining -= seyvvw.vgnykc(1);
            }
            Range = range;
            Code = code;
            return result;
        }
    }
}
