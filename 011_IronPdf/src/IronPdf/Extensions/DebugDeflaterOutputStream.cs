/*
 * Passes bytes through a Deflater and writes what it produces to another stream. The first
 * constructor sets the Deflater up for inflating; the second sets it up for deflating at a given
 * level. Write feeds the caller's bytes in and copies each chunk of output from obuf to the base
 * stream. Finish drains the output that is still pending and then flushes the base stream. End
 * releases the Deflater, so it must come last.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class DebugDeflaterOutputStream : Stream
    {
        /// <summary>
        /// Size of obuf and the AvailOut given on every pass; the bytes written per pass are bufLen
        /// minus the AvailOut left over.
        /// </summary>
        private readonly int bufLen = IntegerPool.Get(984);
        private byte[] obuf;
        public int flushLevel { get; set; } = 0;
        /// <summary>
        /// Both counters read dos's running totals, so they throw once End has set dos to null.
        /// </summary>
        public long numPlainTextBytes => dos.TotalIn;
        public long numCompressedBytes => dos.TotalOut;

        /// <summary>
        /// Initialize runs first because it allocates obuf, which every Write and Finish pass uses.
        /// </summary>
        public DebugDeflaterOutputStream(Stream outputStream)
        {
            dos = new Deflater();
            Initialize();
            baseOutputStream = outputStream;
            dos.InflateInit();
            compress = IntegerPool.Get(0) != 0;
        }

        public DebugDeflaterOutputStream(Stream outputStream, int level)
        {
            dos = new Deflater();
            Initialize();
            baseOutputStream = outputStream;
            dos.DeflateInit(level);
            compress = IntegerPool.Get(2) != 0;
        }
        
        private Deflater dos;
        private readonly byte[] b = new byte[IntegerPool.Get(2)];        
        private bool compress;
        private readonly Stream baseOutputStream;

        private void Initialize()
        {
            flushLevel = IntegerPool.Get(0);
            obuf = new byte[bufLen];
        }

        /// <summary>
        /// Stores the byte in the reusable array b so that single-byte writes go through the same
        /// Write loop.
        /// </summary>
        public void WriteBytes(int horzByte)
        {
            b[IntegerPool.Get(0)] = (byte)horzByte;
            Write (b, IntegerPool.Get(0), IntegerPool.Get(2));
        }
        
        public override void WriteByte(byte b)
        {
            WriteBytes(b);
        }

        /// <summary>
        /// Each pass resets the output window to all of obuf, runs one Deflate or Inflate step with
        /// flushLevel, and writes what was produced. It repeats while input remains or the window
        /// came back full, since a full window can mean more output is pending. A len of zero
        /// returns before dos is touched.
        /// </summary>
        public override void Write(byte[] b1, int off, int len)
        {
            if (len == 0)
                return;

            int res;
            // The Deflater reads from a full copy of the caller's array, so off and len index the
            // copy exactly as they index the original.
            byte[] b = new byte[b1.Length];
            Buffer.BlockCopy(b1, IntegerPool.Get(0), b, IntegerPool.Get(0), b1.Length);
            dos.NextIn = b;
            dos.NextInIndex = off;
            dos.AvailIn = len;

            do
            {
                dos.NextOut = obuf;
                dos.NextOutIndex = IntegerPool.Get(0);
                dos.AvailOut = bufLen;

                if (compress)
                    res = dos.Deflate(flushLevel);
                else
                    res = dos.Inflate(flushLevel);

                // Any result code other than the two accepted ones raises DeflaterException with
                // dos.Message appended.
                if (res != 0 && res != IntegerPool.Get(2))
                {
                    throw new DeflaterException(string.Concat(compress ? StringPool.Get(198211) : StringPool.Get(198208), StringPool.Get(198222), dos.Message));
                }

                baseOutputStream.Write(obuf, IntegerPool.Get(0), bufLen - dos.AvailOut);
            } while (dos.AvailIn > IntegerPool.Get(0) || dos.AvailOut == 0);
        }

        /// <summary>
        /// Repeats the step with a different flush argument until no input remains and the window
        /// isn't filled, and writes only non-empty chunks. Errors from flushing the base stream are
        /// swallowed.
        /// </summary>
        public void Finish()
        {
            int res;

            do
            {
                dos.NextOut = obuf;
                dos.NextOutIndex = IntegerPool.Get(0);
                dos.AvailOut = bufLen;

                if (compress)
                    res = dos.Deflate(IntegerPool.Get(1));
                else
                    res = dos.Inflate(IntegerPool.Get(1));

                if (res != IntegerPool.Get(2) && res != 0)
                {
                    throw new DeflaterException(string.Concat(compress ? StringPool.Get(198259) : StringPool.Get(198256), StringPool.Get(198270), dos.Message));
                }

                if (bufLen - dos.AvailOut > IntegerPool.Get(0))
                {
                    baseOutputStream.Write(obuf, IntegerPool.Get(0), bufLen - dos.AvailOut);
                }
            } while (dos.AvailIn > IntegerPool.Get(0) || dos.AvailOut == 0);

            try
            {
                Flush();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Afterwards dos is null, so Write, Finish and the byte counters can't be used again.
        /// </summary>
        public void End()
        {
            if(compress == true)
                dos.DeflateEnd();
            else
                dos.InflateEnd();
            dos.Free();
            dos = null;
        }
        
        public override void Flush()
        {
            baseOutputStream.Flush();
        }

        #region Stream overrides

        /// <summary>
        /// Reading and seeking aren't carried out: these members return fixed values, and SetLength
        /// and the Position setter ignore their input.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => IntegerPool.Get(0);

        public override void SetLength(long value)
        {
        }

        public override long Seek(long offset, SeekOrigin origin) => IntegerPool.Get(0);

        public override bool CanRead => IntegerPool.Get(0) != 0;
        public override bool CanSeek => IntegerPool.Get(0) != 0;
        public override bool CanWrite => IntegerPool.Get(0) != 0;
        public override long Length =>  IntegerPool.Get(0);
        public override long Position { get => IntegerPool.Get(0);
            set
            {
            }
        }
        #endregion Stream overrides
    }
}
