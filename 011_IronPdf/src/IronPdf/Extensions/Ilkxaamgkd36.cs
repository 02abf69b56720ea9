/*
 * Adapts untyped targets and a shared byte buffer to read and write calls. StreamAccessor passes
 * read, write, seek, close and length requests on to a System.IO.Stream after checking the
 * target's type. BufferedChannel sends its three read overrides to one copy-out routine and its
 * three write overrides to one copy-in routine. Both routines work on buffer state reached through
 * vevqec: the array aqgfjw, the cursor aqgfjy, the count aqgfjz and the limit aqgfjx. HeaderRecord
 * holds fixed sizes, record fields and a code chosen by a flag.
 */
using System;

namespace IronPdf.Extensions {
    internal struct HeaderRecord {
        public const Int32 FirstSize = 2;
        public const Int32 SecondSize = 2;
        public const Int32 ThirdSize = 0x04;
        public Int16 First;
        public Int16 Second;
        public UInt64 Value;
        public Int16 Third;
        public Int16 Fourth;
        /// <summary>
        /// Picks the argument by flag: true passes 37 to wxfbbf.ohecwr and false passes 8, and that
        /// call's result is returned unchanged.
        /// </summary>
        public static Int32 GetCode(Boolean flag) {
            switch (flag ? 0 : 1) {
            case 0: return wxfbbf.ohecwr(0x0025 /* 37 */);
            default: return wxfbbf.ohecwr(0x0008 /* 8 */);
            }
        }
    }
    /// <summary>
    /// Every method casts the object target to System.IO.Stream and throws ArgumentException when
    /// it is not one, so callers may pass any object but only streams are served.
    /// </summary>
    internal sealed class StreamAccessor {
        public Int32 Read(Object target, Byte[] buffer, Int32 offset, Int32 count) {
            System.IO.Stream stream = target as System.IO.Stream;
            if ((target is System.IO.Stream) ? false : true) {
                throw new ArgumentException(wxfbbi.ohecxb("", 62570));
            }
            return stream.Read(buffer, offset, count);
        }
        public void Write(Object target, Byte[] buffer, Int32 offset, Int32 count) {
            System.IO.Stream stream = target as System.IO.Stream;
            if ((target is System.IO.Stream) ? false : true) {
                throw new ArgumentException(wxfbbi.ohecxb("", 60756));
            }
            stream.Write(buffer, offset, count);
        }
        public Int64 Seek(Object target, Int64 position, System.IO.SeekOrigin origin) {
            // A position of -1 is answered with -1 before the type check, so this call neither
            // seeks nor throws even when target is not a stream.
            if (position == -1L) {
                return -1L;
            }
            System.IO.Stream stream = target as System.IO.Stream;
            if ((target is System.IO.Stream) ? false : true) {
                throw new ArgumentException(wxfbbi.ohecxb("", 60950));
            }
            return stream.Seek(position, origin);
        }
        public void Close(Object target) {
            System.IO.Stream stream = target as System.IO.Stream;
            if ((target is System.IO.Stream) ? false : true) {
                throw new ArgumentException(wxfbbi.ohecxb("", 60866));
            }
            stream.Close();
        }
        public Int64 GetLength(Object target) {
            System.IO.Stream stream = target as System.IO.Stream;
            if ((target is System.IO.Stream) ? false : true) {
                throw new ArgumentException(wxfbbi.ohecxb("", 61243));
            }
            return stream.Length;
        }
    }
    internal sealed class BufferedChannel : wxewcg {
        public BufferedChannel(wxewcf owner, wxewbi info, String name) : base(owner, info, name) {
        }
        public override Boolean rqebfy() {
            return wxfbbf.ohecwr(0x0001 /* 1 */) != 0;
        }
        public override Boolean xkbaqk {
            get {
                return wxfbbf.ohecwr(0x0001 /* 1 */) != 0;
            }
        }
        public override Boolean xkbaql {
            get {
                return wxfbbf.ohecwr(0x0001 /* 1 */) != 0;
            }
        }
        public override Boolean uevaen(Byte[] buffer, Int32 offset, Int32 count, Int16 flags) {
            return ReadFromBuffer(buffer, offset, count, flags);
        }
        public override Boolean uevaeo(Byte[] buffer, Int32 offset, Int32 count, Int16 flags) {
            return ReadFromBuffer(buffer, offset, count, flags);
        }
        public override Boolean uevaep(Byte[] buffer, Int32 offset, Int32 count, Int16 flags) {
            return ReadFromBuffer(buffer, offset, count, flags);
        }
        public override Boolean uevaer(Byte[] buffer, Int32 offset, Int32 count, Int16 flags) {
            return WriteToBuffer(buffer, offset, count, flags);
        }
        public override Boolean uevaes(Byte[] buffer, Int32 offset, Int32 count, Int16 flags) {
            return WriteToBuffer(buffer, offset, count, flags);
        }
        public override Boolean uevaet(Byte[] buffer, Int32 offset, Int32 count, Int16 flags) {
            return WriteToBuffer(buffer, offset, count, flags);
        }
        /// <summary>
        /// Skips whole units of aqgfjv bytes: with items 3 and aqgfjv 4, the cursor aqgfjy moves
        /// forward 12 and aqgfjz drops by 12.
        /// </summary>
        public override Boolean jlsamj(Int32 items) {
            vevqec.aqgfjy += items * vevqec.aqgfjv;
            vevqec.aqgfjz -= items * vevqec.aqgfjv;
            return wxfbbf.ohecwr(0x0001 /* 1 */) != 0;
        }
        private Boolean WriteToBuffer(Byte[] source, Int32 offset, Int32 count, Int16 flags) {
            // Copies in pieces that never push aqgfjz past aqgfjx. With aqgfjx 100, aqgfjz 90 and
            // count 25, the first piece is 10 bytes, aqgfjz reaches 100 and vevqec.dsgeux() is
            // called. If that call returns false, the write ends with false; if it returns true,
            // the remaining 15 bytes go round the loop again.
            while (count > wxfbbf.ohecwr(0x0000 /* 0 */)) {
                Int32 chunk = count;
                if (vevqec.aqgfjz + chunk > vevqec.aqgfjx) {
                    chunk = vevqec.aqgfjx - vevqec.aqgfjz;
                }
                System.Buffer.BlockCopy(source, offset, vevqec.aqgfjw, vevqec.aqgfjy, chunk);
                offset += chunk;
                count -= chunk;
                vevqec.aqgfjy += chunk;
                vevqec.aqgfjz += chunk;
                if (vevqec.aqgfjz >= vevqec.aqgfjx && !vevqec.dsgeux()) {
                    return wxfbbf.ohecwr(0x0000 /* 0 */) != 0;
                }
            }
            return wxfbbf.ohecwr(0x0001 /* 1 */) != 0;
        }
        private Boolean ReadFromBuffer(Byte[] target, Int32 offset, Int32 count, Int16 flags) {
            // Copies either all count bytes or none. When aqgfjz is less than count, wxewcf.dsgeyt
            // is called with aqgfjq as its only argument, and false is returned with the cursor
            // and count unchanged.
            if (vevqec.aqgfjz < count) {
                Object[] arguments = new Object[wxfbbf.ohecwr(0x0001 /* 1 */)];
                arguments[wxfbbf.ohecwr(0x0000 /* 0 */)] = vevqec.aqgfjq;
                wxewcf.dsgeyt(vevqec, vevqec.aqgfka, vevqec.aqgfjl, wxfbbi.ohecxb("", 58757), arguments);
                return wxfbbf.ohecwr(0x0000 /* 0 */) != 0;
            }
            // The cursor moves forward by count and aqgfjz drops by count, so their sum is the
            // same after a read as before it.
            System.Buffer.BlockCopy(vevqec.aqgfjw, vevqec.aqgfjy, target, offset, count);
            vevqec.aqgfjz -= count;
            vevqec.aqgfjy += count;
            return wxfbbf.ohecwr(0x0001 /* 1 */) != 0;
        }
    }
}
