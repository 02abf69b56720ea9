/*
 * Builds a binary record in an in-memory stream, writing every multi-byte number most significant
 * byte first whatever the host byte order. Each write method returns the number of bytes it added,
 * so callers build a record's size by summing the results of the smaller writers. Integer and
 * float writers all pass through one byte-reversing helper. Scaled writers clamp a double,
 * multiply it and round it to an integer. Several structure writers reserve an offset table, write
 * their sections after it, then seek back to fill the table with offsets measured from two bytes
 * before their start, and finally return to the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class ofouyz : IDisposable
    {
        /// <summary>
        /// Single buffer for all output. Offset-table writers move its Position backwards to patch
        /// earlier bytes, so any write lands at the current Position, which is not always the end.
        /// </summary>
        private readonly MemoryStream qfnbxe;
        /// <summary>
        /// Set by the first Dispose call so that later calls return at once and the stream is
        /// disposed only once.
        /// </summary>
        private bool qfnbxf;

        public ofouyz()
        {
            qfnbxe = new MemoryStream();
        }

        /// <summary>
        /// Uses Length, not Position, so the value counts up to the furthest byte ever written even
        /// while Position is parked inside an offset table being patched.
        /// </summary>
        public uint qfdbud
        {
            get { return (uint)qfnbxe.Length; }
        }

        /// <summary>
        /// MemoryStream.ToArray copies the whole buffer from offset zero up to Length, whatever the
        /// current Position.
        /// </summary>
        public byte[] xvatbl()
        {
            return qfnbxe.ToArray();
        }

        /// <summary>
        /// Later writes overwrite existing bytes from this point on. This is how callers can go
        /// back and patch headers.
        /// </summary>
        public void xvatbm(int position)
        {
            qfnbxe.Position = position;
        }

        /// <summary>
        /// Copies the bytes in their given order with no reordering or length prefix.
        /// </summary>
        public int xvatbn(byte[] bytes)
        {
            qfnbxe.Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// Each element goes through the 2-byte big-endian writer, so three values add six bytes
        /// and the method returns 6.
        /// </summary>
        public int xvatbo(ushort[] values)
        {
            for (var i = 0; i < values.Length; i++)
                xvatde(values[i]);
            return values.Length * 2;
        }

        public int xvatbp(short[] values)
        {
            for (var i = 0; i < values.Length; i++)
                xvatdf(values[i]);
            return values.Length * 2;
        }

        public int xvatbq(uint[] values)
        {
            for (var i = 0; i < values.Length; i++)
                xvatdg(values[i]);
            return values.Length * 4;
        }

        public int xvatbr(int[] values)
        {
            for (var i = 0; i < values.Length; i++)
                xvatdh(values[i]);
            return values.Length * 4;
        }

        public int xvatbs(ulong[] values)
        {
            for (var i = 0; i < values.Length; i++)
                xvatdi(values[i]);
            return values.Length * 8;
        }

        /// <summary>
        /// Writes count zero bytes. A zero or negative count writes nothing, but the count is still
        /// returned as given.
        /// </summary>
        public int xvatbt(int count)
        {
            for (var i = 0; i < count; i++)
                qfnbxe.WriteByte((byte)0);
            return count;
        }

        /// <summary>
        /// Pads Position to the next multiple of four. At position 10, 10 % 4 = 2 gives len 2, so
        /// two zeros are written. At 12, len is 4 and is treated as no padding.
        /// </summary>
        public int xvatbu()
        {
            var len = 4 - (int)qfnbxe.Position % 4;
            return xvatbt(len >= 4 ? 0 : len);
        }

        public void Dispose()
        {
            xvatby(true);
        }

        /// <summary>
        /// Callers pass the address of a local value. On a little-endian host the bytes are emitted
        /// last to first, so the ushort 0x1234, held in memory as 34 12, is written as 12 34. On a
        /// big-endian host, memory order is already the wanted order.
        /// </summary>
        private unsafe int xvatbv(byte* data, int length)
        {
            if (BitConverter.IsLittleEndian)
            {
                for (var i = length - 1; i >= 0; i--)
                    qfnbxe.WriteByte(data[i]);
                return length;
            }

            xvatbw(data, length);
            return length;
        }

        /// <summary>
        /// Copies length bytes from data in memory order. The big-endian branch of xvatbv relies on
        /// this.
        /// </summary>
        private unsafe int xvatbw(byte* data, int length)
        {
            for (var i = 0; i < length; i++)
                qfnbxe.WriteByte(data[i]);
            return length;
        }

        /// <summary>
        /// Disposes the stream only when called with disposing true. The flag still marks the
        /// object as disposed either way.
        /// </summary>
        private void xvatby(bool disposing)
        {
            if (qfnbxf) return;

            if (disposing && qfnbxe != null)
                qfnbxe.Dispose();
            qfnbxf = true;
        }

        /// <summary>
        /// Writes a ushort type code and two zero bytes, then 4-byte scaled values whose count
        /// depends on the type: 0 gives one, 1 gives three, 2 gives four, 3 gives five and 4 gives
        /// seven. Types above 4 write only the 4-byte header. For example, type 2 returns 4 + 4×4 =
        /// 20.
        /// </summary>
        public int xvatcb(ofouyv shape)
        {
            var type = shape.caocck;
            var size = xvatde(type);
            size += xvatbt(2);
            if (type <= 4)
                size += xvatdm(shape.caocck);
            if (type > 0 && type <= 4)
            {
                size += xvatdm(shape.caoccl);
                size += xvatdm(shape.caoccm);
            }

            if (type > 1 && type <= 4)
                size += xvatdm(shape.caoccn);
            if (type > 2 && type <= 4)
                size += xvatdm(shape.caocco);
            if (type == 4)
            {
                size += xvatdm(shape.caoccp);
                size += xvatdm(shape.caoccq);
            }

            return size;
        }

        /// <summary>
        /// Writes the tag as a uint plus four zero bytes, then hands the item to one of two subtype
        /// writers by tag. Any other tag throws ofouzc after those eight header bytes are already
        /// in the stream.
        /// </summary>
        public int xvatcc(ofouys item)
        {
            var size = xvatdg(item.sjaxkn);
            size += xvatbt(4);
            var tag = item.sjaxkn;
            if (tag == ofoxdg.ryfcoj(2178))
                return size + xvatcd((ofouyt) item);
            if (tag == ofoxdg.ryfcoj(2179))
                return size + xvatce((ofouyx) item);
            throw new ofouzc($"Tag 0x{item.sjaxkn:x} is not handled for intasking");
        }

        /// <summary>
        /// After a ushort code and two zero bytes, writes 4-byte floats by code: 0 writes four
        /// floats, 1 and 2 write five, any other code writes three. Code 0 thus returns 4 + 16 =
        /// 20.
        /// </summary>
        public int xvatcd(ofouyt item)
        {
            var size = xvatde(item.oqqtof);
            size += xvatbt(2);
            if (item.oqqtof == 0 || item.oqqtof == 1)
                size += xvatdk(item.oqqtof);
            size += xvatdk(item.oqqtog);
            size += xvatdk(item.oqqtoh);
            size += xvatdk(item.oqqtoi);
            if (item.oqqtof == 1 || item.oqqtof == 2)
                size += xvatdk(item.oqqtoj);
            if (item.oqqtof == 2)
                size += xvatdk(item.oqqtok);

            return size;
        }

        /// <summary>
        /// Writes a uint count, then each float as 4 bytes. Three values give 4 + 12 = 16 bytes.
        /// </summary>
        public int xvatce(ofouyx item)
        {
            var size = xvatdg((uint) item.kdhsod.Length);
            float value;

            for (var i = 0; i < item.kdhsod.Length; i++)
            {
                value = item.kdhsod[i];
                size += xvatdk(value);
            }

            return size;
        }

        /// <summary>
        /// Each component is scaled, offset and clamped through ofoumw.epfkeo and then cast to one
        /// byte. The returned size is therefore the component count.
        /// </summary>
        public int xvatcf(ofovay color)
        {
            foreach (var value in color.qpkwvz)
                xvatdd((byte) ofoumw.epfkeo(value * ofoxdg.aycs(0) + ofoxdg.aycs(41), ofoxdg.aycs(12), ofoxdg.aycs(0)));
            return color.qpkwvz.Length;
        }

        /// <summary>
        /// Same scaling as xvatcf but stored as 2-byte unsigned values. The size is twice the
        /// component count.
        /// </summary>
        public int xvatcg(ofovay color)
        {
            foreach (var value in color.qpkwvz)
                xvatde((ushort) ofoumw.epfkeo(value * ofoxdg.aycs(383) + ofoxdg.aycs(41), ofoxdg.aycs(12), ofoxdg.aycs(383)));
            return color.qpkwvz.Length * 2;
        }

        /// <summary>
        /// Writes the raw name bytes and zero-fills them up to a fixed field width. Kinds 1 and 2
        /// then write their kind byte and three zero bytes before the body, while kind 0 goes
        /// straight to its body. Other kinds throw after the name field has been written.
        /// </summary>
        public int xvatch(ofovav method)
        {
            var size = xvatbn(method.vssqeh);
            size += xvatbt(ofoxdg.ryfcoj(35) - method.vssqeh.Length);
            int kind = method.vssqeh;
            switch (kind)
            {
                case 0:
                    return size + xvatck(method);
                case 1:
                    size += xvatdd(1);
                    size += xvatbt(3);
                    return size + xvatci(method);
                case 2:
                    size += xvatdd(2);
                    size += xvatbt(3);
                    return size + xvatcj(method);
                default:
                    throw new ofouzc($"Handling for method type '{method.vssqeh}' not yet implemented");
            }
        }

        /// <summary>
        /// Writes the nine matrix fields in a fixed order, either as raw 4-byte floats or as 4-byte
        /// scaled integers through xvatdm. Both modes therefore add 36 bytes.
        /// </summary>
        public int xvatcl(ofowhp matrix, bool asFloat)
        {
            var size = 0;
            if (asFloat)
            {
                size += xvatdk(matrix.mdbppn);
                size += xvatdk(matrix.mdbppr);
                size += xvatdk(matrix.mdbppv);
                size += xvatdk(matrix.mdbppo);
                size += xvatdk(matrix.mdbpps);
                size += xvatdk(matrix.mdbppw);
                size += xvatdk(matrix.mdbppp);
                size += xvatdk(matrix.mdbppt);
                size += xvatdk(matrix.mdbppx);
            }
            else
            {
                size += xvatdm(matrix.mdbppn);
                size += xvatdm(matrix.mdbppr);
                size += xvatdm(matrix.mdbppv);
                size += xvatdm(matrix.mdbppo);
                size += xvatdm(matrix.mdbpps);
                size += xvatdm(matrix.mdbppw);
                size += xvatdm(matrix.mdbppp);
                size += xvatdm(matrix.mdbppt);
                size += xvatdm(matrix.mdbppx);
            }

            return size;
        }

        /// <summary>
        /// The outer loop runs over x up to udwimg and the inner loop over y up to udwimf, reading
        /// [y, x], so values come out column by column. Every value takes 4 bytes, so a matrix of
        /// six cells adds 24.
        /// </summary>
        public int xvatcm(in ofouwz<float> matrix, bool asFloat)
        {
            var size = 0;
            for (var x = 0; x < matrix.udwimg; x++)
            for (var y = 0; y < matrix.udwimf; y++)
            {
                if (asFloat)
                    size += xvatdk(matrix[y, x]);
                else size += xvatdm(matrix[y, x]);
            }

            return size;
        }

        /// <summary>
        /// Reads dimension 1 in the outer loop, so a 2×2 array {{a,b},{c,d}} is written in the
        /// order a, c, b, d.
        /// </summary>
        public int xvatcn(float[,] matrix, bool asFloat)
        {
            var size = 0;
            for (var x = 0; x < matrix.GetLength(1); x++)
            for (var y = 0; y < matrix.GetLength(0); y++)
            {
                if (asFloat)
                    size += xvatdk(matrix[y, x]);
                else size += xvatdm(matrix[y, x]);
            }

            return size;
        }

        /// <summary>
        /// Three coordinates of 4 bytes each, so 12 bytes in either mode.
        /// </summary>
        public int xvatco(ofowht point, bool asFloat)
        {
            var size = 0;
            if (asFloat)
            {
                size += xvatdk(point.rkjito);
                size += xvatdk(point.rkjitp);
                size += xvatdk(point.rkjitq);
            }
            else
            {
                size += xvatdm(point.rkjito);
                size += xvatdm(point.rkjitp);
                size += xvatdm(point.rkjitq);
            }

            return size;
        }

        /// <summary>
        /// Each value takes 4 bytes in either mode. An empty array writes nothing and returns 0.
        /// </summary>
        public int xvatcp(float[] values, bool asFloat)
        {
            var size = 0;
            for (var i = 0; i < values.Length; i++)
                if (asFloat)
                    size += xvatdk(values[i]);
                else size += xvatdm(values[i]);
            return size;
        }

        /// <summary>
        /// The 8-byte header holds the type as a uint, the same type cut to a ushort, and a second
        /// field as a ushort. The type is compared against a threshold code. Above it, three codes
        /// are accepted, one of which only adds two zero bytes. At or below it, two codes are
        /// accepted. Any other type throws after the header is written.
        /// </summary>
        public int xvatcq(ofouzn item)
        {
            var size = xvatdg(item.lsliqp);
            size += xvatde((ushort) item.lsliqp);
            size += xvatde((ushort) item.lsliqq);
            var type = item.lsliqp;
            if (type > (uint) ofoxdg.ryfcoj(2182))
            {
                if (type == ofoxdg.ryfcoj(2184))
                    return size + xvatbt(2);
                if (type == ofoxdg.ryfcoj(2185))
                    return size + xvatcs((ofouzm) item);
                if (type == ofoxdg.ryfcoj(2186))
                    return size + xvatcr((ofouzk) item);
                throw new ofouzc($"Handling for hexadecimal string of type '{item.lsliqp}' not yet implemented");
            }

            if (type == ofoxdg.ryfcoj(2183))
                return size + xvatbt(2);
            if (type == ofoxdg.ryfcoj(2182))
                return size + xvatct((ofouzj) item);
            throw new ofouzc($"Handling for hexadecimal string of type '{item.lsliqp}' not yet implemented");
        }

        /// <summary>
        /// Writes the same data twice as 4-byte floats: first through the matrix writer, then
        /// through the array writer. The result is the sum of both.
        /// </summary>
        public int xvatcs(ofouzm item)
        {
            return xvatcm(item.aphnlt, true) +
                   xvatcp(item.aphnlt, true);
        }

        public int xvatct(ofouzj item)
        {
            return xvatch(item.eyewdo);
        }

        /// <summary>
        /// Writes six ushort fields, from year down to second, for 12 bytes in all. Fractions of a
        /// second are not stored.
        /// </summary>
        public int xvatcu(DateTime date)
        {
            return xvatde((ushort) date.Year)
                   + xvatde((ushort) date.Month)
                   + xvatde((ushort) date.Day)
                   + xvatde((ushort) date.Hour)
                   + xvatde((ushort) date.Minute)
                   + xvatde((ushort) date.Second);
        }

        /// <summary>
        /// Clamps each of the three parts into a range, shifts each into its own bit field and ORs
        /// them into one int. The result is written as 4 big-endian bytes.
        /// </summary>
        public int xvatcv(in ofovbh version)
        {
            var year = ofoumw.epfkeo(version.atamfv, 0, ofoxdg.ryfcoj(25));
            var mon = ofoumw.epfkeo(version.atamfw, 0, ofoxdg.ryfcoj(46));
            var day = ofoumw.epfkeo(version.atamfx, 0, ofoxdg.ryfcoj(46));
            var lng = (year << ofoxdg.ryfcoj(85)) | (mon << ofoxdg.ryfcoj(41)) | (day << ofoxdg.ryfcoj(35));
            return xvatdh(lng);
        }

        public int xvatcw(ofowht point)
        {
            return xvatdm(point.rkjito) + xvatdm(point.rkjitp) + xvatdm(point.rkjitq);
        }

        /// <summary>
        /// Four uints for 16 bytes.
        /// </summary>
        public int xvatcx(in ofovbc rect)
        {
            return xvatdg(rect.cawgby) + xvatdg(rect.cawgbz) + xvatdg(rect.cawgca) + xvatdg(rect.cawgcb);
        }

        /// <summary>
        /// Two uints for 8 bytes. xvatej and xvaten use this to fill their reserved table slots
        /// with offset and length pairs.
        /// </summary>
        public int xvatcy(in ofovba entry)
        {
            return xvatdg(entry.ldvtin) + xvatdg(entry.ldvtio);
        }

        public int xvatcz(in ofovbe item)
        {
            return xvatde(item.fmpacv) + xvatdm(item.fmpacv);
        }

        /// <summary>
        /// Writes the name into a fixed-width, zero-terminated ASCII field, then two ushort arrays,
        /// each 2 bytes per element.
        /// </summary>
        public int xvatda(in ofovaz item)
        {
            return xvatdr(item.Name, ofoxdg.ryfcoj(36), true) + xvatbo(item.gceqdc) + xvatbo(item.gceqdd);
        }

        /// <summary>
        /// The two embedded tables are each preceded by an 8-byte tag from xvatdv. Because xvatei
        /// measures offsets from two bytes before its own start, each table's string offsets are
        /// relative to that table, not to this record.
        /// </summary>
        public int xvatdb(in ofovbb item)
        {
            return xvatdg(item.qxvswr) + xvatdg(item.qxvsws) + xvatdj(item.qxvswr) +
                   xvatdg(item.qxvswt) + xvatdv((uint) ofoxdg.ryfcoj(2205)) + xvatei(new ofovab(item.qxvswr)) +
                   xvatdv((uint) ofoxdg.ryfcoj(2205)) + xvatei(new ofovab(item.qxvsws));
        }

        public int xvatdc(in ofovbf item)
        {
            return xvatdm(item.afmucn) + xvatdm(item.afmuco) + xvatdh(item.afmucn);
        }

        public int xvatdd(byte value)
        {
            qfnbxe.WriteByte(value);
            return 1;
        }

        /// <summary>
        /// Takes the address of the local parameter so that xvatbv can read its in-memory bytes.
        /// The same pattern is used by each fixed-size writer below.
        /// </summary>
        public unsafe int xvatde(ushort value)
        {
            return xvatbv((byte*) &value, 2);
        }

        public unsafe int xvatdf(short value)
        {
            return xvatbv((byte*) &value, 2);
        }

        public unsafe int xvatdg(uint value)
        {
            return xvatbv((byte*) &value, 4);
        }

        public unsafe int xvatdh(int value)
        {
            return xvatbv((byte*) &value, 4);
        }

        public unsafe int xvatdi(ulong value)
        {
            return xvatbv((byte*) &value, 8);
        }

        public unsafe int xvatdj(long value)
        {
            return xvatbv((byte*) &value, 8);
        }

        /// <summary>
        /// Writes the float's IEEE 754 bit pattern as 4 big-endian bytes, with no scaling.
        /// </summary>
        public unsafe int xvatdk(float value)
        {
            return xvatbv((byte*) &value, 4);
        }

        public unsafe int xvatdl(double value)
        {
            return xvatbv((byte*) &value, 8);
        }

        /// <summary>
        /// Clamps the value first, then multiplies by the scale, so the product cast to int is
        /// bounded by the clamp limits times the scale. Math.Round with AwayFromZero turns 2.5 into
        /// 3 and -2.5 into -3 before the value is stored as a 4-byte signed int.
        /// </summary>
        public int xvatdm(double value)
        {
            value = ofoumw.epfkeo(value, ofoxdg.ayct(199), ofoxdg.ayct(200));
            value *= ofoxdg.ayct(38);
            return xvatdh((int) Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Same clamp, scale and round pattern as xvatdm, but stored as a 4-byte unsigned value
        /// with its own limits.
        /// </summary>
        public int xvatdn(double value)
        {
            value = ofoumw.epfkeo(value, ofoxdg.ayct(17), ofoxdg.ayct(201));
            value *= ofoxdg.ayct(38);
            return xvatdg((uint) Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Clamp, scale and round as above with other constants, stored in 2 bytes.
        /// </summary>
        public int xvatdo(double value)
        {
            value = ofoumw.epfkeo(value, ofoxdg.ayct(17), ofoxdg.ayct(202));
            value *= ofoxdg.ayct(203);
            return xvatde((ushort) Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Same 2-byte pattern as xvatdo with different limits and scale. xvatea and xvatep reuse
        /// this scaling.
        /// </summary>
        public int xvatdp(double value)
        {
            value = ofoumw.epfkeo(value, ofoxdg.ayct(17), ofoxdg.ayct(204));
            value *= ofoxdg.ayct(205);
            return xvatde((ushort) Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Writes ASCII bytes with no length prefix or terminator. Encoding.ASCII replaces
        /// non-ASCII characters with '?'. Null or empty text writes nothing and returns 0.
        /// </summary>
        public int xvatdq(string text)
        {
            if (string.IsNullOrEmpty(text))
                return 0;
            var Bs = Encoding.ASCII.GetBytes(text);
            qfnbxe.Write(Bs, 0, Bs.Length);
            return Bs.Length;
        }

        /// <summary>
        /// Any positive length writes exactly length bytes. When terminated, the filler is zero and
        /// at most length−1 characters are kept, so at least one zero ends the field. Otherwise a
        /// filler byte from a constant is used and the text may fill the whole field. "AB" in a
        /// terminated 4-byte field gives 'A','B',0,0.
        /// </summary>
        public int xvatdr(string text, int length, bool terminated)
        {
            // A zero length writes nothing and returns before the text is even checked.
            if (length == 0)
                return 0;
            ofoumq.xjfuet<int>(length, 0, ofoxdf.ryfcoj(429428));
            if (text == null)
                text = string.Empty;
            var sf = (byte) ofoxdg.ryfcoj(36);
            var i = 0;
            if (terminated)
            {
                sf = 0;
                i = 1;
            }

            // Truncates by characters before encoding. Since ASCII uses one byte per character,
            // the byte count then matches the kept length.
            text = text.Substring(0, Math.Min(length - i, text.Length));
            var b = Encoding.ASCII.GetBytes(text);
            var written = Math.Min(length - i, b.Length);
            qfnbxe.Write(b, 0, written);
            for (var l = 0; l < length - written; l++)
                qfnbxe.WriteByte(sf);

            return length;
        }

        /// <summary>
        /// Writes UTF-16 big-endian with two bytes per code unit. GetBytes adds no byte-order mark.
        /// Null or empty text writes nothing and returns 0.
        /// </summary>
        public int xvatds(string text)
        {
            if (string.IsNullOrEmpty(text))
                return 0;
            var Bs = Encoding.BigEndianUnicode.GetBytes(text);
            qfnbxe.Write(Bs, 0, Bs.Length);
            return Bs.Length;
        }

        /// <summary>
        /// The entry records the start offset and the unpadded body length, while the stream ends
        /// up aligned to four bytes. Starting at 100 with a 10-byte body gives an entry of (100,
        /// 10) and leaves Position at 112. The returned length excludes the padding.
        /// </summary>
        public int xvatdt(ofouzg item, out ofovbg entry)
        {
            var offset = (uint) qfnbxe.Position;
            var length = xvatdu(item);
            xvatbu();
            entry = new ofovbg(item.jjilxh, offset, (uint) length);
            return length;
        }

        /// <summary>
        /// Writes the value followed by four zero bytes, for 8 bytes in all.
        /// </summary>
        public int xvatdv(uint value)
        {
            return xvatdg(value) + xvatbt(4);
        }

        public int xvatdw(ofovas item)
        {
            return xvatbn(item.emcrpu);
        }

        /// <summary>
        /// Writes two ushort header fields, then two scaled uints per entry through xvatdn. n
        /// entries add 4 + 8n bytes.
        /// </summary>
        public int xvatdx(ofouzo item)
        {
            var size = xvatde((ushort) item.edqcrf);
            size += xvatde((ushort) item.edqcrf);
            for (var i = 0; i < item.edqcrf; i++)
            {
                size += xvatdn(item.edqcrf[i][0]);
                size += xvatdn(item.edqcrf[i][1]);
            }

            return size;
        }

        /// <summary>
        /// Length-prefixed blob: a uint byte count followed by the bytes, for 4 + n in all.
        /// </summary>
        public int xvatdy(ofouzp item)
        {
            return xvatdg((uint) item.lgmceo.Length) + xvatbn(item.lgmceo);
        }

        /// <summary>
        /// After a uint count, each entry takes a fixed-width, zero-terminated ASCII name and three
        /// ushorts.
        /// </summary>
        public int xvatdz(ofouzq item)
        {
            var size = xvatdg((uint) item.yaddeg.Length);
            foreach (var t in item.yaddeg)
            {
                size += xvatdr(t.Name, ofoxdg.ryfcoj(36), true);
                size += xvatde(t.hlofng);
                size += xvatde(t.hlofnh);
                size += xvatde(t.hlofni);
            }

            return size;
        }

        /// <summary>
        /// There are three forms. The first flag gives a single uint 0, which is 4 bytes. The
        /// second gives a uint 1 plus one 2-byte scaled value, which is 6 bytes. Otherwise a uint
        /// count is followed by each value scaled to a ushort the same way as xvatcg, giving 4 + 2n
        /// bytes.
        /// </summary>
        public int xvatea(ofouzs item)
        {
            var size = 0;
            if (item.mwbuks)
            {
                size += xvatdg(0);
                return size;
            }

            if (item.mwbukt)
            {
                size += xvatdg(1);
                size += xvatdp(item.mwbuks);
                return size;
            }

            size += xvatdg((uint) item.mwbuks.Length);
            for (var i = 0; i < item.mwbuks.Length; i++)
                size += xvatde((ushort) ofoumw.epfkeo(item.mwbuks[i] * ofoxdg.aycs(383) + ofoxdg.aycs(41), ofoxdg.aycs(12), ofoxdg.aycs(383)));
            return size;
        }

        /// <summary>
        /// Three zero bytes, then a flag byte of 1 or 0, then the raw bytes.
        /// </summary>
        public int xvateb(ofouzt item)
        {
            return xvatbt(3) + xvatdd((byte) (item.omcsjp ? 1 : 0)) + xvatbn(item.omcsjp);
        }

        public int xvatec(ofouzu item)
        {
            return xvatcu(item.ipxvtp);
        }

        /// <summary>
        /// Writes two one-byte fields, a length byte taken from the first entry and one zero pad
        /// byte. Next come the matrix as scaled integers and one byte per colour component for the
        /// first list. The xvatci body and the second list's colours follow.
        /// </summary>
        public int xvatee(ofouzx item)
        {
            var size = xvatdd((byte) item.jpujiw);
            size += xvatdd((byte) item.jpujix);
            size += xvatdd((byte) item.jpujiw.vssqeh[0].Length);
            size += xvatbt(1);
            size += xvatcl(item.jpujiw, false);
            foreach (var b in item.jpujiw)
                size += xvatcf(b);

            size += xvatci(item.jpujiw);
            foreach (var b in item.jpujix)
                size += xvatcf(b);

            return size;
        }

        /// <summary>
        /// Starts with two bytes and two zeros, then skips a 20-byte table for five uint offsets.
        /// Each present section records where it starts and is padded to four bytes. ptr is two
        /// bytes before the start, so a call at 100 gives ptr 98, the table at 104–123, and a first
        /// section at 124 stored as offset 26.
        /// </summary>
        public int xvatef(ofouzy item)
        {
            var ptr = qfnbxe.Position - 2;
            var length = xvatdd((byte) item.trfaol);
            length += xvatdd((byte) item.trfaom);
            length += xvatbt(2);
            long offset1 = 0;
            long offset2 = 0;
            long offset3 = 0;
            long offset4 = 0;
            long offset5 = 0;
            var offsetTable = qfnbxe.Position;
            // The skipped 20 bytes count toward the returned length only when the five offsets are
            // written at the end.
            qfnbxe.Position = qfnbxe.Position + 20;

            if (item.trfaol != null)
            {
                offset1 = qfnbxe.Position;
                length += xvatbx(item.trfaol);
                length += xvatbu();
            }

            if (item.trfaol.HasValue)
            {
                offset2 = qfnbxe.Position;
                length += xvatcl(item.trfaol.Value, false);
                length += xvatco(item.trfaol.Value, false);
                length += xvatbu();
            }

            if (item.trfaom != null)
            {
                offset3 = qfnbxe.Position;
                length += xvatbx(item.trfaom);
                length += xvatbu();
            }

            if (item.trfaol != null)
            {
                offset4 = qfnbxe.Position;
                length += xvatch(item.trfaol);
                length += xvatbu();
            }

            if (item.trfaon != null)
            {
                offset5 = qfnbxe.Position;
                length += xvatbx(item.trfaon);
                length += xvatbu();
            }

            // Saves the end of the sections, seeks back to fill the table, then restores this
            // position. This lets the next write continue after the record.
            var currentPos = qfnbxe.Position;
            qfnbxe.Position = offsetTable;
            // A zero offset marks an absent section, so it is not made relative and stays 0 in the
            // table.
            if (offset1 != 0)
                offset1 -= ptr;
            if (offset2 != 0)
                offset2 -= ptr;
            if (offset3 != 0)
                offset3 -= ptr;
            if (offset4 != 0)
                offset4 -= ptr;
            if (offset5 != 0)
                offset5 -= ptr;
            length += xvatdg((uint) offset1);
            length += xvatdg((uint) offset2);
            length += xvatdg((uint) offset3);
            length += xvatdg((uint) offset4);
            length += xvatdg((uint) offset5);
            qfnbxe.Position = currentPos;
            return length;
        }

        /// <summary>
        /// Same layout as xvatef: a 4-byte header, a 20-byte table of five uint offsets relative to
        /// two bytes before the start, then padded sections filled in afterwards.
        /// </summary>
        public int xvateg(ofouzz item)
        {
            var ptr = qfnbxe.Position - 2;
            var length = xvatdd((byte) item.ugteeg);
            length += xvatdd((byte) item.ugteeh);
            length += xvatbt(2);
            long offset1 = 0;
            long offset2 = 0;
            long offset3 = 0;
            long offset4 = 0;
            long offset5 = 0;
            var offsetTable = qfnbxe.Position;
            qfnbxe.Position = qfnbxe.Position + 20;

            if (item.ugteeg != null)
            {
                offset1 = qfnbxe.Position;
                length += xvatbx(item.ugteeg);
                length += xvatbu();
            }

            if (item.ugteeg.HasValue)
            {
                offset2 = qfnbxe.Position;
                length += xvatcl(item.ugteeg.Value, false);
                length += xvatco(item.ugteeg.Value, false);
                length += xvatbu();
            }

            if (item.ugteeh != null)
            {
                offset3 = qfnbxe.Position;
                length += xvatbx(item.ugteeh);
                length += xvatbu();
            }

            if (item.ugteeg != null)
            {
                offset4 = qfnbxe.Position;
                length += xvatch(item.ugteeg);
                length += xvatbu();
            }

            if (item.ugteei != null)
            {
                offset5 = qfnbxe.Position;
                length += xvatbx(item.ugteei);
                length += xvatbu();
            }

            var currentPos = qfnbxe.Position;
            qfnbxe.Position = offsetTable;
            if (offset1 != 0)
                offset1 -= ptr;
            if (offset2 != 0)
                offset2 -= ptr;
            if (offset3 != 0)
                offset3 -= ptr;
            if (offset4 != 0)
                offset4 -= ptr;
            if (offset5 != 0)
                offset5 -= ptr;
            length += xvatdg((uint) offset1);
            length += xvatdg((uint) offset2);
            length += xvatdg((uint) offset3);
            length += xvatdg((uint) offset4);
            length += xvatdg((uint) offset5);
            qfnbxe.Position = currentPos;
            return length;
        }

        public int xvateh(ofovaa item)
        {
            return xvatdg(item.fjjjbs) + xvatcw(item.fjjjbs) + xvatdg(item.fjjjbt) + xvatdn(item.fjjjbs) +
                   xvatdg(item.fjjjbu);
        }

        /// <summary>
        /// Writes a count and a record size of 12, reserves count×12 bytes, then writes one
        /// UTF-16BE string per distinct key. The string's offset and byte length are saved for the
        /// table. Each 12-byte record is a pair of 2-byte codes, a uint length and a uint offset.
        /// </summary>
        public int xvatei(ofovab table)
        {
            var ptr = qfnbxe.Position - 2;
            var count = table.rauayb.Length;
            var size = xvatdg((uint) count);
            size += xvatdg(12);
            var offsetStrEntries = qfnbxe.Position;
            qfnbxe.Position = qfnbxe.Position + count * 12;

            // GroupBy keeps keys in order of first appearance. Records are later written group by
            // group, so their order follows the groups, not the original array.
            var offsets = table.rauayb.GroupBy(ds => ds.hhbehu).ToArray();

            var offsetKeys = new uint[offsets.Length];
            var offsetStrings = new int[offsets.Length];
            for (var i = 0; i < offsets.Length; i++)
            {
                offsetKeys[i] = (uint) (qfnbxe.Position - ptr);
                var offsetStr = xvatds(offsets[i].Key);
                size += offsetStr;
                offsetStrings[i] = offsetStr;
            }

            var endOfRecord = qfnbxe.Position;
            qfnbxe.Position = offsetStrEntries;
            // Moves back into the reserved record area. After the last record it jumps to
            // endOfRecord, so the strings are not overwritten.
            for (var i2 = 0; i2 < offsets.Length; i2++)
                foreach (var ds in offsets[i2])
                {
                    var name = ds.hhbehu.Name;

                    // Each code is cut to two ASCII bytes. An empty name gives "Li","Na". "en.us"
                    // gives "en","US" from the parts on either side of the first dot. A plain name
                    // "fr" gives "fr","Na".
                    if (string.IsNullOrEmpty(name))
                    {
                        size += xvatdr("Limits", 2, false);
                        size += xvatdr("Names", 2, false);
                    }
                    else if (name.Contains("."))
                    {
                        var arr = name.Split('.');
                        size += xvatdr(arr[0].ToLower(), 2, false);
                        size += xvatdr(arr[1].ToUpper(), 2, false);
                    }
                    else
                    {
                        size += xvatdr(name, 2, false);
                        size += xvatdr("Names", 2, false);
                    }

                    size += xvatdg((uint) offsetStrings[i2]);
                    size += xvatdg(offsetKeys[i2]);
                }

            qfnbxe.Position = endOfRecord;
            return size;
        }

        /// <summary>
        /// Writes two ushorts and a count, reserves count×8 bytes for (offset, length) pairs, then
        /// writes each entry padded to four. Offsets are from two bytes before the start. The
        /// stored length leaves out the padding, but the padding still counts toward the returned
        /// size.
        /// </summary>
        public int xvatej(ofovac item)
        {
            int i;
            var ptr = qfnbxe.Position - 2;
            var size = xvatde((ushort) item.gfteob);
            size += xvatde((ushort) item.gfteoc);
            size += xvatdg((uint) item.gfteob.Length);
            var offsetTable = qfnbxe.Position;
            qfnbxe.Position = qfnbxe.Position + item.gfteob.Length * 8;
            var offsets = new ofovba[item.gfteob.Length];
            for (i = 0; i < item.gfteob.Length; i++)
            {
                var offset = (uint) (qfnbxe.Position - ptr);
                var encSize = xvatcq(item.gfteob[i]);
                size += xvatbu();
                offsets[i] = new ofovba(offset, (uint) encSize);
                size += encSize;
            }

            var endOfRecord = qfnbxe.Position;
            qfnbxe.Position = offsetTable;
            foreach (var value in offsets)
                size += xvatcy(value);
            qfnbxe.Position = endOfRecord;
            return size;
        }

        /// <summary>
        /// Writes the header fields and the name fields, then each entry through xvatda.
        /// </summary>
        public int xvatek(ofovad item)
        {
            var size = xvatdh(item.acuvku) + xvatdg((uint) item.acuvkt.Length) + xvatdg((uint) item.acuvkt) +
                       xvatdr(item.acuvkt, ofoxdg.ryfcoj(36), true) + xvatdr(item.acuvku, ofoxdg.ryfcoj(36), true);
            for (var i = 0; i < item.acuvkt.Length; i++)
                size += xvatda(item.acuvkt[i]);
            return size;
        }

        public int xvatel(ofovae item)
        {
            return xvatcb(item.kruwdq);
        }

        /// <summary>
        /// Like xvatej, but each stored length includes the four-byte padding because xvatbu is
        /// added before the entry is recorded. Each entry is a rectangle followed by a table body.
        /// </summary>
        public int xvaten(ofovag item)
        {
            var ptr = qfnbxe.Position - 2;

            var count = item.rhhxqz.Length;
            var size = xvatdg((uint) count);

            var offsetTable = qfnbxe.Position;
            qfnbxe.Position = qfnbxe.Position + count * 8;
            var offsets = new ofovba[count];

            for (var i2 = 0; i2 < count; i2++)
            {
                var obj = item.rhhxqz[i2].ovjmbc;
                var offsetKey = (uint) (qfnbxe.Position - ptr);
                var length = xvatcx(obj);
                length += xvatdu(new ofovab(obj));
                length += xvatbu();
                offsets[i2] = new ofovba(offsetKey, (uint) length);
                size += length;
            }

            var endOfRecord = qfnbxe.Position;
            qfnbxe.Position = offsetTable;

            foreach (var value in offsets)
                size += xvatcy(value);

            qfnbxe.Position = endOfRecord;
            return size;
        }

        /// <summary>
        /// After a ushort and a ushort count, reserves count×4 bytes for uint offsets measured from
        /// two bytes before the start. Each element is written and padded, and the offsets are
        /// patched in at the end.
        /// </summary>
        public int xvateo(ofovah item)
        {
            var ptr = qfnbxe.Position - 2;
            var size = xvatde(item.aghshw);

            size += xvatde((ushort) item.aghshw.Length);
            var offsetKeyEntries = qfnbxe.Position;
            qfnbxe.Position = qfnbxe.Position + item.aghshw.Length * 4;
            var offsets = new uint[item.aghshw.Length];

            for (var i = 0; i < item.aghshw.Length; i++)
            {
                offsets[i] = (uint) (qfnbxe.Position - ptr);
                size += xvatca(item.aghshw[i]);
                size += xvatbu();
            }

            var endOfRecord = qfnbxe.Position;
            qfnbxe.Position = offsetKeyEntries;
            size += xvatbq(offsets);
            qfnbxe.Position = endOfRecord;
            return size;
        }

        /// <summary>
        /// Multiplies each value by a constant before it is clamped, scaled and rounded again by
        /// xvatdm. Each value adds 4 bytes.
        /// </summary>
        public int xvatep(ofouzv item)
        {
            var size = 0;
            for (var i2 = 0; i2 < item.sbmrkz.Length; i2++)
                size += xvatdm(item.sbmrkz[i2] * ofoxdg.ayct(205));
            return size;
        }

        /// <summary>
        /// Four-byte field with no terminator. "ab" becomes 'a','b' followed by two filler bytes.
        /// </summary>
        public int xvateq(ofovaj item)
        {
            return xvatdr(item.dvgnmj, 4, false);
        }

        public int xvater(ofoval item)
        {
            return xvatdq(item.rsejbw);
        }

        public int xvates(ofovan item)
        {
            var size = 0;
            for (var i2 = 0; i2 < item.pxfais.Length; i2++)
                size += xvatdn(item.pxfais[i2]);
            return size;
        }

        public int xvatet(ofovao item)
        {
            return xvatbo(item.gurnbb);
        }

        public int xvateu(ofovap item)
        {
            return xvatbq(item.ofmmfr);
        }

        public int xvatev(ofovaq item)
        {
            return xvatbs(item.pejuls);
        }

        public int xvatew(ofovar item)
        {
            return xvatbn(item.tofcbt);
        }

        public int xvatex(ofovat item)
        {
            return xvatcw(item.svnxfg) + xvatcw(item.svnxfh) + xvatdg(item.svnxfg);
        }

        public int xvatey(ofovau item)
        {
            var size = 0;
            for (var i2 = 0; i2 < item.iqegxv.Length; i2++)
                size += xvatcw(item.iqegxv[i2]);
            return size;
        }

        /// <summary>
        /// Each of the three fields is written body first. Position skips the header's slot, the
        /// body is written, Position seeks back to write the header holding the body's measured
        /// size, then jumps past the body. ASCII "abc" gains a "/" and gets the length 4, followed
        /// by "abc/".
        /// </summary>
        public int xvatez(ofovak item)
        {
            var valuesLenth = 0;
            var size = 0;
            if (item.cmjnml == null)
            {
                size += xvatdg(0);
            }
            else
            {
                qfnbxe.Position = qfnbxe.Position + 4;
                size += valuesLenth = xvatdq(item.cmjnml + "/");
                qfnbxe.Position = qfnbxe.Position - (valuesLenth + 4);
                size += xvatdg((uint) valuesLenth);
                qfnbxe.Position = qfnbxe.Position + valuesLenth;
            }

            // The 8-byte header is two uints. The second is the character count plus one for the
            // appended "/", so "ab" stores 3, while its UTF-16BE body takes 6 bytes.
            if (item.cmjnmm == null)
            {
                size += xvatdg(0);
                size += xvatdg(0);
            }
            else
            {
                qfnbxe.Position = qfnbxe.Position + 8;
                size += valuesLenth = xvatds(item.cmjnmm + "/");
                qfnbxe.Position = qfnbxe.Position - (valuesLenth + 8);
                size += xvatdg(item.cmjnml);
                size += xvatdg((uint) (item.cmjnmm.Length + 1));
                qfnbxe.Position = qfnbxe.Position + valuesLenth;
            }

            // The 3-byte header is a ushort and a length byte. The length byte counts the
            // terminator, but takes a fixed value once the text exceeds a limit. A null value
            // writes the zero header plus a zero field of the same fixed width.
            if (item.cmjnmn == null)
            {
                size += xvatde(0);
                size += xvatdd(0);
                size += xvatbt(ofoxdg.ryfcoj(116));
            }
            else
            {
                qfnbxe.Position = qfnbxe.Position + 3;
                size += valuesLenth = xvatdr(item.cmjnmn, ofoxdg.ryfcoj(116), true);
                qfnbxe.Position = qfnbxe.Position - (valuesLenth + 3);
                size += xvatde(item.cmjnml);
                size += xvatdd((byte) (item.cmjnmn.Length > ofoxdg.ryfcoj(115) ? ofoxdg.ryfcoj(116) : item.cmjnmn.Length + 1));
                qfnbxe.Position = qfnbxe.Position + valuesLenth;
            }

            return size;
        }

        public int xvatfb(ofovai item)
        {
            var size = xvatdh(item.ayqxpu);
            size += xvatdg((uint) item.ayqxpu.Length);
            for (var i = 0; i < item.ayqxpu.Length; i++)
                size += xvatdc(item.ayqxpu[i]);
            return size;
        }

        /// <summary>
        /// Writes a uint length that includes a terminator, then the text as a zero-terminated
        /// field of that length. "abc" gives 4 followed by 'a','b','c',0. Null or empty gives a
        /// uint 0 and no field.
        /// </summary>
        private void xvatfd(string text, ref ccfvvm counter)
        {
            var validLength = string.IsNullOrEmpty(text) ? 0 : text.Length + 1;
            counter.rdgqah += xvatdg((uint) validLength);
            counter.rdgqah += xvatdr(text, validLength, true);
        }

        /// <summary>
        /// Running byte total paired with a writer reference. It is passed by ref so that helpers
        /// add their sizes to the caller's total.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct ccfvvm
        {
            public int rdgqah;
            public ofouyz rdgqai;
        }
    }
}
