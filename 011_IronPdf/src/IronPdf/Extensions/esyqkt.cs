/*
 * Reverses the byte order of integers in place, either one value at a time or over a range of
 * short, int or long array elements, rewriting each element by splitting it into bytes, swapping
 * them end to end and recombining them. Other methods substitute each byte of a range through the
 * ularlr table, return one of two tables on request, and copy raw bytes between byte arrays and
 * long or int arrays with Buffer.BlockCopy. The two-argument methods pass start index 0 to their
 * three-argument forms. No fields are written, so calls need no particular order.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class esyqkt : IDisposable
    {
        #region Internal Encoding Methods

        /// <summary>
        /// Swaps bytes 0↔3 and 1↔2, so 0x11223344 becomes 0x44332211.
        /// </summary>
        public static void vgytgr(ref int fra)
        {
            byte num;
            byte[] array = new byte[4];
            array[0] = (byte)fra;
            array[1] = (byte)(fra >> 8);
            array[2] = (byte)(fra >> 16);
            array[3] = (byte)(fra >> 24);
            num = array[3];
            array[3] = array[0];
            array[0] = num;
            num = array[2];
            array[2] = array[1];
            array[1] = num;
            fra = array[0] & 0xFF;
            fra = fra + ((array[1] & 0xFF) << 8);
            fra = fra + ((array[2] & 0xFF) << 16);
            // No mask is needed because byte is unsigned; a high byte of 0x80 or more sets the
            // sign bit, so 0x000000FF turns into the negative 0xFF000000.
            fra = fra + (array[3] << 24);
        }

        /// <summary>
        /// This is the 64-bit form of the same swap: 0x0102030405060708 becomes 0x0807060504030201.
        /// </summary>
        private static void vgytgs(ref ulong value)
        {
            byte num;
            byte[] array = new byte[8];
            array[0] = (byte)value;
            array[1] = (byte)(value >> 8);
            array[2] = (byte)(value >> 16);
            array[3] = (byte)(value >> 24);
            array[4] = (byte)(value >> 32);
            array[5] = (byte)(value >> 40);
            array[6] = (byte)(value >> 48);
            array[7] = (byte)(value >> 56);
            num = array[7];
            array[7] = array[0];
            array[0] = num;
            num = array[6];
            array[6] = array[1];
            array[1] = num;
            num = array[5];
            array[5] = array[2];
            array[2] = num;
            num = array[4];
            array[4] = array[3];
            array[3] = num;
            value = array[0] & (ulong)0xFF;
            value = value + ((ulong)(array[1] & 0xFF) << 8);
            value = value + ((ulong)(array[2] & 0xFF) << 16);
            value = value + ((ulong)(array[3] & 0xFF) << 24);
            value = value + ((ulong)(array[4] & 0xFF) << 32);
            value = value + ((ulong)(array[5] & 0xFF) << 40);
            value = value + ((ulong)(array[6] & 0xFF) << 48);
            value = value + ((ulong)(array[7] & 0xFF) << 56);
        }

        /// <summary>
        /// isLong is checked first, so isShort only matters when isLong is false. The narrower
        /// paths keep only the low 16 or 32 bits of value.
        /// </summary>
        private static void vgytgt(ref ulong value, bool isLong, bool isShort)
        {
            if (isLong)
            {
                vgytgs(ref value);
                return;
            }
            if (isShort)
            {
                short num = (short)value;
                vgytgq(ref num);
                // Casting a negative short to ulong sign-extends it, so the upper 48 bits come
                // back set.
                value = (ulong)num;
                return;
            }
            int num2 = (int)value;
            vgytgr(ref num2);
            // This also sign-extends: value 0xFF swaps to the int 0xFF000000, which comes back as
            // 0xFFFFFFFFFF000000.
            value = (ulong)num2;
        }

        public static void vgytgv(short[] frg, int frh)
        {
            vgytgw(frg, 0, frh);
        }

        /// <summary>
        /// Swaps the two bytes of frk consecutive shorts from index frj, so 0x1234 becomes 0x3412.
        /// A range past the array end throws IndexOutOfRangeException partway through, leaving
        /// earlier elements already swapped.
        /// </summary>
        public static void vgytgw(short[] fri, int frj, int frk)
        {
            byte num;
            byte[] array = new byte[2];
            for (int i = 0; i < frk; i++)
            {
                array[0] = (byte)fri[frj];
                array[1] = (byte)(fri[frj] >> 8);
                num = array[1];
                array[1] = array[0];
                array[0] = num;
                fri[frj] = (short)(array[0] & 0xFF);
                // The cast can yield a negative short, such as -256 for 0xFF00; adding it to the
                // low byte still produces the intended bit pattern.
                fri[frj] += (short)((array[1] & 0xFF) << 8);
                frj++;
            }
        }

        public static void vgytgx(byte[] frl, int frm)
        {
            vgytgy(frl, 0, frm);
        }

        public static void vgytgz(int[] frq, int frr)
        {
            vgythb(frq, 0, frr);
        }

        public static void vgytha(long[] frs, int frt)
        {
            vgythc(frs, 0, frt);
        }

        /// <summary>
        /// Reverses four bytes per element over frw ints from index frv. A count of zero or less
        /// leaves the array unchanged.
        /// </summary>
        public static void vgythb(int[] fru, int frv, int frw)
        {
            byte num;
            byte[] array = new byte[4];
            for (int i = 0; i < frw; i++)
            {
                array[0] = (byte)fru[frv];
                array[1] = (byte)(fru[frv] >> 8);
                array[2] = (byte)(fru[frv] >> 16);
                array[3] = (byte)(fru[frv] >> 24);
                num = array[3];
                array[3] = array[0];
                array[0] = num;
                num = array[2];
                array[2] = array[1];
                array[1] = num;
                fru[frv] = array[0] & 0xFF;
                fru[frv] += (array[1] & 0xFF) << 8;
                fru[frv] += (array[2] & 0xFF) << 16;
                fru[frv] += array[3] << 24;
                frv++;
            }
        }

        /// <summary>
        /// Reverses eight bytes per element over frz longs from index fry.
        /// </summary>
        public static void vgythc(long[] frx, int fry, int frz)
        {
            byte num;
            byte[] array = new byte[8];
            for (int i = 0; i < frz; i++)
            {
                array[0] = (byte)frx[fry];
                array[1] = (byte)(frx[fry] >> 8);
                array[2] = (byte)(frx[fry] >> 16);
                array[3] = (byte)(frx[fry] >> 24);
                array[4] = (byte)(frx[fry] >> 32);
                array[5] = (byte)(frx[fry] >> 40);
                array[6] = (byte)(frx[fry] >> 48);
                array[7] = (byte)(frx[fry] >> 56);
                num = array[7];
                array[7] = array[0];
                array[0] = num;
                num = array[6];
                array[6] = array[1];
                array[1] = num;
                num = array[5];
                array[5] = array[2];
                array[2] = num;
                num = array[4];
                array[4] = array[3];
                array[3] = num;
                frx[fry] = array[0] & 0xFF;
                frx[fry] += (long)(array[1] & 0xFF) << 8;
                frx[fry] += (long)(array[2] & 0xFF) << 16;
                frx[fry] += (long)(array[3] & 0xFF) << 24;
                frx[fry] += (long)(array[4] & 0xFF) << 32;
                frx[fry] += (long)(array[5] & 0xFF) << 40;
                frx[fry] += (long)(array[6] & 0xFF) << 48;
                frx[fry] += (long)array[7] << 56;
                fry++;
            }
        }
        #endregion

        #region Split Encoding Methods

        public static void vgythd(double[] fsa, int fsb)
        {
            vgythe(fsa, 0, fsb);
        }

        public static void vgythf(byte[] fsf, int fsg)
        {
            vgythg(fsf, 0, fsg);
        }

        /// <summary>
        /// Replaces each byte in place with the entry of ularlr at that byte's value, over fsj
        /// bytes from offset fsi.
        /// </summary>
        public static void vgythg(byte[] fsh, int fsi, int fsj)
        {
            // Handles eight bytes per pass while more than eight remain. With exactly eight left,
            // this loop is skipped and the tail loop does all of them; for fsj = 20, two passes
            // leave 4 bytes for the tail.
            while (fsj > 8)
            {
                fsh[fsi] = ularlr[fsh[fsi]];
                fsh[fsi + 1] = ularlr[fsh[fsi + 1]];
                fsh[fsi + 2] = ularlr[fsh[fsi + 2]];
                fsh[fsi + 3] = ularlr[fsh[fsi + 3]];
                fsh[fsi + 4] = ularlr[fsh[fsi + 4]];
                fsh[fsi + 5] = ularlr[fsh[fsi + 5]];
                fsh[fsi + 6] = ularlr[fsh[fsi + 6]];
                fsh[fsi + 7] = ularlr[fsh[fsi + 7]];
                fsi += 8;
                fsj -= 8;
            }
            while (fsj-- > 0)
            {
                fsh[fsi] = ularlr[fsh[fsi]];
                fsi++;
            }
        }

        /// <summary>
        /// Returns the field's own array rather than a copy, so writes by the caller change the
        /// table that vgythg uses.
        /// </summary>
        public static byte[] vgythh(bool fsk)
        {
            return (!fsk) ? ularls : ularlr;
        }

        /// <summary>
        /// fsp is a byte offset, and the copy keeps the machine's native byte order.
        /// </summary>
        public static long[] vgythj(byte[] fso, int fsp, int fsq)
        {
            // Trailing bytes that do not fill a whole long are dropped: fsq = 20 gives 2 longs
            // from 16 bytes.
            int num = fsq / 8;
            long[] array = new long[num];
            Buffer.BlockCopy(fso, fsp, array, 0, num * 8);
            return array;
        }

        /// <summary>
        /// fss and fst count longs, so they are scaled by 8 into byte units, while fsv is already a
        /// byte offset; fss = 1 and fst = 2 copy source bytes 8 to 23.
        /// </summary>
        public static void vgythk(long[] fsr, int fss, int fst, byte[] fsu, int fsv)
        {
            Buffer.BlockCopy(fsr, fss * 8, fsu, fsv, fst * 8);
        }

        /// <summary>
        /// This is the same as the long version but scales by 4 for ints.
        /// </summary>
        public static void vgythl(int[] fsw, int fsx, int fsy, byte[] fsz, int fta)
        {
            Buffer.BlockCopy(fsw, fsx * 4, fsz, fta, fsy * 4);
        }
        #endregion
    }
}
