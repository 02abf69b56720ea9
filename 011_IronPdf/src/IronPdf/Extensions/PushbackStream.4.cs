/*
 * Wraps another stream so that one byte can be pushed back and handed out by the next read before
 * the wrapped stream is read again. Writes, flushing, length and the capability flags pass
 * straight through to the inner stream. The pending byte is kept in a single field, and Seek and
 * setting Position both discard it. Unread may be called only once between reads.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace IronPdf.Extensions {
    internal class PushbackStream:Stream {
        private readonly Stream inner;

        /// <summary>
        /// -1 means no byte is pending. Otherwise the field holds 0 to 255, so ReadByte can return
        /// it as is without it being taken for the -1 end-of-stream value.
        /// </summary>
        private int pushedByte=-1;

        public PushbackStream(Stream inner){
            this.inner=inner;
        }

        public override void Flush(){
            inner.Flush();
        }

        public override int Read(byte[] buffer,int offset,int count){
            // A pending byte is returned alone, even when count asks for more, so callers must
            // loop to fill the buffer. With count 0 the byte stays pending and the inner stream
            // handles the call.
            if (pushedByte!=-1) {
                if (count>0) {
                    buffer[offset]=(byte)pushedByte;
                    pushedByte=-1;
                    return 1;
                }
            }
            return inner.Read(buffer,offset,count);
        }

        public override int ReadByte(){
            if (pushedByte!=-1) {
                int value = pushedByte;
                pushedByte=-1;
                return value;
            }
            return inner.ReadByte();
        }

        public override long Seek(long offset,SeekOrigin origin){
            // The pending byte belonged to the old position, so it is dropped before moving.
            pushedByte=-1;
            return inner.Seek(offset,origin);
        }

        public override void SetLength(long value){
            inner.SetLength(value);
        }

        public virtual void Unread(int value){
            // A second Unread before the first byte has been read back throws, because only one
            // slot exists.
            if (pushedByte!=-1) {
                throw new InvalidOperationException("อ่อนมาก้าไ๊ธ้ๅ่ง๐่บ๊๐๑๖ดเใ๘วท้่ฅบ๖๗ัไ้ัฏ๛ทษ๎ฅ๕ถ");
            }
            // The mask keeps the slot between 0 and 255. For example, Unread(-2) stores 0xFE,
            // which is 254, so the value can never become the -1 empty marker.
            pushedByte=value&0xFF;
        }

        public override void Write(byte[] buffer,int offset,int count){
            inner.Write(buffer,offset,count);
        }

        public override void WriteByte(byte value){
            inner.WriteByte(value);
        }

        public override bool CanRead{
            get {
                return inner.CanRead;
            }
        }

        public override bool CanSeek{
            get {
                return inner.CanSeek;
            }
        }

        public override bool CanWrite{
            get {
                return inner.CanWrite;
            }
        }

        public override long Length{
            get {
                return inner.Length;
            }
        }

        public override long Position{
            get {
                return inner.Position;
            }
            set {
                inner.Position=value;
                // Setting the position discards the pending byte in the same way Seek does.
                pushedByte=-1;
            }
        }
    }
}
