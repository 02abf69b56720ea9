/*
 * A write-only stream that encrypts everything written to it before passing it to an inner stream,
 * using either a block cipher or a stream cipher chosen by the mode argument. In block mode a
 * fresh IV is generated and pushed through Write at construction, and Finish (also called by
 * Close) writes the cipher's final output once. In stream mode bytes are encrypted chunk by chunk
 * as they arrive and Finish writes nothing. Close does not close the inner stream.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class EncryptedOutputStream
        : Stream
    {
        private const int RESERVED_SIZE = 4;

        /// <summary>
        /// Fixed at construction; every later call branches on it, and only the matching cipher
        /// field is ever assigned.
        /// </summary>
        private readonly bool mUseBlockCipher;
        /// <summary>
        /// Reused by WriteByte so that single bytes do not allocate a new array on each call.
        /// </summary>
        private readonly byte[] mByteBuf = new byte[1];

        /// <summary>
        /// Guards Finish so the block cipher's final output is written at most once, even if Finish
        /// and Close are both called.
        /// </summary>
        private bool mFinished;
        protected curata mStreamCipher;
        protected curasz mBlockCipher;
        protected Stream mStream;

        public EncryptedOutputStream(
            Stream outStream,
            byte[] key,
            int mode)
            : this(outStream, key, 0, key.Length, mode)
        {
        }

        /// <summary>
        /// Only the keyLen bytes starting at keyOff are used as the key; the one-key constructor
        /// passes the whole array.
        /// </summary>
        public EncryptedOutputStream(
            Stream outStream,
            byte[] key,
            int keyOff,
            int keyLen,
            int mode)
        {
            mStream = outStream;
            mUseBlockCipher = mode == curcik.emplcv(14);

            if (mUseBlockCipher)
            {
                var iv = curatb.portso();
                var buf = new byte[keyLen];
                Array.Copy(key, keyOff, buf, 0, keyLen);
                // mBlockCipher must be assigned before the IV is written, because Write routes
                // through it whenever mUseBlockCipher is set.
                mBlockCipher = new curasz(true, buf, iv);
                Write(iv, 0, iv.Length);
            }
            else
            {
                mStreamCipher = new curata();
                mStreamCipher.khypoj(key, keyOff, keyLen);
            }
        }

        public void Finish()
        {
            if (mFinished)
            {
                return;
            }
            mFinished = true;

            if (!mUseBlockCipher)
            {
                return;
            }
            // Final cipher output is written directly to mStream, not through Write, so it is not
            // passed to the cipher again.
            var oBuf = mBlockCipher.ygjnvd();

            mStream.Write(oBuf, 0, oBuf.Length);
        }

        public override void Flush()
        {
            mStream.Flush();
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }
        public override void Write(
            byte[] b,
            int off,
            int len)
        {
            if (mUseBlockCipher)
            {
                // The block cipher may hold back input until it has enough to emit; when it
                // returns null or an empty array nothing is written yet.
                var buf = mBlockCipher.ygjnve(b, off, len);
                if (buf == null || buf.Length == 0)
                {
                    return;
                }
                mStream.Write(buf, 0, buf.Length);

                return;
            }

            // The work buffer is never larger than the input, so a small write allocates a small
            // buffer; a len of zero gives an empty buffer and the loop below does not run.
            var buf4 = new byte[System.Math.Min(len, curcik.emplcv(2617))];

            // Each pass encrypts at most one buffer's worth: for example, a len equal to twice the
            // buffer size takes two passes, advancing off and reducing len by the buffer size each
            // time.
            while (len > 0)
            {
                var n = System.Math.Min(len, buf4.Length);

                mStreamCipher.khypoh(b, off, n, buf4, 0);

                mStream.Write(buf4, 0, n);

                off += n;
                len -= n;
            }
        }
        public override void WriteByte(byte value)
        {
            mByteBuf[0] = value;
            Write(mByteBuf, 0, 1);
        }
        public override bool CanRead
        {
            get
            {
                return false;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return true;
            }
        }
        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        /// <summary>
        /// Close only finishes the cipher output; mStream is left open for its owner.
        /// </summary>
        public override void Close()
        {
            Finish();
        }
    }
}
