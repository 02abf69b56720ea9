/*
 * Wraps another stream as a forward-only stream whose direction is fixed at construction, and
 * routes bytes through a helper chosen by settings.fjjhqp. In Aes mode a vswqhd object is prepared
 * in the constructor, given each Write call's data, and called once more on Dispose, while Read
 * hands the caller's buffer to rfllsq. The Rc4 and Rc4Buffered modes only read, taking bytes one
 * at a time from a vswqhj object until it returns a negative value. Position counts the bytes
 * returned by Read, and seeking and length are unsupported.
 */
using System;
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class vswqgy : Stream {
        private readonly vswqgx settings;
        private readonly Stream innerStream;
        /// <summary>
        /// Fixes the direction for the stream's life: CanRead and CanWrite follow it, Read returns
        /// 0 when it is true, and Write does nothing when it is false.
        /// </summary>
        private readonly bool writing;
        private readonly vswqhd blockCipher;
        private readonly vswqhj streamCipher;
        private readonly vswqiw inputReader;
        private long position;
        private bool disposed;
        public vswqgy(vswqgx settings, Stream stream, bool writing) {
            this.settings = settings;
            innerStream = stream;
            this.writing = writing;
            // Aes setup differs by direction: writing calls rfllsm with the settings alone, while
            // reading calls rfllsp and also passes the inner stream.
            if (settings.fjjhqp == vswqgz.Aes) {
                blockCipher = new vswqhd();
                if (writing) {
                    blockCipher.rfllsm(settings);
                } else {
                    blockCipher.rfllsp(stream, settings);
                }
            }
            if (settings.fjjhqp == vswqgz.Rc4) {
                streamCipher = new vswqhj();
                if (writing) {
                    throw new NotImplementedException();
                }
                streamCipher.paqacp(stream, settings.fjjhqo, settings.fjjhqr);
            }
            // Rc4Buffered gives the cipher a null stream and reads through a vswqiw set up over
            // the inner stream instead; Read then passes that reader to paqacr for each byte.
            if (settings.fjjhqp == vswqgz.Rc4Buffered) {
                streamCipher = new vswqhj();
                if (writing) {
                    throw new NotImplementedException();
                }
                streamCipher.paqacp(null, settings.fjjhqo, settings.fjjhqr);
                inputReader = new vswqiw();
                inputReader.nsphue(stream);
            }
        }
        public override bool CanRead {
            get {
                return !writing;
            }
        }
        public override bool CanSeek {
            get {
                return false;
            }
        }
        public override bool CanWrite {
            get {
                return writing;
            }
        }
        public override void Flush() {
        }
        protected override void Dispose(bool isDisposing) {
            // The disposed flag turns a second Dispose into a no-op, so the final rfllsn call,
            // with an empty MemoryStream and true, runs at most once and only when a writing
            // stream is disposed explicitly.
            if (disposed) {
                return;
            }
            disposed = true;
            if (isDisposing && writing) {
                blockCipher.rfllsn(innerStream, new MemoryStream(), true);
            }
            base.Dispose(isDisposing);
        }
        public override long Length {
            get {
                throw new NotSupportedException();
            }
        }
        public override long Position {
            get {
                return position;
            }
            set {
                throw new NotSupportedException();
            }
        }
        public override int Read(byte[] buffer, int offset, int count) {
            if (writing) {
                return 0;
            }
            int read = 0;
            if (settings.fjjhqp == vswqgz.Aes) {
                read = blockCipher.rfllsq(innerStream, buffer, offset, count);
            }
            int value;
            if (settings.fjjhqp == vswqgz.Rc4) {
                // Each paqacs call yields one byte, and a negative value stops the loop early, so
                // Read can return fewer than count bytes, or 0.
                while (read < count) {
                    if ((value = streamCipher.paqacs()) < 0) {
                        break;
                    }
                    buffer[offset++] = (byte)value;
                    read++;
                }
            }
            if (settings.fjjhqp == vswqgz.Rc4Buffered) {
                while (read < count) {
                    if ((value = streamCipher.paqacr(inputReader)) < 0) {
                        break;
                    }
                    buffer[offset++] = (byte)value;
                    read++;
                }
            }
            // Only bytes actually returned advance the position; for example, count 10 with a
            // negative value after 4 bytes adds 4.
            position += read;
            return read;
        }
        public override long Seek(long offset, SeekOrigin origin) {
            throw new NotSupportedException();
        }
        public override void SetLength(long value) {
            throw new NotSupportedException();
        }
        public override void Write(byte[] buffer, int offset, int count) {
            if (writing) {
                // Only the caller's slice goes into the MemoryStream, so bytes outside offset to
                // offset+count are not passed on; this passes false, while Dispose passes true.
                blockCipher.rfllsn(innerStream, new MemoryStream(buffer, offset, count), false);
            }
        }
    }
}
