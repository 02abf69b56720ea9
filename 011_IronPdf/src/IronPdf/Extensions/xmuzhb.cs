namespace IronPdf.Extensions {
    /// <summary>
    /// Forward-only stream that works in one direction, fixed at construction, and picks one of
    /// three processing modes from settings.aeruka; it cannot seek and has no length.
    /// </summary>
    internal sealed class xmuzhb : System.IO.Stream {
        private readonly xmuzha options;
        private readonly System.IO.Stream baseStream;
        private readonly bool isWriting;
        private readonly xmuzhg codec;
        private readonly xmuzhm decoder;
        private readonly xmuziz reader;
        /// <summary>
        /// Counts only the bytes handed out by Read; Write does not advance it.
        /// </summary>
        private long position;
        /// <summary>
        /// Makes Dispose run its final step once, even if Dispose is called again.
        /// </summary>
        private bool disposed;

        public xmuzhb(xmuzha settings, System.IO.Stream stream, bool writing) {
            options = settings;
            codec = new xmuzhg();
            isWriting = writing;
            baseStream = stream;

            // In mode aervqu the codec is prepared from the settings alone for writing, or from
            // the base stream for reading.
            if (settings.aeruka == xmuzhc.aervqu)
            {
                if (writing)
                {
                    codec.rnrxcm(settings);
                }
                else
                {
                    codec.rnrxcp(stream, settings);
                }
            }

            // In mode aervqv the decoder reads straight from the base stream; this mode is
            // read-only, so a writing instance throws.
            if (settings.aeruka == xmuzhc.aervqv)
            {
                decoder = new xmuzhm();
                if (writing) {
                    throw new System.NotSupportedException();
                }
                decoder.ofavxc(stream, settings.aerujz, settings.aerukc);
            }

            // In mode aervqw the decoder gets no stream; its bytes come through the reader, which
            // wraps the base stream and is passed in on each Read.
            if (settings.aeruka == xmuzhc.aervqw) {
                decoder = new xmuzhm();

                if (writing) {
                    throw new System.NotSupportedException();
                }

                decoder.ofavxc(null, settings.aerujz, settings.aerukc);
                reader = new xmuziz();
                reader.hwcdgk(stream);
            }
        }

        public override bool CanRead
        {
            get { return !isWriting; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return isWriting; }
        }

        /// <summary>
        /// Does nothing; data reaches the codec only in Write and in the final call from Dispose.
        /// </summary>
        public override void Flush()
        {
        }

        protected override void Dispose(bool isDisposing)
        {
            if (disposed) {
                return;
            }

            disposed = true;

            // Passes an empty stream with the flag set to true to end the codec's output; skipped
            // on the finalizer path and for reading streams.
            if (isDisposing && isWriting) {
                codec.rnrxcn(baseStream, new System.IO.MemoryStream(), true);
            }

            base.Dispose(isDisposing);
        }

        public override long Length
        {
            get { throw new System.NotSupportedException(); }
        }

        public override long Position
        {
            get { return position; }
            set { throw new System.NotSupportedException(); }
        }

        public override int Read(byte[] buffer, int offset, int count) {
            // A writing stream returns 0 here instead of throwing.
            if (isWriting) {
                return 0;
            }

            int read = 0;
            int value;

            if (options.aeruka == xmuzhc.aervqu) {
                read = codec.rnrxcq(baseStream, buffer, offset, count);
            }

            if (options.aeruka == xmuzhc.aervqv) {
                // Copies one byte at a time until count is reached or the decoder returns a
                // negative value; for example, with count 4 and the decoder yielding 3 bytes then
                // -1, read is 3.
                while (read < count && (value = decoder.ofavxf()) >= 0) {
                    offset += 1;
                    buffer[offset - 1] = (byte) value;
                    ++read;
                }
            }

            if (options.aeruka == xmuzhc.aervqw) {
                while (read < count && (value = decoder.ofavxe(reader)) >= 0) {
                    offset += 1;
                    buffer[offset - 1] = (byte) value;
                    ++read;
                }
            }

            // If aeruka matches none of the three modes, read stays 0.
            position += read;

            return read;
        }

        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            throw new System.NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count) {

            // Calls on a reading stream are ignored; the MemoryStream wraps the caller's slice
            // without copying it, and the flag is false because this is not the final block.
            if (isWriting)
            {
                codec.rnrxcn(baseStream, new System.IO.MemoryStream(buffer, offset, count), false);
            }
        }
    }
}
