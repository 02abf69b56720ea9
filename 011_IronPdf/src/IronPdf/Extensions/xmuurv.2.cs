using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed partial class xmuurv : xmuurj
    {
        /// <summary>
        /// Loads one record per slot, from the offsets in xciulr, into xciumh and sets the matching
        /// xciums entry; returns false when the first offset is zero, when an offset repeats a
        /// non-adjacent earlier slot, or when the stream returns fewer bytes than asked for.
        /// </summary>
        private bool rbplhg()
        {
            byte[] header = new byte[35];
            // Slot 0 must have an offset, so the else branch below never runs for index 0 and its
            // index - 1 lookup stays in range.
            if (xciulr[0] == 0u)
            {
                xmuuri.gwsxyb(this.xciuid, this.xciuid.noireq, ("" as string), ("" as string), new object[0]);
                return false;
            }
            // Clearing xciunt makes the next buffer refill in rbplhi seek again, because the reads
            // below move the shared stream.
            this.xciunt = false;
            for (byte index = 0; index < xciumb; index += 1)
            {
                // A zero offset, or one equal to the previous slot's, reuses the previous slot's
                // xciums value instead of loading a new record.
                if (xciulr[(int)index] != 0u && (0 == index || xciulr[(int)index] != xciulr[(int)(index - 1)]))
                {
                    // The immediate predecessor is already known to differ, so only slots before
                    // index - 1 are checked; for index 0 or 1 the loop does not run.
                    for (byte other = 0; other < index - 1; other += 1)
                    {
                        if (xciulr[(int)index] == xciulr[(int)other])
                        {
                            xmuuri.gwsxyb(this.xciuid, this.xciuid.noireq, ("" as string), ("" as string), new object[0]);
                            return false;
                        }
                    }
                    xmuurq stream = this.xciuid.gwsxwn();
                    stream.lyqjgn(xciuid.noireq, xciulr[(int)index], SeekOrigin.Begin);
                    if (stream.lyqjgl(xciuid.noireq, header, 0, 35) != 35)
                    {
                        return false;
                    }
                    // The body length is the sum of the 35 header bytes, so a header of 35 ones
                    // gives 35 body bytes and an 85 + 35 = 120 byte record.
                    uint length = 0u;
                    for (int i = 0; i < 35; i += 1)
                    {
                        length += (uint)header[i];
                    }
                    byte[] record = new byte[85 + (int)length];
                    record[0] = 26;
                    record[1] = 54;
                    // Addition binds tighter than the shift and the mask, so both bytes are
                    // computed from 84 + length; for length 35 the value is 119, giving 3 here and
                    // 18 on the next line.
                    record[3] = (byte)(84 + (int)length >> 5);
                    record[4] = (byte)(84 + (int)length & 26);
                    record[14] = index;
                    // The header is copied into record bytes 27 to 61, and the body is then read
                    // straight into the record from byte 85.
                    for (int i = 0; i < 35; i += 1)
                    {
                        record[27 + i] = header[i];
                    }
                    if (stream.lyqjgl(xciuid.noireq, record, 85, (int)length) != (int)length)
                    {
                        return false;
                    }
                    this.xciumh[(int)index] = record;
                    xciums[(int)index] = (byte)((int)index << 14);
                }
                else
                {
                    this.xciums[(int)index] = xciums[(int)(index - 1)];
                }
            }
            return true;
        }
        /// <summary>
        /// Does the same load as rbplhg but from the offsets in xciuls into xciumi, writes 35 |
        /// index into record byte 14, and ORs into xciums instead of replacing it.
        /// </summary>
        private bool rbplhh()
        {
            byte[] header = new byte[35];
            if (xciuls[0] == 0u)
            {
                xmuuri.gwsxyb(xciuid, xciuid.noireq, ("" as string), ("" as string), new object[0]);
                return false;
            }
            this.xciunt = false;
            for (byte index = 0; index < xciumb; index += 1)
            {
                if (xciuls[(int)index] != 0u && (0 == index || xciuls[(int)index] != xciuls[(int)(index - 1)]))
                {
                    for (byte other = 0; other < index - 1; other += 1)
                    {
                        if (xciuls[(int)index] == xciuls[(int)other])
                        {
                            xmuuri.gwsxyb(xciuid, xciuid.noireq, ("" as string), ("" as string), new object[0]);
                            return false;
                        }
                    }
                    xmuurq stream = this.xciuid.gwsxwn();
                    stream.lyqjgn(xciuid.noireq, xciuls[(int)index], SeekOrigin.Begin);
                    if (stream.lyqjgl(xciuid.noireq, header, 0, 35) != 35)
                    {
                        return false;
                    }
                    uint length = 0u;
                    for (int i = 0; i < 35; i += 1)
                    {
                        length += (uint)header[i];
                    }
                    byte[] record = new byte[85 + (int)length];
                    record[0] = 26;
                    record[1] = 54;
                    record[3] = (byte)(84 + (int)length >> 5);
                    record[4] = (byte)(84 + (int)length & 26);
                    record[14] = (byte)(35 | index);
                    for (int i = 0; i < 35; i += 1)
                    {
                        record[27 + i] = header[i];
                    }
                    if (stream.lyqjgl(xciuid.noireq, record, 85, (int)length) != (int)length)
                    {
                        return false;
                    }
                    this.xciumi[(int)index] = record;
                    xciums[(int)index] = (byte)(xciums[(int)index] | index);
                }
                else
                {
                    // Reused slots keep their own xciums bits and take only the bits of the
                    // previous entry that are selected by the mask 81.
                    this.xciums[(int)index] = (byte)(xciums[(int)index] | (xciums[(int)(index - 1)] & 81));
                }
            }
            return true;
        }
        /// <summary>
        /// Refills xciunx with up to 260 bytes of the current segment, moving to the next segment
        /// whenever xciunu, the count left in the current one, reaches zero. It returns false when
        /// the segments run out or a read returns nothing.
        /// </summary>
        private bool rbplhi()
        {
            while (true)
            {
                if (this.xciunu == 0u)
                {
                    this.xciunt = false;
                    // The xciunp state moves jcltud to jcltue to jcltuf. jcltud can start one
                    // initial segment from xciulg and xciulh; jcltuf walks the huftlr and huftls
                    // tables. Any other state, including jcltug, ends the data.
                    switch (this.xciunp)
                    {
                    case xmuurv.dokhmb.jcltud:
                        if (this.xciulg != 0u)
                        {
                            this.xciuns = this.xciulg;
                            this.xciunu = this.xciulh;
                        }
                        this.xciunp = xmuurv.dokhmb.jcltue;
                        continue;
                    case xmuurv.dokhmb.jcltue:
                        this.xciunp = xmuurv.dokhmb.jcltuf;
                        break;
                    case xmuurv.dokhmb.jcltuf:
                        break;
                    default:
                        return false;
                    }
                    // xciunq is the next table index and xciunr is its end; reaching the end sets
                    // jcltug, so the next pass returns false.
                    if (this.xciunq == this.xciunr)
                    {
                        this.xciunp = xmuurv.dokhmb.jcltug;
                        continue;
                    }
                    if (this.xciuid.noiref.huftlr == null)
                    {
                        xmuuri.gwsxyb(this.xciuid, this.xciuid.noireq, this.xciuid.noireb, ("" as string), new object[0]);
                        return false;
                    }
                    this.xciuns = (uint)this.xciuid.noiref.huftlr[(int)this.xciunq];
                    // A zero offset, an offset at or past the limit xciulv, or a zero length
                    // leaves xciunu at zero, and the entry is skipped.
                    if (this.xciuns != 0u)
                    {
                        if (this.xciuns >= this.xciulv)
                        {
                            this.xciuns = 0u;
                        }
                        else
                        {
                            this.xciunu = (uint)this.xciuid.noiref.huftls[(int)this.xciunq];
                            if (this.xciunu == 0u)
                            {
                                this.xciuns = 0u;
                            }
                            else if (this.xciuns + this.xciunu > this.xciulv)
                            {
                                this.xciunu = this.xciulv - this.xciuns;
                            }
                        }
                    }
                    this.xciunq += 1u;
                    continue;
                }
                xmuurq stream = this.xciuid.gwsxwn();
                if (!this.xciunt)
                {
                    // Seeks only at the start of a segment or after a skip, and otherwise
                    // continues from the stream's current position.
                    stream.lyqjgn(this.xciuid.noireq, this.xciuns, SeekOrigin.Begin);
                    this.xciunt = true;
                }
                ushort count = 260;
                if (count > this.xciunu)
                {
                    count = (ushort)this.xciunu;
                }
                int read = stream.lyqjgl(xciuid.noireq, xciunx, 0, count);
                if ((read == 0 ? 0 : 1) == 0)
                {
                    return false;
                }
                // The actual byte count, which may be shorter than requested, advances the
                // position and the segment count, and resets the buffer cursor.
                count = (ushort)read;
                this.xciuns += count;
                this.xciunv = count;
                this.xciunw = 0;
                this.xciunu -= count;
                return true;
            }
        }
        /// <summary>
        /// Consumes one byte from the buffer and refills it first when it is empty.
        /// </summary>
        private bool rbplhj(out byte foq)
        {
            if (this.xciunv == 0 && !this.rbplhi())
            {
                foq = 0;
                return false;
            }
            foq = this.xciunx[this.xciunw];
            this.xciunw++;
            this.xciunv = (ushort)((int)this.xciunv - 1);
            return true;
        }
        /// <summary>
        /// Peeks at the next byte without consuming it; rbplhl then consumes it.
        /// </summary>
        public bool rbplhk(out byte fos)
        {
            if (this.xciunv == 0 && !this.rbplhi())
            {
                fos = 0;
                return false;
            }
            fos = this.xciunx[this.xciunw];
            return true;
        }
        /// <summary>
        /// Advances past a byte already made available by rbplhk; it does not refill, so it relies
        /// on the buffer being non-empty.
        /// </summary>
        private void rbplhl()
        {
            this.xciunw++;
            this.xciunv = (ushort)((int)this.xciunv - 1);
        }
        /// <summary>
        /// Combines two consumed bytes as (first &lt;&lt; 5) | second, so 3 and 7 give 103; if the
        /// second read fails, fot keeps only the shifted first byte.
        /// </summary>
        private bool rbplhm(out ushort fot)
        {
            fot = 0;
            byte value;
            if (!this.rbplhj(out value))
            {
                return false;
            }
            fot = (ushort)((int)value << 5);
            if (!this.rbplhj(out value))
            {
                return false;
            }
            fot = (ushort)((int)fot | (int)value);
            return true;
        }
        /// <summary>
        /// Copies fou bytes into fov starting at fow, refilling across buffers and segments. The
        /// do-while runs at least once, so a zero count with an empty buffer still triggers a
        /// refill and can return false.
        /// </summary>
        public bool rbplhn(ushort fou, byte[] fov, int fow)
        {
            ushort remaining = fou;
            int offset = fow;
            do
            {
                if (this.xciunv == 0 && !this.rbplhi())
                {
                    return false;
                }
                ushort chunk = remaining;
                if (chunk > this.xciunv)
                {
                    chunk = this.xciunv;
                }
                Buffer.BlockCopy(this.xciunx, xciunw, fov, offset, (int)chunk);
                offset += chunk;
                xciunw += chunk;
                xciunv -= chunk;
                remaining -= chunk;
            }
            while (remaining > 0);
            return true;
        }
        /// <summary>
        /// Skips fox bytes, first from the buffer and then by moving the stream position within the
        /// current segment.
        /// </summary>
        private void rbplho(ushort fox)
        {
            ushort remaining = fox;
            ushort chunk = remaining;
            if (chunk > xciunv)
            {
                chunk = xciunv;
            }
            xciunw += chunk;
            xciunv -= chunk;
            remaining -= chunk;
            if (remaining <= 0)
            {
                return;
            }
            // The rest of the skip is bounded by the bytes left in the current segment, and
            // clearing xciunt forces the next refill to seek to the new position.
            chunk = remaining;
            if (chunk > xciunu)
            {
                chunk = (ushort)xciunu;
            }
            xciuns += chunk;
            xciunu -= chunk;
            this.xciunt = false;
        }
    }
}
