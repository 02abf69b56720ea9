/*
 * Wraps another stream and forwards writes, seeking, length and the capability flags to it
 * unchanged. It adds a single slot for a value pushed back by pdulre. The next ReadByte, or Read
 * with a positive count, returns that value before reading from the inner stream again.
 */
namespace IronPdf.Extensions {
    
    internal sealed class curaiu : global::System.IO.Stream {
        
        private readonly global::System.IO.Stream inner;
        
        /// <summary>
        /// -1 marks an empty slot; any other value is waiting to be read.
        /// </summary>
        private int pushedBack = -1;
        
        public curaiu(global::System.IO.Stream innerStream) {
            inner = innerStream;
        }
        
        public override void Flush() {
            inner.Flush();
        }
        
        public override int Read(byte[] buffer, int offset, int count) {
            // A pending value is handed out alone even when count asks for more, so callers must
            // loop to fill a buffer. A zero count leaves the slot untouched.
            if ((pushedBack != -1) && (count > curcik.emplcv(0))) {
                buffer[offset] = ((byte)(pushedBack));
                pushedBack = -1;
                return curcik.emplcv(1);
            }
            return inner.Read(buffer, offset, count);
        }
        
        public override int ReadByte() {
            if ((pushedBack != -1)) {
                int value;
                value = pushedBack;
                pushedBack = -1;
                return value;
            }
            return inner.ReadByte();
        }
        
        public override long Seek(long offset, System.IO.SeekOrigin origin) {
            return inner.Seek(offset, origin);
        }
        
        public override void SetLength(long value) {
            inner.SetLength(value);
        }
        
        /// <summary>
        /// Holds at most one value: a second push before the first is read throws. The stored value
        /// is first masked with curcik.emplcv(26).
        /// </summary>
        public void pdulre(int value) {
            if ((pushedBack != -1)) {
                throw new System.InvalidOperationException(curcin.empldf("8jwKfrDqVE8JnBq7pE2O07hjdOLoxfmXE+vTxXSZKKUMh2Hzjt3ValK0oJNTKMMcDINf+ENr", 60151));
            }
            pushedBack = (value & curcik.emplcv(26));
        }
        
        public override void Write(byte[] buffer, int offset, int count) {
            inner.Write(buffer, offset, count);
        }
        
        public override void WriteByte(byte value) {
            inner.WriteByte(value);
        }
        
        public override bool CanRead {
            get {
                return inner.CanRead;
            }
        }
        
        public override bool CanSeek {
            get {
                return inner.CanSeek;
            }
        }
        
        public override bool CanWrite {
            get {
                return inner.CanWrite;
            }
        }
        
        public override long Length {
            get {
                return inner.Length;
            }
        }
        
        /// <summary>
        /// Position comes straight from the inner stream, so it does not reflect a pending pushed
        /// value.
        /// </summary>
        public override long Position {
            get {
                return inner.Position;
            }
            set {
                inner.Position = value;
            }
        }
    }
}
