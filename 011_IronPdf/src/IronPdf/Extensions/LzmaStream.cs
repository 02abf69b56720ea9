/*
 * Stream with two modes chosen by constructor: decoding reads compressed bytes from inputStream
 * through rangeDecoder and decoder into outWindow, and encoding pushes written buffers through
 * encoder to an output stream. Decoding works either as one stream bounded by outputSize or, when
 * isLzma2 is set, as a series of chunks, each opened by DecodeChunkHeader, which sets
 * availableBytes, the size limits and any dictionary or property reset. Read drains outWindow
 * chunk by chunk and checks the consumed and produced byte counts against the declared sizes when
 * the stream ends. In encoding mode, Dispose finishes the encoding, so the stream must be disposed
 * to complete the output.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    sealed class LzmaStream : Stream
    {
        private readonly Stream inputStream;
        /// <summary>
        /// A negative value means unknown and turns off the final inputPosition check.
        /// </summary>
        private readonly long inputSize;
        /// <summary>
        /// A negative value means unknown; then the end of data is whatever decoder.vfoyow reports
        /// in Read.
        /// </summary>
        private readonly long outputSize;
        private readonly int dictionarySize;
        private readonly vswqjd outWindow;
        private readonly vswqiw rangeDecoder;
        private vswqil decoder;
        private long position;
        private bool endReached;
        /// <summary>
        /// Bytes left to produce in the current chunk, or in the whole stream in single-stream
        /// mode; when it reaches zero, Read reads a header or stops.
        /// </summary>
        private long availableBytes;
        /// <summary>
        /// Compressed size that rangeDecoder must have consumed when a chunk ends; a negative value
        /// skips that check.
        /// </summary>
        private long rangeDecoderLimit;
        /// <summary>
        /// Counts every input byte consumed, header bytes included, for comparison with inputSize
        /// at the end.
        /// </summary>
        private long inputPosition;
        private readonly bool isLzma2;
        /// <summary>
        /// When set, chunk bytes are copied straight from inputStream into outWindow and decoder is
        /// bypassed.
        /// </summary>
        private bool uncompressedChunk;
        /// <summary>
        /// While set, a chunk header that does not reset the window is rejected; a preset
        /// dictionary clears it in chunked mode.
        /// </summary>
        private bool needDictReset;
        /// <summary>
        /// While set, a compressed chunk must supply a properties byte before decoder can be
        /// reused.
        /// </summary>
        private bool needProps;
        /// <summary>
        /// Non-null only in encoding mode; CanRead, CanWrite, Write and Dispose all branch on it.
        /// </summary>
        private readonly vswqim encoder;
        private bool isDisposed;
        private readonly byte[] props;
        /// <summary>
        /// Property arrays shorter than vswqqf.ymnhmm(29) select chunked mode; the same test is
        /// used in the next two overloads.
        /// </summary>
        public LzmaStream(byte[] properties, Stream input) : this(properties, input, -1L, -1L, null,
            properties.Length < vswqqf.ymnhmm(29))
        {
        }
        public LzmaStream(byte[] properties, Stream input, long inputSize) : this(properties, input, inputSize, -1L,
            null, properties.Length < vswqqf.ymnhmm(29))
        {
        }
        public LzmaStream(byte[] properties, Stream input, long inputSize, long outputSize) : this(properties, input,
            inputSize, outputSize, null, properties.Length < vswqqf.ymnhmm(29))
        {
        }
        /// <summary>
        /// In single-stream mode everything is prepared at once; in chunked mode only the window is
        /// created, and availableBytes starts at zero, so the first Read parses a chunk header.
        /// </summary>
        public LzmaStream(byte[] properties, Stream input, long inputSize, long outputSize, Stream presetDictionary,
            bool isLzma2)
        {
            outWindow = new vswqjd();
            rangeDecoder = new vswqiw();
            needDictReset = vswqqf.ymnhmm(1) != 0;
            needProps = vswqqf.ymnhmm(1) != 0;
            props = new byte[vswqqf.ymnhmm(29)];
            inputStream = input;
            this.inputSize = inputSize;
            this.outputSize = outputSize;
            this.isLzma2 = isLzma2;
            if (!isLzma2)
            {
                // The dictionary size is read from properties starting at offset vswqqf.ymnhmm(1).
                dictionarySize = vswqep.gnldug.ecdawb(properties, vswqqf.ymnhmm(1));
                outWindow.Create(dictionarySize);
                if (presetDictionary != null)
                {
                    outWindow.pkcnqr(presetDictionary);
                }
                rangeDecoder.nsphue(input);
                decoder = new vswqil();
                decoder.vfoyoz(properties);
                // The caller's array replaces the fresh buffer, so Properties returns the caller's
                // array.
                props = properties;
                // An unknown output size gives a fixed upper bound from vswqqf.ymnhmn(88) instead
                // of a negative count.
                availableBytes = outputSize < vswqqf.ymnhmm(0) ? vswqqf.ymnhmn(88) : outputSize;
                rangeDecoderLimit = inputSize;
                return;
            }
            // In chunked mode the size is built from bit fields of properties[0]: the lowest bit
            // joins a base of vswqqf.ymnhmm(6), and the remaining bits set the shift.
            dictionarySize = vswqqf.ymnhmm(6) | (properties[vswqqf.ymnhmm(0)] & vswqqf.ymnhmm(1));
            dictionarySize = dictionarySize << ((properties[vswqqf.ymnhmm(0)] >> vswqqf.ymnhmm(1)) +
                vswqqf.ymnhmm(4) & vswqqf.ymnhmm(89));
            outWindow.Create(dictionarySize);
            if (presetDictionary != null)
            {
                outWindow.pkcnqr(presetDictionary);
                needDictReset = vswqqf.ymnhmm(0) != 0;
            }
            // A one-byte buffer that DecodeChunkHeader fills from each header carrying properties.
            props = new byte[vswqqf.ymnhmm(1)];
            availableBytes = vswqqf.ymnhmm(0);
        }
        public LzmaStream(LzmaEncoderProperties properties, bool isLzma2, Stream outputStream) : this(properties, isLzma2,
            null, outputStream)
        {
        }
        /// <summary>
        /// Chunked encoding is rejected; otherwise encoder is configured, its encoded properties
        /// are captured into Properties, and it is bound to outputStream with both sizes passed as
        /// unknown.
        /// </summary>
        public LzmaStream(LzmaEncoderProperties properties, bool isLzma2, Stream presetDictionary, Stream outputStream)
        {
            outWindow = new vswqjd();
            rangeDecoder = new vswqiw();
            needDictReset = vswqqf.ymnhmm(1) != 0;
            needProps = vswqqf.ymnhmm(1) != 0;
            props = new byte[vswqqf.ymnhmm(29)];
            this.isLzma2 = isLzma2;
            availableBytes = vswqqf.ymnhmm(0);
            endReached = vswqqf.ymnhmm(1) != 0;
            if (isLzma2)
            {
                throw new NotSupportedException();
            }
            // inputStream is never set in this mode, which is why Dispose uses ?. on it.
            encoder = new vswqim();
            encoder.odtful(properties.propIds, properties.properties);
            var propertyStream = new MemoryStream(vswqqf.ymnhmm(29));
            encoder.odtfum(propertyStream);
            props = propertyStream.ToArray();
            encoder.odtfud(null, outputStream, -1L, -1L);
            if (presetDictionary != null)
            {
                encoder.odtfuf(presetDictionary);
            }
        }
        public override bool CanRead => encoder == null;
        public override bool CanSeek => vswqqf.ymnhmm(0) != 0;
        public override bool CanWrite => encoder != null;
        public override void Flush()
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (isDisposed)
            {
                return;
            }
            isDisposed = vswqqf.ymnhmm(1) != 0;
            if (disposing)
            {
                // Passing null input with this flag has encoder.odtfue finish the output; its
                // return value becomes the final position.
                if (encoder != null)
                {
                    position = encoder.odtfue(null, vswqqf.ymnhmm(1) != 0);
                }
                inputStream?.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// In chunked mode availableBytes covers only the current chunk, so with 100 bytes read and
        /// 50 left in the chunk this reports 150 even if more chunks follow.
        /// </summary>
        public override long Length => position + availableBytes;
        public override long Position
        {
            get => position;
            set => throw new NotSupportedException();
        }
        /// <summary>
        /// Returns fewer than count bytes only when the end is reached; every read is capped at
        /// availableBytes, so a chunk boundary never falls inside one pass.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (endReached)
            {
                return vswqqf.ymnhmm(0);
            }
            var total = vswqqf.ymnhmm(0);
            while (total < count)
            {
                if (availableBytes == 0)
                {
                    if (isLzma2)
                    {
                        DecodeChunkHeader();
                    }
                    else
                    {
                        endReached = vswqqf.ymnhmm(1) != 0;
                    }
                    if (endReached)
                    {
                        break;
                    }
                }
                var toProcess = count - total;
                if (toProcess > availableBytes)
                {
                    // For example, count 4096 with 1000 bytes left gives toProcess 1000, and the
                    // next pass opens the following chunk.
                    toProcess = (int)availableBytes;
                }
                outWindow.pkcnqy(toProcess);
                if (uncompressedChunk)
                {
                    inputPosition += outWindow.pkcnqx(inputStream, toProcess);
                }
                else if (decoder.vfoyow(dictionarySize, outWindow, rangeDecoder) && outputSize < vswqqf.ymnhmm(0))
                {
                    availableBytes = outWindow.afjgah;
                }
                var read = outWindow.pkcnqz(buffer, offset, toProcess);
                total += read;
                position += read;
                availableBytes -= read;
                offset += read;
                // At the end of a compressed chunk the range decoder must report a clean finish
                // and, if a limit is known, must have consumed exactly rangeDecoderLimit bytes.
                if (availableBytes == 0 && !uncompressedChunk)
                {
                    rangeDecoder.nsphuf();
                    if (!rangeDecoder.psftho || rangeDecoderLimit >= vswqqf.ymnhmm(0) &&
                        rangeDecoder.cjstku != rangeDecoderLimit)
                    {
                        throw new vswqia();
                    }
                    inputPosition += rangeDecoder.cjstku;
                    if (outWindow.afjgag)
                    {
                        throw new vswqia();
                    }
                }
            }
            // These size checks run only once the end has been reached, so a caller that stops
            // early sees no mismatch error.
            if (endReached)
            {
                if (inputSize >= vswqqf.ymnhmm(0) && inputPosition != inputSize)
                {
                    throw new vswqia();
                }
                if (outputSize >= vswqqf.ymnhmm(0) && position != outputSize)
                {
                    throw new vswqia();
                }
            }
            return total;
        }
        /// <summary>
        /// Reads one chunk header and sets the chunk type, sizes and any resets; a zero control
        /// byte marks the end of the whole stream.
        /// </summary>
        private void DecodeChunkHeader()
        {
            var control = inputStream.ReadByte();
            inputPosition += vswqqf.ymnhmm(1);
            if (control == 0)
            {
                endReached = vswqqf.ymnhmm(1) != 0;
                return;
            }
            // These control values reset the window and demand fresh properties; any other header
            // seen before the first reset throws.
            if (control >= vswqqf.ymnhmm(1867) || control == vswqqf.ymnhmm(1))
            {
                needProps = vswqqf.ymnhmm(1) != 0;
                needDictReset = vswqqf.ymnhmm(0) != 0;
                outWindow.pkcnqp();
            }
            else if (needDictReset)
            {
                throw new vswqia();
            }
            if (control >= vswqqf.ymnhmm(41))
            {
                uncompressedChunk = vswqqf.ymnhmm(0) != 0;
                // The unpacked size combines the masked low bits of control with the next two
                // bytes, high byte first, and the stored value is offset by vswqqf.ymnhmm(1).
                availableBytes = (control & vswqqf.ymnhmm(89)) << vswqqf.ymnhmm(37);
                availableBytes += (inputStream.ReadByte() << vswqqf.ymnhmm(8)) +
                    inputStream.ReadByte() + vswqqf.ymnhmm(1);
                inputPosition += vswqqf.ymnhmm(6);
                rangeDecoderLimit = (inputStream.ReadByte() << vswqqf.ymnhmm(8)) +
                    inputStream.ReadByte() + vswqqf.ymnhmm(1);
                inputPosition += vswqqf.ymnhmm(6);
                // Headers at or above this value carry a new properties byte, which rebuilds
                // decoder; lower compressed headers reuse the current properties and, from
                // vswqqf.ymnhmm(245) up, rebuild decoder with them.
                if (control >= vswqqf.ymnhmm(229))
                {
                    needProps = vswqqf.ymnhmm(0) != 0;
                    Properties[vswqqf.ymnhmm(0)] = (byte)inputStream.ReadByte();
                    inputPosition += vswqqf.ymnhmm(1);
                    decoder = new vswqil();
                    decoder.vfoyoz(Properties);
                }
                else
                {
                    if (needProps)
                    {
                        throw new vswqia();
                    }
                    if (control >= vswqqf.ymnhmm(245))
                    {
                        decoder = new vswqil();
                        decoder.vfoyoz(Properties);
                    }
                }
                // The range decoder is restarted on inputStream for every compressed chunk.
                rangeDecoder.nsphue(inputStream);
                return;
            }
            if (control > vswqqf.ymnhmm(6))
            {
                throw new vswqia();
            }
            // Uncompressed chunk: only a two-byte size follows, and the bytes are copied verbatim
            // by Read.
            uncompressedChunk = vswqqf.ymnhmm(1) != 0;
            availableBytes = (inputStream.ReadByte() << vswqqf.ymnhmm(8)) +
                inputStream.ReadByte() + vswqqf.ymnhmm(1);
            inputPosition += vswqqf.ymnhmm(6);
        }
        public byte[] Properties => props;
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }
        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Has no effect in decoding mode, where encoder is null; otherwise the slice is wrapped
        /// without copying and position takes the encoder's returned count.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (encoder != null)
            {
                position = encoder.odtfue(new MemoryStream(buffer, offset, count),
                vswqqf.ymnhmm(0) != 0);
            }
        }
    }
}
