/*
 * Produces a sequence of packets from a state machine: each call to sxycxg dispatches on the state
 * field dmsloc, lets one helper fill packet and length, and repeats until a helper yields a
 * nonzero length. Most helpers write header bytes and entries into the shared buffer dmslod and
 * return that same array, so a packet is only valid until the next call overwrites it. Other
 * states hand back stored arrays from the slot tables dmslmk, dmslml and dmslmm, or data pulled
 * through sxycwz into dmslob. The state usually advances by one, but some helpers jump to fixed
 * states. The last five methods wrap calls on the dmslly object and turn any exception into a
 * fallback return value.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Xml.Serialization;
    using System.Security;
    using System.Security.Permissions;
    
    internal sealed partial class mumayd : mumaxr {
        
        /// <summary>
        /// Returns the eyypbk(1)-based flag once some state has produced a nonzero length, or the
        /// eyypbk(0)-based flag straight away if sxycxo cannot get more data, in which case packet
        /// is left null.
        /// </summary>
        internal bool sxycxg(out byte[] packet, out uint length) {
            packet = null;
            length = ((uint)(mumfwq.eyypbk(0)));
            do {
                // Each case lets one helper set packet and length, and nearly every helper also
                // moves dmsloc on, so the next pass through the loop handles the following state.
                switch (this.dmsloc) {
                    case apqkrk.iqulff: {
                        this.sxycxh(out packet, out length);
                        break;
                    }
                    // These four states read slots eyypbk(0), eyypbk(1), eyypbk(6) and eyypbk(7)
                    // of dmslmk in turn; the two groups after them do the same on dmslml and
                    // dmslmm.
                    case apqkrk.iqulfg: {
                        this.sxycxi(((byte)(mumfwq.eyypbk(0))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfh: {
                        this.sxycxi(((byte)(mumfwq.eyypbk(1))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfi: {
                        this.sxycxi(((byte)(mumfwq.eyypbk(6))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfj: {
                        this.sxycxi(((byte)(mumfwq.eyypbk(7))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfk: {
                        this.sxycxj(((byte)(mumfwq.eyypbk(0))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfl: {
                        this.sxycxj(((byte)(mumfwq.eyypbk(1))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfm: {
                        this.sxycxj(((byte)(mumfwq.eyypbk(6))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfn: {
                        this.sxycxj(((byte)(mumfwq.eyypbk(7))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfo: {
                        this.sxycxk(((byte)(mumfwq.eyypbk(0))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfp: {
                        this.sxycxk(((byte)(mumfwq.eyypbk(1))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfq: {
                        this.sxycxk(((byte)(mumfwq.eyypbk(6))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfr: {
                        this.sxycxk(((byte)(mumfwq.eyypbk(7))), out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfs: {
                        this.sxycxl(out packet, out length);
                        break;
                    }
                    case apqkrk.iqulft: {
                        this.sxycxm(out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfu: {
                        this.sxycxn(out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfv: {
                        // Only this state can end the call early, when sxycxo reports that no data
                        // could be fetched.
                        if (!this.sxycxo(out packet, out length)) {
                            return mumfwq.eyypbk(0) != 0;
                        }
                        break;
                    }
                    case apqkrk.iqulfw: {
                        this.sxycxp(out packet, out length);
                        break;
                    }
                    case apqkrk.iqulfx: {
                        this.sxycxq(out packet, out length);
                        break;
                    }
                    default: {
                        break;
                    }
                }
            } while (length == ((uint)(0)));
            return mumfwq.eyypbk(1) != 0;
        }
        
        /// <summary>
        /// Emits a fixed header-only packet of eyypbk(6) bytes from dmslod.
        /// </summary>
        private void sxycxh(out byte[] packet, out uint length) {
            this.dmslod[mumfwq.eyypbk(0)] = ((byte)(mumfwq.eyypbk(28)));
            packet = this.dmslod;
            length = ((uint)(mumfwq.eyypbk(6)));
            // packet already refers to dmslod, so this write after the assignment still shows in
            // the returned packet.
            this.dmslod[mumfwq.eyypbk(1)] = ((byte)(mumfwq.eyypbk(2257)));
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
        }
        
        /// <summary>
        /// Returns the dmslmk entry at slot as is, with no copy, and its full Length; a null slot
        /// leaves packet null and length at its initial value.
        /// </summary>
        private void sxycxi(byte slot, out byte[] packet, out uint length) {
            packet = null;
            length = ((uint)(mumfwq.eyypbk(0)));
            if (this.dmslmk[((int)(slot))] != null) {
                packet = this.dmslmk[((int)(slot))];
                length = ((uint)(this.dmslmk[((int)(slot))].Length));
            }
            // The state advances even when the slot is null, so an empty slot is passed over
            // rather than retried.
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
        }
        
        /// <summary>
        /// Same as sxycxi but reads from dmslml.
        /// </summary>
        private void sxycxj(byte slot, out byte[] packet, out uint length) {
            packet = null;
            length = ((uint)(mumfwq.eyypbk(0)));
            if (this.dmslml[((int)(slot))] != null) {
                packet = this.dmslml[((int)(slot))];
                length = ((uint)(this.dmslml[((int)(slot))].Length));
            }
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
        }
        
        /// <summary>
        /// Same as sxycxi but reads from dmslmm.
        /// </summary>
        private void sxycxk(byte slot, out byte[] packet, out uint length) {
            packet = null;
            length = ((uint)(mumfwq.eyypbk(0)));
            if (this.dmslmm[((int)(slot))] != null) {
                packet = this.dmslmm[((int)(slot))];
                length = ((uint)(this.dmslmm[((int)(slot))].Length));
            }
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
        }
        
        private void sxycxl(out byte[] packet, out uint length) {
            packet = null;
            length = ((uint)(mumfwq.eyypbk(0)));
            // When dmsllx is zero, nothing is written and only the state advances, so this packet
            // is left out of the sequence.
            if (this.dmsllx != 0) {
                this.dmslod[mumfwq.eyypbk(0)] = ((byte)(mumfwq.eyypbk(28)));
                this.dmslod[mumfwq.eyypbk(1)] = ((byte)(mumfwq.eyypbk(2264)));
                this.dmslod[mumfwq.eyypbk(6)] = ((byte)(mumfwq.eyypbk(0)));
                this.dmslod[mumfwq.eyypbk(7)] = ((byte)(mumfwq.eyypbk(2)));
                // dmsllx is stored as two parts: a right shift by eyypbk(8) and a mask with
                // eyypbk(28).
                this.dmslod[mumfwq.eyypbk(2)] = ((byte)((this.dmsllx) >> mumfwq.eyypbk(8)));
                this.dmslod[mumfwq.eyypbk(29)] = ((byte)((this.dmsllx) & mumfwq.eyypbk(28)));
                length = ((uint)(mumfwq.eyypbk(5)));
                packet = this.dmslod;
            }
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
        }
        
        /// <summary>
        /// Builds a packet with eyypbk(17) header bytes, followed by one entry for each of the
        /// dmslmh items starting at index dmslmg of dmslms, dmslmt and dmslmu.
        /// </summary>
        private void sxycxm(out byte[] packet, out uint length) {
            byte index = default(byte);
            this.dmslod[mumfwq.eyypbk(0)] = ((byte)(mumfwq.eyypbk(28)));
            this.dmslod[mumfwq.eyypbk(1)] = this.dmslmp;
            this.dmslod[mumfwq.eyypbk(6)] = ((byte)(mumfwq.eyypbk(0)));
            // This header byte grows with the entry count; the byte cast keeps only the low bits
            // if the sum gets large.
            this.dmslod[mumfwq.eyypbk(7)] = ((byte)(mumfwq.eyypbk(8) + (this.dmslmh) * mumfwq.eyypbk(7)));
            this.dmslod[mumfwq.eyypbk(2)] = ((byte)(mumfwq.eyypbk(8)));
            // dmslmr and dmslmq are each split by the same shift and mask that sxycxl uses.
            this.dmslod[mumfwq.eyypbk(29)] = ((byte)((this.dmslmr) >> mumfwq.eyypbk(8)));
            this.dmslod[mumfwq.eyypbk(5)] = ((byte)(((int)(this.dmslmr)) & mumfwq.eyypbk(28)));
            this.dmslod[mumfwq.eyypbk(35)] = ((byte)((this.dmslmq) >> mumfwq.eyypbk(8)));
            this.dmslod[mumfwq.eyypbk(8)] = ((byte)(((int)(this.dmslmq)) & mumfwq.eyypbk(28)));
            this.dmslod[mumfwq.eyypbk(34)] = this.dmslmh;
            index = ((byte)(mumfwq.eyypbk(0)));
            // Entry i takes a block of eyypbk(7) bytes starting at eyypbk(17) + i*eyypbk(7). For
            // example, with dmslmh = 2 the blocks start at eyypbk(17) and eyypbk(17)+eyypbk(7).
            // dmslmg + dmslmh must stay within the three source arrays, and dmslod must be large
            // enough to hold every block.
            for (; index < this.dmslmh; index = ((byte)(index + mumfwq.eyypbk(1)))) {
                this.dmslod[mumfwq.eyypbk(17) + index * mumfwq.eyypbk(7)] = this.dmslms[this.dmslmg + index];
                this.dmslod[mumfwq.eyypbk(17) + index * mumfwq.eyypbk(7) + mumfwq.eyypbk(1)] = this.dmslmt[this.dmslmg + index];
                this.dmslod[mumfwq.eyypbk(17) + index * mumfwq.eyypbk(7) + mumfwq.eyypbk(6)] = this.dmslmu[this.dmslmg + index];
            }
            // The length covers the header plus every entry block, so it matches the last byte
            // written by the loop.
            length = ((uint)(mumfwq.eyypbk(17) + (this.dmslmh) * mumfwq.eyypbk(7)));
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
            packet = this.dmslod;
        }
        
        /// <summary>
        /// Like sxycxm, but each entry is a pair from dmslmv and dmslmw with a stride of eyypbk(6),
        /// and a fixed three-byte trailer follows the entries.
        /// </summary>
        private void sxycxn(out byte[] packet, out uint length) {
            byte index = default(byte);
            this.dmslod[mumfwq.eyypbk(0)] = ((byte)(mumfwq.eyypbk(28)));
            this.dmslod[mumfwq.eyypbk(1)] = ((byte)(mumfwq.eyypbk(2261)));
            this.dmslod[mumfwq.eyypbk(6)] = ((byte)(mumfwq.eyypbk(0)));
            this.dmslod[mumfwq.eyypbk(7)] = ((byte)(mumfwq.eyypbk(5) + (this.dmslmh) * mumfwq.eyypbk(6)));
            this.dmslod[mumfwq.eyypbk(2)] = this.dmslmh;
            index = ((byte)(mumfwq.eyypbk(0)));
            for (; index < this.dmslmh; index = ((byte)(index + mumfwq.eyypbk(1)))) {
                this.dmslod[mumfwq.eyypbk(29) + index * mumfwq.eyypbk(6)] = this.dmslmv[this.dmslmg + index];
                this.dmslod[mumfwq.eyypbk(29) + index * mumfwq.eyypbk(6) + mumfwq.eyypbk(1)] = this.dmslmw[this.dmslmg + index];
            }
            // The trailer goes just past the last entry, at eyypbk(29) + dmslmh*eyypbk(6).
            this.dmslod[mumfwq.eyypbk(29) + (this.dmslmh) * mumfwq.eyypbk(6)] = ((byte)(mumfwq.eyypbk(0)));
            this.dmslod[mumfwq.eyypbk(29) + (this.dmslmh) * mumfwq.eyypbk(6) + mumfwq.eyypbk(1)] = ((byte)(mumfwq.eyypbk(110)));
            this.dmslod[mumfwq.eyypbk(29) + (this.dmslmh) * mumfwq.eyypbk(6) + mumfwq.eyypbk(6)] = ((byte)(mumfwq.eyypbk(0)));
            // For dmslmh = 1 this is eyypbk(8)+eyypbk(6), which covers the header, one pair and
            // the trailer.
            length = ((uint)(mumfwq.eyypbk(8) + (this.dmslmh) * mumfwq.eyypbk(6)));
            packet = this.dmslod;
            this.dmsloc = ((mumayd.apqkrk)(((int)(this.dmsloc)) + mumfwq.eyypbk(1)));
        }
        
        /// <summary>
        /// Unlike the other helpers, this does not step dmsloc forward. The state stays the same,
        /// so later calls keep reading data until dmslny is 0 and the code below picks the next
        /// state.
        /// </summary>
        private bool sxycxo(out byte[] packet, out uint length) {
            packet = null;
            length = ((uint)(mumfwq.eyypbk(0)));
            // A zero dmslnz means no data is buffered yet, so sxycwz is asked to fill dmslob; if
            // that fails, the call ends with packet null.
            if (this.dmslnz == 0) {
                if (!this.sxycwz()) {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            length = this.dmslnz;
            // At offset 0 the buffer itself is returned without copying; at any other offset the
            // length bytes from dmsloa are copied into a new array, so the packet starts at index
            // 0.
            if (this.dmsloa == 0) {
                packet = this.dmslob;
            }
            else {
                packet = new byte[((int)(length))];
                Buffer.BlockCopy(((System.Array)(this.dmslob)), this.dmsloa, ((System.Array)(packet)), mumfwq.eyypbk(0), ((int)(length)));
            }
            // Clearing dmslnz makes the next call fetch fresh data rather than hand back the same
            // bytes again.
            this.dmslnz = ((ushort)(mumfwq.eyypbk(0)));
            // This method never changes dmslny itself, so the state changes only when something
            // else has brought it to 0.
            if (this.dmslny == ((uint)(0))) {
                mumayd.apqkrj kind = this.dmslnt;
                // For kind eyypbk(6), the next state depends on whether dmslnu is still below
                // dmslnv; kind eyypbk(7) always moves to state eyypbk(77). Any other kind keeps
                // the current state.
                if (((int)(kind)) == mumfwq.eyypbk(6)) {
                    if (this.dmslnu < this.dmslnv) {
                        this.dmsloc = ((mumayd.apqkrk)(mumfwq.eyypbk(76)));
                    }
                    else {
                        this.dmsloc = ((mumayd.apqkrk)(mumfwq.eyypbk(77)));
                    }
                }
                else if (((int)(kind)) == mumfwq.eyypbk(7)) {
                    this.dmsloc = ((mumayd.apqkrk)(mumfwq.eyypbk(77)));
                }
            }
            return mumfwq.eyypbk(1) != 0;
        }
        
        /// <summary>
        /// Emits a header-only packet whose second byte is eyypbk(1807) plus the rolling counter
        /// dmslmn.
        /// </summary>
        private void sxycxp(out byte[] packet, out uint length) {
            this.dmslod[mumfwq.eyypbk(0)] = ((byte)(mumfwq.eyypbk(28)));
            this.dmslod[mumfwq.eyypbk(1)] = ((byte)(mumfwq.eyypbk(1807) + this.dmslmn));
            // The counter wraps back to eyypbk(0) once it reaches eyypbk(8), so the header byte
            // cycles through a fixed set of values.
            this.dmslmn = ((byte)(this.dmslmn + mumfwq.eyypbk(1)));
            if (this.dmslmn == mumfwq.eyypbk(8)) {
                this.dmslmn = ((byte)(mumfwq.eyypbk(0)));
            }
            length = ((uint)(mumfwq.eyypbk(6)));
            packet = this.dmslod;
            // Jumps straight to state eyypbk(37) instead of stepping forward by one.
            this.dmsloc = ((mumayd.apqkrk)(mumfwq.eyypbk(37)));
        }
        
        /// <summary>
        /// Creates dmslly from dmslne; the wrappers below depend on it, and a failed construction
        /// only shows up as the eyypbk(0)-based flag.
        /// </summary>
        private bool sxycxr() {
            try {
                this.dmslly = new mumaur(this.dmslne);
            }
            catch (System.Exception) {
                return mumfwq.eyypbk(0) != 0;
            }
            return mumfwq.eyypbk(1) != 0;
        }
        
        /// <summary>
        /// Catches every exception, so the caller cannot tell a thrown error from a real result
        /// equal to the fallback; a null dmslly also ends here.
        /// </summary>
        private mumawe sxycxs(bool flag) {
            mumawe result = ((mumawe)(mumfwq.eyypbk(0)));
            try {
                result = this.dmslly.qjvtvl(flag);
            }
            catch (System.Exception) {
                return ((mumawe)(mumfwq.eyypbk(0)));
            }
            return result;
        }
        
        /// <summary>
        /// Calls qjvtvm on dmslly and reports any exception through the eyypbk(0)-based flag.
        /// </summary>
        private bool sxycxt() {
            try {
                this.dmslly.qjvtvm();
            }
            catch (System.Exception) {
                return mumfwq.eyypbk(0) != 0;
            }
            return mumfwq.eyypbk(1) != 0;
        }
        
        private int sxycxu(byte[] data, int count) {
            int result = mumfwq.eyypbk(0);
            try {
                // qjvtvn takes an array of buffers, so the single data array is wrapped in a
                // one-element array.
                byte[][] buffers = new byte[mumfwq.eyypbk(1)][];
                buffers[mumfwq.eyypbk(0)] = data;
                result = this.dmslly.qjvtvn(buffers, count);
            }
            catch (System.Exception) {
                return mumfwq.eyypbk(0);
            }
            return result;
        }
        
        /// <summary>
        /// Passes the dmslno field together with count to qjvtvp and maps any exception to
        /// eyypbk(0).
        /// </summary>
        private int sxycxv(int count) {
            int result = mumfwq.eyypbk(0);
            try {
                result = this.dmslly.qjvtvp(this.dmslno, count);
            }
            catch (System.Exception) {
                return mumfwq.eyypbk(0);
            }
            return result;
        }
    }
}
