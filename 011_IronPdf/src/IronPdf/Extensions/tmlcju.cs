/*
 * Serializes structured values into one growable in-memory buffer as a big-endian binary layout,
 * and reports how many bytes each call wrote. The small writers emit one integer, float,
 * fixed-point number or string in a set byte order, and the composite writers call them in a fixed
 * field order and add up their return values. All methods share the stream and its Position. Table
 * writers reserve a header or record area, write the variable parts after it while noting their
 * positions, then seek back to fill the reserved area and return to the end. kxensr hands out the
 * finished bytes, and Dispose releases the buffer.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
namespace IronPdf.Extensions
{
    internal sealed partial class tmlcju: IDisposable
    {
        /// <summary>
        /// The only output buffer. Every writer appends at the current Position, and the table
        /// writers move that Position back and forth, so each call depends on where the previous
        /// call left it.
        /// </summary>
        readonly MemoryStream stream;
        /// <summary>
        /// Lets DisposeCore run its release step once, however many times Dispose is called.
        /// </summary>
        bool disposed;
        public tmlcju()
        {
            stream= new MemoryStream();
        }
        /// <summary>
        /// Reports the stream Length, not its Position. After a back-patching seek this is still
        /// the furthest byte written, which is the size of the output so far.
        /// </summary>
        public uint klpbep
        {
            get
            {
                return (uint)stream.Length;
            }
        }
        /// <summary>
        /// Copies the whole buffer, whatever the current Position is, so it can be called at any
        /// time without moving the write point.
        /// </summary>
        public byte[] kxensr()
        {
            return stream.ToArray();
        }
        /// <summary>
        /// Moves the write point. Writes after this overwrite the bytes already there instead of
        /// inserting, and writing past the end grows the stream.
        /// </summary>
        public void kxenss(int position)
        {
            stream.Position=position;
        }
        /// <summary>
        /// Copies the bytes exactly as given, with no byte-order change. The count returned is the
        /// array length.
        /// </summary>
        public int kxenst(byte[] data)
        {
            stream.Write(data,tmless.cilcdv(0),data.Length);
            return data.Length;
        }
        /// <summary>
        /// Each element goes through the matching scalar writer, so every element gets the same
        /// byte order as a single value. The returned count is the array length times a per-element
        /// constant, not a measurement of the stream.
        /// </summary>
        public int kxensu(ushort[] values)
        {
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))kxenuk(values[i]);
            return values.Length*tmless.cilcdv(4);
        }
        public int kxensv(short[] values)
        {
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))kxenul(values[i]);
            return values.Length*tmless.cilcdv(4);
        }
        public int kxensw(uint[] values)
        {
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))kxenum(values[i]);
            return values.Length*tmless.cilcdv(1);
        }
        public int kxensx(int[] values)
        {
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))kxenun(values[i]);
            return values.Length*tmless.cilcdv(1);
        }
        public int kxensy(ulong[] values)
        {
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))kxenuo(values[i]);
            return values.Length*tmless.cilcdv(7);
        }
        /// <summary>
        /// Writes count filler bytes. A zero or negative count writes nothing but still returns
        /// count unchanged.
        /// </summary>
        public int kxensz(int count)
        {
            for (var i= tmless.cilcdv(0);i < count;i += tmless.cilcdv(2))stream.WriteByte((byte)tmless.cilcdv(0));
            return count;
        }
        /// <summary>
        /// Pads the stream to an alignment boundary, measured from the current Position and not
        /// from the start of any table. When the Position is already a multiple of the boundary,
        /// the remainder is zero and the computed padding equals the full boundary. The check below
        /// turns that case into no padding instead of a whole extra block.
        /// </summary>
        public int kxenta()
        {
            var padding= tmless.cilcdv(1)-(int)stream.Position%tmless.cilcdv(1);
            return kxensz(padding >= tmless.cilcdv(1)?tmless.cilcdv(0):padding);
        }
        public void Dispose()
        {
            // Takes the managed-release path of DisposeCore. No finalizer is shown, so this is the
            // only way the stream gets disposed.
            DisposeCore(tmless.cilcdv(2) != 0);
        }
        /// <summary>
        /// Emits the value's in-memory bytes most significant first on either kind of host. On a
        /// little-endian machine the loop starts at the last byte and steps toward the first. On a
        /// big-endian machine memory order is already right, so the bytes are copied forwards. The
        /// return value is the size passed in, not a count taken from the stream.
        /// </summary>
        unsafe int WriteReversed(byte* data,int size)
        {
            if (BitConverter.IsLittleEndian)
            {
                for (var i= size-tmless.cilcdv(2);i >= tmless.cilcdv(0);i -= tmless.cilcdv(2)) stream.WriteByte(data[i]);
            }
            else
            {
                WriteForward(data,size);
            }
            return size;
        }
        unsafe int WriteForward(byte* data,int size)
        {
            // Copies size bytes in memory order from the pointer. The caller must pass a pointer
            // to at least size readable bytes.
            for (var i= tmless.cilcdv(0);i < size;i += tmless.cilcdv(2))stream.WriteByte(data[i]);
            return size;
        }
        /// <summary>
        /// Writes a sequence of elements, each followed by alignment padding. The result counts
        /// both the element bytes and the padding.
        /// </summary>
        int WriteItems(tmlcks[] items)
        {
            var result= tmless.cilcdv(0);
            for (var i= tmless.cilcdv(0);i < items.Length;i += tmless.cilcdv(2))
            {
                var item= items[i];
                var kind= (int)item.bvkcsw;
                // Only two element kinds are accepted here. Any other kind throws before anything
                // is written for that element, but the earlier elements stay in the stream.
                if (kind != tmless.cilcdv(5204) && kind != tmless.cilcdv(5205))
                {
                    throw new tmlcko(tmlesr.cilcds(647273));
                }
                result+=kxenva(item);
                result+=kxenta();
            }
            return result;
        }
        /// <summary>
        /// Guarded by the disposed flag, so repeated calls do nothing. The flag is set whether or
        /// not disposing is true.
        /// </summary>
        void DisposeCore(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (stream != null) stream.Dispose();
                }
                disposed=(tmless.cilcdv(2)!=0);
            }
        }
        /// <summary>
        /// Writes a header value, then the length of every row, then the vofprl entries, then every
        /// row's entries flattened in row order. The lengths come first so a reader can split the
        /// flat list back into rows.
        /// </summary>
        public int kxentg(tmlcjr item)
        {
            var result= kxenum((uint)item.vofprk);
            for (var i= tmless.cilcdv(0);i < item.vofprm.Length;i += tmless.cilcdv(2))
            {
                result+=kxenum((uint)item.vofprm[i].Length);
            }
            for (var i= tmless.cilcdv(0);i < item.vofprl.Length;i += tmless.cilcdv(2))
            {
                result+=kxenuc(item.vofprl[i]);
            }
            for (var i= tmless.cilcdv(0);i < item.vofprm.Length;i += tmless.cilcdv(2))
            {
                var row= item.vofprm[i];
                for (var j= tmless.cilcdv(0);j < row.Length;j += tmless.cilcdv(2))
                {
                    var entry= row[j];
                    result+=kxenuf(in entry);
                }
            }
            return result;
        }
        /// <summary>
        /// Writes a type code, filler bytes, then a number of fixed-point parameters chosen by the
        /// type. The conditions below are cumulative: each higher type bound adds fields on top of
        /// those of the lower types. A type above the largest bound writes only the code and the
        /// filler.
        /// </summary>
        public int kxenth(tmlcjq item)
        {
            var type= (ushort)item.tujrrg;
            // The type is cast to ushort before it is written and compared, so the comparisons use
            // the truncated value.
            var result= kxenuk(type);
            result+=kxensz(tmless.cilcdv(4));
            if (type <= tmless.cilcdv(1))
            {
                result+=kxenus(item.tujrrh);
            }
            if (type > tmless.cilcdv(0) && type <= tmless.cilcdv(1))
            {
                result+=kxenus(item.tujrri);
                result+=kxenus(item.tujrrj);
            }
            if (type > tmless.cilcdv(2) && type <= tmless.cilcdv(1))
            {
                result+=kxenus(item.tujrrk);
            }
            if (type > tmless.cilcdv(4) && type <= tmless.cilcdv(1))
            {
                result+=kxenus(item.tujrrl);
            }
            if (type == tmless.cilcdv(1))
            {
                result+=kxenus(item.tujrrm);
                result+=kxenus(item.tujrrn);
            }
            return result;
        }
        /// <summary>
        /// Same pattern as kxenth, but the parameters are written as floats. Three fields are
        /// written for every type, and the other fields depend on which of the listed type values
        /// matches.
        /// </summary>
        public int kxentj(tmlcjo item)
        {
            var result= kxenuk((ushort)item.xubyio);
            result+=kxensz(tmless.cilcdv(4));
            var type= (ushort)item.xubyio;
            if (type == 0 || type == tmless.cilcdv(2))
            {
                result+=kxenuq(item.xubyip);
            }
            result+=kxenuq(item.xubyiq);
            result+=kxenuq(item.xubyir);
            result+=kxenuq(item.xubyis);
            if (type == tmless.cilcdv(2) || type == tmless.cilcdv(4))
            {
                result+=kxenuq(item.xubyit);
            }
            if (type == tmless.cilcdv(4))
            {
                result+=kxenuq(item.xubyiu);
            }
            return result;
        }
        /// <summary>
        /// Writes a count followed by that many floats, so a reader knows how many floats to read.
        /// </summary>
        public int kxentk(tmlcjs item)
        {
            var result= kxenum((uint)item.erwnue.Length);
            for (var i= tmless.cilcdv(0);i < item.erwnue.Length;i += tmless.cilcdv(2))
            {
                result+=kxenuq(item.erwnue[i]);
            }
            return result;
        }
        /// <summary>
        /// Quantizes each float to one byte. The value is scaled, an offset is added for rounding,
        /// and the result is clamped to a fixed range before the cast, so out-of-range inputs
        /// saturate instead of wrapping. It returns the element count, which equals the bytes
        /// written at one byte per value.
        /// </summary>
        public int kxentl(tmlcmk item)
        {
            var values= item.ktneyv;
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))
            {
                kxenuj((byte)tmlbwy.clcrju(values[i]*tmless.cilcdx(0)+tmless.cilcdx(42),tmless.cilcdx(1),tmless.cilcdx(0)));
            }
            return item.ktneyv.Length;
        }
        /// <summary>
        /// The same scale, offset and clamp as kxentl but with a larger scale, and each value is
        /// stored as an unsigned 16-bit integer. The count returned is the length times a
        /// per-element constant.
        /// </summary>
        public int kxentm(tmlcmk item)
        {
            var values= item.ktneyv;
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))
            {
                kxenuk((ushort)tmlbwy.clcrju(values[i]*tmless.cilcdx(384)+tmless.cilcdx(42),tmless.cilcdx(1),tmless.cilcdx(384)));
            }
            return item.ktneyv.Length*tmless.cilcdv(4);
        }
        /// <summary>
        /// Applies kxentm's 16-bit quantization to every cell of a jagged array, row by row. Unlike
        /// kxentm, it sums the actual return values of the writes.
        /// </summary>
        public int kxentp(tmlcmh item)
        {
            var result= tmless.cilcdv(0);
            var rows= item.houote;
            for (var i= tmless.cilcdv(0);i < rows.Length;i += tmless.cilcdv(2))
            {
                var row= rows[i];
                for (var j= tmless.cilcdv(0);j < row.Length;j += tmless.cilcdv(2))
                {
                    result+=kxenuk((ushort)tmlbwy.clcrju(row[j]*tmless.cilcdx(384)+tmless.cilcdx(42),tmless.cilcdx(1),tmless.cilcdx(384)));
                }
            }
            return result;
        }
        /// <summary>
        /// Writes every cell of the jagged array as a raw float, rows in order, with no count or
        /// row lengths, so the reader must already know the shape.
        /// </summary>
        public int kxentq(tmlcmh item)
        {
            var result= tmless.cilcdv(0);
            var rows= item.houote;
            for (var i= tmless.cilcdv(0);i < rows.Length;i += tmless.cilcdv(2))
            {
                var row= rows[i];
                for (var j= tmless.cilcdv(0);j < row.Length;j += tmless.cilcdv(2))
                {
                    result+=kxenuq(row[j]);
                }
            }
            return result;
        }
        /// <summary>
        /// Writes nine matrix fields in a fixed order that does not follow their declaration
        /// letters, either as floats or as fixed-point values. A reader must use the same order and
        /// the same encoding flag.
        /// </summary>
        public int kxentr(tmlduk item, bool asFloat)
        {
            var result= tmless.cilcdv(0);
            if (asFloat)
            {
                result+=kxenuq(item.rhcfqh);
                result+=kxenuq(item.rhcfql);
                result+=kxenuq(item.rhcfqp);
                result+=kxenuq(item.rhcfqi);
                result+=kxenuq(item.rhcfqm);
                result+=kxenuq(item.rhcfqq);
                result+=kxenuq(item.rhcfqj);
                result+=kxenuq(item.rhcfqn);
                result+=kxenuq(item.rhcfqr);
            }
            else
            {
                result+=kxenus(item.rhcfqh);
                result+=kxenus(item.rhcfql);
                result+=kxenus(item.rhcfqp);
                result+=kxenus(item.rhcfqi);
                result+=kxenus(item.rhcfqm);
                result+=kxenus(item.rhcfqq);
                result+=kxenus(item.rhcfqj);
                result+=kxenus(item.rhcfqn);
                result+=kxenus(item.rhcfqr);
            }
            return result;
        }
        /// <summary>
        /// The outer loop runs over the row count and the inner loop over the column count, but the
        /// indexer is given column first. The order in which elements reach the stream therefore
        /// depends on how that indexer maps its two arguments.
        /// </summary>
        public int kxents(in tmlchp<float> matrix,bool asFloat)
        {
            var result= tmless.cilcdv(0);
            for (var row= tmless.cilcdv(0);row < matrix.sgtmir;row += tmless.cilcdv(2))
            {
                for (var column= tmless.cilcdv(0);column < matrix.sgtmiq;column += tmless.cilcdv(2))
                {
                    if (asFloat)
                    {
                        result+=kxenuq(matrix[column,row]);
                    }
                    else
                    {
                        result+=kxenus(matrix[column,row]);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Same traversal as kxents for a plain two-dimensional array. Dimension 0 bounds the inner
        /// index, which is passed first, so consecutive writes walk along dimension 0.
        /// </summary>
        public int kxentt(float[,] matrix,bool asFloat)
        {
            var result= tmless.cilcdv(0);
            for (var row= tmless.cilcdv(0);row < matrix.GetLength(tmless.cilcdv(2));row += tmless.cilcdv(2))
            {
                for (var column= tmless.cilcdv(0);column < matrix.GetLength(tmless.cilcdv(0));column += tmless.cilcdv(2))
                {
                    if (asFloat)
                    {
                        result+=kxenuq(matrix[column,row]);
                    }
                    else
                    {
                        result+=kxenus(matrix[column,row]);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Writes the three components of the value, as floats or as fixed-point values depending
        /// on asFloat.
        /// </summary>
        public int kxentu(tmlduo value, bool asFloat)
        {
            var result= tmless.cilcdv(0);
            if (asFloat)
            {
                result+=kxenuq(value.jylxor);
                result+=kxenuq(value.jylxos);
                result+=kxenuq(value.jylxot);
            }
            else
            {
                result+=kxenus(value.jylxor);
                result+=kxenus(value.jylxos);
                result+=kxenus(value.jylxot);
            }
            return result;
        }
        public int kxentv(float[] values,bool asFloat)
        {
            var result= tmless.cilcdv(0);
            for (var i= tmless.cilcdv(0);i < values.Length;i += tmless.cilcdv(2))
            {
                if (asFloat)
                {
                    result+=kxenuq(values[i]);
                }
                else
                {
                    result+=kxenus(values[i]);
                }
            }
            return result;
        }
        /// <summary>
        /// Writes a common header of a type code and two 16-bit fields, then dispatches on the type
        /// code to the matching body writer. The casts rely on the item's real type matching its
        /// code, otherwise they throw InvalidCastException. Two of the codes have no body data and
        /// write only filler bytes. An unknown code throws after the header has already been
        /// written.
        /// </summary>
        public int kxentw(tmlckz item)
        {
            var result= kxenum((uint)item.wlmhdu);
            result+=kxenuk((ushort)item.wlmhdv);
            result+=kxenuk((ushort)item.wlmhdw);
            var type= (int)item.wlmhdu;
            if (type == tmless.cilcdv(5206))
            {
                return result+kxentz((tmlckv)item);
            }
            if (type == tmless.cilcdv(5207) || type == tmless.cilcdv(5208))
            {
                return result+kxensz(tmless.cilcdv(7));
            }
            if (type == tmless.cilcdv(5209))
            {
                return result+kxenty((tmlcky)item);
            }
            if (type == tmless.cilcdv(5210))
            {
                return result+kxentx((tmlckw)item);
            }
            throw new tmlcko(string.Format(tmlesr.cilcds(647598),item.wlmhdu));
        }
        /// <summary>
        /// Writes the matrix as floats followed by the float array, with no count in between.
        /// </summary>
        public int kxenty(tmlcky item)
        {
            var matrix=item.uhjctl;
            return kxents(in matrix,tmless.cilcdv(2) != 0)+kxentv(item.uhjctm,tmless.cilcdv(2) != 0);
        }
        public int kxentz(tmlckv item)
        {
            return kxentn(item.jeqdbp);
        }
        /// <summary>
        /// Stores a date as six unsigned 16-bit fields from year down to second. Fractions of a
        /// second and time-zone information are dropped.
        /// </summary>
        public int kxenua(DateTime value)
        {
            return kxenuk((ushort)value.Year)+kxenuk((ushort)value.Month)+kxenuk((ushort)value.Day)+kxenuk((ushort)value.Hour)+kxenuk((ushort)value.Minute)+kxenuk((ushort)value.Second);
        }
        /// <summary>
        /// Clamps three components to their own ranges, then packs them into one 32-bit integer by
        /// shifting each to its own bit position. The clamping keeps a component from spilling into
        /// its neighbour's bits.
        /// </summary>
        public int kxenub(in tmlcmt value)
        {
            var first= tmlbwy.clcrjt(value.vttmyl,tmless.cilcdv(0),tmless.cilcdv(27));
            var second= tmlbwy.clcrjt(value.vttmym,tmless.cilcdv(0),tmless.cilcdv(42));
            var third= tmlbwy.clcrjt(value.vttmyn,tmless.cilcdv(0),tmless.cilcdv(42));
            var packed= first << tmless.cilcdv(81) | second << tmless.cilcdv(46) | third << tmless.cilcdv(36);
            return kxenun(packed);
        }
        /// <summary>
        /// Always uses fixed-point, unlike kxentu, which can choose float.
        /// </summary>
        public int kxenuc(tmlduo value)
        {
            return kxenus(value.jylxor)+kxenus(value.jylxos)+kxenus(value.jylxot);
        }
        public int kxenud(in tmlcmo value)
        {
            return kxenum(value.rdsphw)+kxenum(value.rdsphx)+kxenum(value.rdsphy)+kxenum(value.rdsphz);
        }
        public int kxenue(in tmlcmm value)
        {
            return kxenum(value.ptlmjl)+kxenum(value.ptlmjm);
        }
        /// <summary>
        /// A 16-bit field followed by a fixed-point value.
        /// </summary>
        public int kxenuf(in tmlcmq value)
        {
            return kxenuk(value.cumwcl)+kxenus(value.cumwcm);
        }
        /// <summary>
        /// A fixed-width, null-terminated name field, then two arrays of 16-bit values. The arrays
        /// carry no counts here, so their lengths must be known from elsewhere.
        /// </summary>
        public int kxenug(in tmlcml value)
        {
            return kxenux(value.Name,tmless.cilcdv(37),tmless.cilcdv(2) != 0)+kxensu(value.xmwxne)+kxensu(value.xmwxnf);
        }
        public int kxenuh(in tmlcmn value)
        {
            // Writes four scalar fields, then two string tables. Each table is preceded by the
            // same tag value through kxenvb, and each is built with kxenvo from one of the value's
            // members.
            return kxenum(value.qjdoyj)+kxenum(value.qjdoyk)+kxenup((long)value.qjdoyl)+kxenum((uint)value.qjdoym)+kxenvb((tmlckn)tmless.cilcdv(5229))+kxenvo(new tmlcln(value.qjdoyn))+kxenvb((tmlckn)tmless.cilcdv(5229))+kxenvo(new tmlcln(value.qjdoyo));
        }
        /// <summary>
        /// Two fixed-point values followed by a 32-bit integer.
        /// </summary>
        public int kxenui(in tmlcmr value)
        {
            return kxenus(value.uyylpt)+kxenus(value.uyylpu)+kxenun((int)value.uyylpv);
        }
        /// <summary>
        /// Writes a single byte with no byte-order handling.
        /// </summary>
        public int kxenuj(byte value)
        {
            stream.WriteByte(value);
            return tmless.cilcdv(2);
        }
        /// <summary>
        /// Each scalar writer passes the address of its by-value parameter, so WriteReversed reads
        /// a local copy, and the size argument must match the type's width.
        /// </summary>
        public unsafe int kxenuk(ushort value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(4));
        }
        public unsafe int kxenul(short value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(4));
        }
        public unsafe int kxenum(uint value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(1));
        }
        public unsafe int kxenun(int value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(1));
        }
        public unsafe int kxenuo(ulong value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(7));
        }
        public unsafe int kxenup(long value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(7));
        }
        public unsafe int kxenuq(float value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(1));
        }
        public unsafe int kxenur(double value)
        {
            return WriteReversed((byte*)&value,tmless.cilcdv(7));
        }
        /// <summary>
        /// Fixed-point encoding. The input is clamped to a range, multiplied by a scale factor and
        /// rounded away from zero before conversion. The clamp keeps the scaled value inside the
        /// target integer's range, so the cast does not overflow.
        /// </summary>
        public int kxenus(double value)
        {
            value=tmlbwy.clcrjv(value,tmless.cilcdy(201),tmless.cilcdy(202));
            value*=tmless.cilcdy(41);
            return kxenun((int)Math.Round(value,MidpointRounding.AwayFromZero));
        }
        /// <summary>
        /// Unsigned fixed-point variant. The lower clamp bound differs from kxenus so that the
        /// result fits an unsigned 32-bit integer.
        /// </summary>
        public int kxenut(double value)
        {
            value=tmlbwy.clcrjv(value,tmless.cilcdy(17),tmless.cilcdy(203));
            value*=tmless.cilcdy(41);
            return kxenum((uint)Math.Round(value,MidpointRounding.AwayFromZero));
        }
        /// <summary>
        /// Clamps, scales and rounds, then stores the result as an unsigned 16-bit integer.
        /// </summary>
        public int kxenuu(double value)
        {
            value=tmlbwy.clcrjv(value,tmless.cilcdy(17),tmless.cilcdy(204));
            value*=tmless.cilcdy(205);
            return kxenuk((ushort)Math.Round(value,MidpointRounding.AwayFromZero));
        }
        /// <summary>
        /// Same as kxenuu but with its own range and scale.
        /// </summary>
        public int kxenuv(double value)
        {
            value=tmlbwy.clcrjv(value,tmless.cilcdy(17),tmless.cilcdy(206));
            value*=tmless.cilcdy(207);
            return kxenuk((ushort)Math.Round(value,MidpointRounding.AwayFromZero));
        }
        /// <summary>
        /// Writes the text as raw ASCII, with no length prefix and no terminator. Null or empty
        /// text writes nothing and returns zero. Characters outside ASCII are replaced by the
        /// encoder's fallback character.
        /// </summary>
        public int kxenuw(string text)
        {
            if (string.IsNullOrEmpty(text)) return tmless.cilcdv(0);
            var bytes= Encoding.ASCII.GetBytes(text);
            stream.Write(bytes,tmless.cilcdv(0),bytes.Length);
            return bytes.Length;
        }
        /// <summary>
        /// Writes a fixed-width ASCII field of exactly length bytes. The text is cut to fit and the
        /// rest is filled with a padding byte. A length of zero returns at once, before the range
        /// check runs. Null text is treated as empty.
        /// </summary>
        public int kxenux(string text,int length,bool nullTerminated)
        {
            if (length == 0) return tmless.cilcdv(0);
            tmlbws.whdrdo<int>(length,tmless.cilcdv(0),tmlesr.cilcds(647542));
            if (text == null)
            {
                text=string.Empty;
            }
            var padding= (byte)tmless.cilcdv(37);
            var reserved= tmless.cilcdv(0);
            // In null-terminated mode, one slot is reserved and the padding byte changes. Even a
            // maximum-length text then leaves at least one padding byte after it, which serves as
            // the terminator.
            if (nullTerminated)
            {
                padding= (byte)tmless.cilcdv(0);
                reserved=tmless.cilcdv(2);
            }
            // The text is truncated by characters and the write is limited by bytes. ASCII maps
            // each character to one byte, so both limits agree.
            text=text.Substring(tmless.cilcdv(0),Math.Min(length-reserved,text.Length));
            var bytes= Encoding.ASCII.GetBytes(text);
            var written= Math.Min(length-reserved,bytes.Length);
            stream.Write(bytes,tmless.cilcdv(0),written);
            for (var i= tmless.cilcdv(0);i < length-written;i += tmless.cilcdv(2))stream.WriteByte(padding);
            return length;
        }
        /// <summary>
        /// Writes the text as UTF-16 big-endian, with no byte-order mark, length or terminator.
        /// Null or empty text writes nothing.
        /// </summary>
        public int kxenuy(string text)
        {
            if (string.IsNullOrEmpty(text)) return tmless.cilcdv(0);
            var bytes= Encoding.BigEndianUnicode.GetBytes(text);
            stream.Write(bytes,tmless.cilcdv(0),bytes.Length);
            return bytes.Length;
        }
        /// <summary>
        /// Writes a tag value followed by reserved filler bytes.
        /// </summary>
        public int kxenvb(tmlckn tag)
        {
            return kxenum((uint)tag)+kxensz(tmless.cilcdv(1));
        }
        public int kxenvc(tmlcme item)
        {
            return kxenst(item.berjoc);
        }
        /// <summary>
        /// Writes a length prefix followed by the raw bytes.
        /// </summary>
        public int kxenve(tmlclb item)
        {
            return kxenum((uint)item.vijkpk.Length)+kxenst(item.vijkpk);
        }
        /// <summary>
        /// Writes an entry count, then for each entry a fixed-width null-terminated name and three
        /// 16-bit fields. Taking the entry by ref avoids copying it.
        /// </summary>
        public int kxenvf(tmlclc item)
        {
            var result= kxenum((uint)item.ofpbdq.Length);
            for (var i= tmless.cilcdv(0);i < item.ofpbdq.Length;i += tmless.cilcdv(2))
            {
                ref var entry= ref item.ofpbdq[i];
                result+=kxenux(entry.Name,tmless.cilcdv(37),tmless.cilcdv(2) != 0);
                result+=kxenuk(entry.tyfsej);
                result+=kxenuk(entry.tyfsek);
                result+=kxenuk(entry.tyfsel);
            }
            return result;
        }
        /// <summary>
        /// Chooses one of three forms. The first flag writes only a count field. The second flag
        /// writes a different count and one encoded value. Otherwise the real table length is
        /// written, followed by each entry quantized to 16 bits the same way as in kxentm. The
        /// first flag takes priority when both are set.
        /// </summary>
        public int kxenvg(tmlcle item)
        {
            var result= tmless.cilcdv(0);
            if (item.flssva)
            {
                result+=kxenum((uint)tmless.cilcdv(0));
            }
            else if (item.flssvb)
            {
                result+=kxenum((uint)tmless.cilcdv(2));
                result+=kxenuv(item.flssuz);
            }
            else
            {
                result+=kxenum((uint)item.flssuy.Length);
                for (var i= tmless.cilcdv(0);i < item.flssuy.Length;i += tmless.cilcdv(2))
                {
                    result+=kxenuk((ushort)tmlbwy.clcrju(item.flssuy[i]*tmless.cilcdx(384)+tmless.cilcdx(42),tmless.cilcdx(1),tmless.cilcdx(384)));
                }
            }
            return result;
        }
        /// <summary>
        /// Filler bytes, one flag byte, then the raw data with no length prefix.
        /// </summary>
        public int kxenvh(tmlclf item)
        {
            return kxensz(tmless.cilcdv(5))+kxenuj((byte)(item.bccsou?tmless.cilcdv(2):tmless.cilcdv(0)))+kxenst(item.bccsot);
        }
        public int kxenvi(tmlclg item)
        {
            return kxenua(item.cuyqrn);
        }
        /// <summary>
        /// The header takes the dimension lengths from the first element of each array, so both
        /// arrays must be non-empty. The counts are cast to byte, so they must fit in one byte.
        /// </summary>
        public int kxenvj(tmlcli item)
        {
            var result= kxenuj((byte)item.gkgnwt.Length);
            result+=kxenuj((byte)item.gkgnwv.Length);
            result+=kxenuj(item.gkgnwu.houoti[tmless.cilcdv(0)]);
            result+=kxensz(tmless.cilcdv(2));
            result+=kxentr(item.gkgnws,tmless.cilcdv(0) != 0);
            result+=kxenuk((ushort)item.gkgnwt[tmless.cilcdv(0)].ktneyv.Length);
            result+=kxenuk((ushort)item.gkgnwv[tmless.cilcdv(0)].ktneyv.Length);
            for (var i= tmless.cilcdv(0);i < item.gkgnwt.Length;i += tmless.cilcdv(2))
            {
                result+=kxentm(item.gkgnwt[i]);
            }
            result+=kxentp(item.gkgnwu);
            for (var i= tmless.cilcdv(0);i < item.gkgnwv.Length;i += tmless.cilcdv(2))
            {
                result+=kxentm(item.gkgnwv[i]);
            }
            return result;
        }
        /// <summary>
        /// As with kxenvj, the header reads the first row of mkawiy, so that table needs at least
        /// one row, and each count is cast to a byte. The byte tables are written before and after
        /// the matrix block in array order.
        /// </summary>
        public int kxenvk(tmlclj item)
        {
            var result= kxenuj((byte)item.mkawiu);
            result+=kxenuj((byte)item.mkawiv);
            result+=kxenuj((byte)item.mkawiy.houote[tmless.cilcdv(0)].Length);
            result+=kxensz(tmless.cilcdv(2));
            result+=kxentr(item.mkawiw,tmless.cilcdv(0) != 0);
            for (var i= tmless.cilcdv(0);i < item.mkawix.Length;i += tmless.cilcdv(2))
            {
                result+=kxentl(item.mkawix[i]);
            }
            result+=kxento(item.mkawiy);
            for (var i= tmless.cilcdv(0);i < item.mkawiz.Length;i += tmless.cilcdv(2))
            {
                result+=kxentl(item.mkawiz[i]);
            }
            return result;
        }
        /// <summary>
        /// Writes two header bytes and filler, then reserves an area for five offsets. Each
        /// optional section present is written after that area and padded, and its position is
        /// recorded. At the end the method seeks back to fill in the offsets and then returns to
        /// the end. Offsets are measured from a point a fixed distance before this call's starting
        /// Position, so the caller must already have written those leading bytes.
        /// </summary>
        public int kxenvl(tmlclk item)
        {
            var start= stream.Position-tmless.cilcdv(7);
            var result= kxenuj((byte)item.xdepqp);
            result+=kxenuj((byte)item.xdepqq);
            result+=kxensz(tmless.cilcdv(4));
            long firstOffset= tmless.cilcdv(0);
            long secondOffset= tmless.cilcdv(0);
            long thirdOffset= tmless.cilcdv(0);
            long fourthOffset= tmless.cilcdv(0);
            long fifthOffset= tmless.cilcdv(0);
            var headerPosition= stream.Position;
            stream.Position+=tmless.cilcdv(46);
            if (item.xdepqu != null)
            {
                firstOffset=stream.Position;
                result+=WriteItems(item.xdepqu);
                result+=kxenta();
            }
            // This section is written only when both optional values are present. If either one is
            // missing, its offset stays zero.
            if (item.xdepqs.HasValue && item.xdepqr.HasValue)
            {
                secondOffset=stream.Position;
                result+=kxentr(item.xdepqr.Value,tmless.cilcdv(0) != 0);
                result+=kxentu(item.xdepqs.Value,tmless.cilcdv(0) != 0);
                result+=kxenta();
            }
            if (item.xdepqv != null)
            {
                thirdOffset=stream.Position;
                result+=WriteItems(item.xdepqv);
                result+=kxenta();
            }
            if (item.xdepqt != null)
            {
                fourthOffset=stream.Position;
                result+=kxentn(item.xdepqt);
                result+=kxenta();
            }
            if (item.xdepqw != null)
            {
                fifthOffset=stream.Position;
                result+=WriteItems(item.xdepqw);
                result+=kxenta();
            }
            // An offset of zero marks a missing section. It is left as zero instead of being made
            // relative, because a real section always lies after the reserved header and never
            // gets a relative offset of zero.
            var endPosition= stream.Position;
            stream.Position=headerPosition;
            if (firstOffset != 0L) firstOffset-=start;
            if (secondOffset != 0L) secondOffset-=start;
            if (thirdOffset != 0L) thirdOffset-=start;
            if (fourthOffset != 0L) fourthOffset-=start;
            if (fifthOffset != 0L) fifthOffset-=start;
            result+=kxenum((uint)firstOffset);
            result+=kxenum((uint)secondOffset);
            result+=kxenum((uint)thirdOffset);
            result+=kxenum((uint)fourthOffset);
            result+=kxenum((uint)fifthOffset);
            // Returning to the saved end keeps later writes from overwriting the sections just
            // written.
            stream.Position=endPosition;
            return result;
        }
        /// <summary>
        /// Follows the same five-section layout and back-patching steps as kxenvl, with this item's
        /// fields.
        /// </summary>
        public int kxenvm(tmlcll item)
        {
            var start= stream.Position-tmless.cilcdv(7);
            var result= kxenuj((byte)item.vfpbnn);
            result+=kxenuj((byte)item.vfpbno);
            result+=kxensz(tmless.cilcdv(4));
            long firstOffset= tmless.cilcdv(0);
            long secondOffset= tmless.cilcdv(0);
            long thirdOffset= tmless.cilcdv(0);
            long fourthOffset= tmless.cilcdv(0);
            long fifthOffset= tmless.cilcdv(0);
            var headerPosition= stream.Position;
            stream.Position+=tmless.cilcdv(46);
            if (item.vfpbns != null)
            {
                firstOffset=stream.Position;
                result+=WriteItems(item.vfpbns);
                result+=kxenta();
            }
            if (item.vfpbnq.HasValue && item.vfpbnp.HasValue)
            {
                secondOffset=stream.Position;
                result+=kxentr(item.vfpbnp.Value,tmless.cilcdv(0) != 0);
                result+=kxentu(item.vfpbnq.Value,tmless.cilcdv(0) != 0);
                result+=kxenta();
            }
            if (item.vfpbnt != null)
            {
                thirdOffset=stream.Position;
                result+=WriteItems(item.vfpbnt);
                result+=kxenta();
            }
            if (item.vfpbnr != null)
            {
                fourthOffset=stream.Position;
                result+=kxentn(item.vfpbnr);
                result+=kxenta();
            }
            if (item.vfpbnu != null)
            {
                fifthOffset=stream.Position;
                result+=WriteItems(item.vfpbnu);
                result+=kxenta();
            }
            var endPosition= stream.Position;
            stream.Position=headerPosition;
            if (firstOffset != 0L) firstOffset-=start;
            if (secondOffset != 0L) secondOffset-=start;
            if (thirdOffset != 0L) thirdOffset-=start;
            if (fourthOffset != 0L) fourthOffset-=start;
            if (fifthOffset != 0L) fifthOffset-=start;
            result+=kxenum((uint)firstOffset);
            result+=kxenum((uint)secondOffset);
            result+=kxenum((uint)thirdOffset);
            result+=kxenum((uint)fourthOffset);
            result+=kxenum((uint)fifthOffset);
            stream.Position=endPosition;
            return result;
        }
        public int kxenvn(tmlclm item)
        {
            return kxenum((uint)item.mybhfv)+kxenuc(item.mybhfw)+kxenum((uint)item.mybhfx)+kxenut(item.mybhfy)+kxenum((uint)item.mybhfz);
        }
        /// <summary>
        /// Writes a string table in which records are grouped by their moutvj key. Each distinct
        /// key string is written once as UTF-16, and every record of a group points to that one
        /// copy through an offset and a length. A fixed-size record area is reserved after the
        /// count and record size, the strings are written after it, and then the method seeks back
        /// to fill in the records.
        /// </summary>
        public int kxenvo(tmlcln table)
        {
            var start= stream.Position-tmless.cilcdv(7);
            var count= table.dtxbun.Length;
            var result= kxenum((uint)count);
            result+=kxenum((uint)tmless.cilcdv(72));
            var recordsPosition= stream.Position;
            stream.Position+=count*tmless.cilcdv(72);
            // Because of the grouping, records are written group by group in the order each key
            // first appears. Records with duplicate keys therefore end up next to each other, not
            // in their input order.
            var groups= table.dtxbun.GroupBy(entry => entry.moutvj).ToArray();
            var offsets= new uint[groups.Length];
            var lengths= new int[groups.Length];
            for (var i= tmless.cilcdv(0);i < groups.Length;i += tmless.cilcdv(2))
            {
                // Each offset is measured from the same fixed point before the table start that
                // kxenvl uses, so a reader adds it to the table's own base position.
                offsets[i]=(uint)(stream.Position-start);
                var length= kxenuy(groups[i].Key);
                lengths[i]=length;
                result+=length;
            }
            var endPosition= stream.Position;
            stream.Position=recordsPosition;
            for (var i= tmless.cilcdv(0);i < groups.Length;i += tmless.cilcdv(2))
            {
                foreach (var entry in groups[i])
                {
                    var name= entry.moutvk.Name;
                    // Every record begins with two short fixed-width code fields taken from the
                    // name. An empty name writes two fixed strings instead.
                    if (string.IsNullOrEmpty(name))
                    {
                        result+=kxenux(tmlesr.cilcds(647549),tmless.cilcdv(4),tmless.cilcdv(0) != 0);
                        result+=kxenux(tmlesr.cilcds(647544),tmless.cilcdv(4),tmless.cilcdv(0) != 0);
                    }
                    else if (name.Contains(tmlesr.cilcds(647547)))
                    {
                        var separators= new char[tmless.cilcdv(2)];
                        separators[tmless.cilcdv(0)]=(char)tmless.cilcdv(96);
                        // A name holding the separator is split there, with the first part
                        // lower-cased and the second upper-cased. A name with more separators
                        // keeps only its first two parts.
                        var parts= name.Split(separators);
                        result+=kxenux(parts[tmless.cilcdv(0)].ToLower(),tmless.cilcdv(4),tmless.cilcdv(0) != 0);
                        result+=kxenux(parts[tmless.cilcdv(2)].ToUpper(),tmless.cilcdv(4),tmless.cilcdv(0) != 0);
                    }
                    else
                    {
                        result+=kxenux(name,tmless.cilcdv(4),tmless.cilcdv(0) != 0);
                        result+=kxenux(tmlesr.cilcds(647544),tmless.cilcdv(4),tmless.cilcdv(0) != 0);
                    }
                    result+=kxenum((uint)lengths[i]);
                    result+=kxenum(offsets[i]);
                }
            }
            // The strings were written after the records, so the method seeks back to the end of
            // the strings before returning.
            stream.Position=endPosition;
            return result;
        }
        /// <summary>
        /// Writes two 16-bit header fields and an element count, and reserves one offset and size
        /// pair per element. Each element is then written through kxentw with padding after it.
        /// Finally the method seeks back to store the pairs. The stored size does not include the
        /// padding, but the returned total does.
        /// </summary>
        public int kxenvp(tmlclo item)
        {
            var start= stream.Position-tmless.cilcdv(7);
            var result= kxenuk((ushort)item.vkuyvu);
            result+=kxenuk((ushort)item.vkuyvv);
            result+=kxenum((uint)item.vkuyvw.Length);
            var recordsPosition= stream.Position;
            stream.Position+=item.vkuyvw.Length*tmless.cilcdv(7);
            var records= new tmlcmm[item.vkuyvw.Length];
            for (var i= tmless.cilcdv(0);i < item.vkuyvw.Length;i += tmless.cilcdv(2))
            {
                var offset= (uint)(stream.Position-start);
                var size= kxentw(item.vkuyvw[i]);
                result+=kxenta();
                records[i]= new tmlcmm(offset,(uint)size);
                result+=size;
            }
            var endPosition= stream.Position;
            stream.Position=recordsPosition;
            for (var i= tmless.cilcdv(0);i < records.Length;i += tmless.cilcdv(2))
            {
                var record= records[i];
                result+=kxenue(in record);
            }
            stream.Position=endPosition;
            return result;
        }
        public int kxenvr(tmlclq item)
        {
            return kxenth(item.jwchsm);
        }
        /// <summary>
        /// Like kxenvp, but each element is a bounds value followed by a nested table. Here the
        /// stored size includes the padding after the element.
        /// </summary>
        public int kxenvt(tmlcls item)
        {
            var start= stream.Position-tmless.cilcdv(7);
            var count= item.xxcvam.Length;
            var result= kxenum((uint)count);
            var recordsPosition= stream.Position;
            stream.Position+=count*tmless.cilcdv(7);
            var records= new tmlcmm[count];
            for (var i= tmless.cilcdv(0);i < count;i += tmless.cilcdv(2))
            {
                ref var entry= ref item.xxcvam[i];
                var offset= (uint)(stream.Position-start);
                var bounds= entry.ebagup;
                var size= kxenud(in bounds);
                size+=kxenva(new tmlcln(entry.ebaguq));
                size+=kxenta();
                records[i]= new tmlcmm(offset,(uint)size);
                result+=size;
            }
            var endPosition= stream.Position;
            stream.Position=recordsPosition;
            for (var i= tmless.cilcdv(0);i < records.Length;i += tmless.cilcdv(2))
            {
                var record= records[i];
                result+=kxenue(in record);
            }
            stream.Position=endPosition;
            return result;
        }
        /// <summary>
        /// Writes a 16-bit field and a count, and reserves a table of 32-bit offsets. Each element
        /// is written after that table, with alignment padding, and then the offsets are filled in
        /// as one array through kxensw.
        /// </summary>
        public int kxenvu(tmlclt item)
        {
            var start= stream.Position-tmless.cilcdv(7);
            var result= kxenuk(item.emsrsg);
            result+=kxenuk((ushort)item.emsrsh.Length);
            var offsetsPosition= stream.Position;
            stream.Position+=item.emsrsh.Length*tmless.cilcdv(1);
            var offsets= new uint[item.emsrsh.Length];
            for (var i= tmless.cilcdv(0);i < item.emsrsh.Length;i += tmless.cilcdv(2))
            {
                offsets[i]=(uint)(stream.Position-start);
                result+=kxentg(item.emsrsh[i]);
                result+=kxenta();
            }
            var endPosition= stream.Position;
            stream.Position=offsetsPosition;
            result+=kxensw(offsets);
            stream.Position=endPosition;
            return result;
        }
        /// <summary>
        /// Each value is multiplied by a fixed factor before fixed-point encoding, and the product
        /// is then clamped by kxenus, so the clamp applies to the scaled value.
        /// </summary>
        public int kxenvv(tmlclh item)
        {
            var result= tmless.cilcdv(0);
            for (var i= tmless.cilcdv(0);i < item.yrxgxs.Length;i += tmless.cilcdv(2)) result+=kxenus(item.yrxgxs[i]*tmless.cilcdy(207));
            return result;
        }
        /// <summary>
        /// A fixed-width ASCII field with no terminator. Text that is too long is cut off and
        /// shorter text is padded.
        /// </summary>
        public int kxenvw(tmlclv item)
        {
            return kxenux(item.hbpoxn,tmless.cilcdv(1),tmless.cilcdv(0) != 0);
        }
        public int kxenvx(tmlclx item)
        {
            return kxenuw(item.iqmhhl);
        }
        /// <summary>
        /// Every value is encoded with the unsigned fixed-point writer, so values below its lower
        /// bound are clamped up to it.
        /// </summary>
        public int kxenvy(tmlclz item)
        {
            var result= tmless.cilcdv(0);
            for (var i= tmless.cilcdv(0);i < item.iykhtg.Length;i += tmless.cilcdv(2))
            {
                result+=kxenut(item.iykhtg[i]);
            }
            return result;
        }
        public int kxenvz(tmlcma item)
        {
            return kxensu(item.bntixr);
        }
        public int kxenwa(tmlcmb item)
        {
            return kxensw(item.mlesfq);
        }
        public int kxenwb(tmlcmc item)
        {
            return kxensy(item.ajawry);
        }
        public int kxenwc(tmlcmd item)
        {
            return kxenst(item.feemeh);
        }
        public int kxenwd(tmlcmf item)
        {
            return kxenuc(item.yaqfyg)+kxenuc(item.yaqfyh)+kxenum((uint)item.yaqfyi);
        }
        public int kxenwe(tmlcmg item)
        {
            var result= tmless.cilcdv(0);
            for (var i= tmless.cilcdv(0);i < item.sicmvz.Length;i += tmless.cilcdv(2))
            {
                result+=kxenuc(item.sicmvz[i]);
            }
            return result;
        }
        /// <summary>
        /// Writes three optional string blocks. Each block has a header that holds the string's
        /// length, but the length is only known after the text is written. So the method first
        /// skips past the header space, writes the text and measures it, steps back to write the
        /// header, then jumps forward past the text. A missing string writes only a header of
        /// default values.
        /// </summary>
        public int kxenwf(tmlclw item)
        {
            var written= default(int);
            var result= tmless.cilcdv(0);
            if (item.dpssyn == null)
            {
                result+=kxenum((uint)tmless.cilcdv(0));
            }
            else
            {
                stream.Position += tmless.cilcdv(1);
                written=kxenuw(item.dpssyn+tmlesr.cilcds(647525));
                result+=written;
                // The step back must equal the written length plus the header size, or the header
                // lands in the wrong place and overwrites text.
                stream.Position -= written + tmless.cilcdv(1);
                result+=kxenum((uint)written);
                stream.Position += written;
            }
            if (item.dpssyo == null)
            {
                result+=kxenum((uint)tmless.cilcdv(0));
                result+=kxenum((uint)tmless.cilcdv(0));
            }
            else
            {
                stream.Position += tmless.cilcdv(7);
                written=kxenuy(item.dpssyo+tmlesr.cilcds(647525));
                result+=written;
                stream.Position -= written + tmless.cilcdv(7);
                result+=kxenum(item.dpssyq);
                // The stored count is the character length plus a constant, not the byte count
                // returned by kxenuy.
                result+=kxenum((uint)(item.dpssyo.Length+tmless.cilcdv(2)));
                stream.Position += written;
            }
            if (item.dpssyp == null)
            {
                result+=kxenuk((ushort)tmless.cilcdv(0));
                result+=kxenuj((byte)tmless.cilcdv(0));
                result+=kxensz(tmless.cilcdv(113));
            }
            else
            {
                stream.Position += tmless.cilcdv(5);
                written=kxenux(item.dpssyp,tmless.cilcdv(113),tmless.cilcdv(2) != 0);
                result+=written;
                stream.Position -= written + tmless.cilcdv(5);
                result+=kxenuk(item.dpssyr);
                // The stored length is capped when the text is too long for the fixed field,
                // matching the truncation done by kxenux.
                result+=kxenuj((byte)(item.dpssyp.Length > tmless.cilcdv(112)?tmless.cilcdv(113):item.dpssyp.Length+tmless.cilcdv(2)));
                stream.Position += written;
            }
            return result;
        }
        /// <summary>
        /// Writes five counted strings in a fixed order. The running byte total is carried in a
        /// struct passed by ref, so every helper call adds to one total.
        /// </summary>
        public int kxenwg(tmlcld item)
        {
            var state= default(SizeState);
            state.Writer=this;
            state.Size=tmless.cilcdv(0);
            WriteCountedString(item.pdsfsv,ref state);
            WriteCountedString(item.pdsfsw,ref state);
            WriteCountedString(item.pdsfsx,ref state);
            WriteCountedString(item.pdsfsy,ref state);
            WriteCountedString(item.pdsfsz,ref state);
            return state.Size;
        }
        /// <summary>
        /// A signed header value, an entry count, then each entry through kxenui. The entries are
        /// passed by in so they are not copied.
        /// </summary>
        public int kxenwh(tmlclu item)
        {
            var result= tmless.cilcdv(0);
            result+=kxenun((int)item.udulxc);
            result+=kxenum((uint)item.udulxd.Length);
            for (var i= tmless.cilcdv(0);i < item.udulxd.Length;i += tmless.cilcdv(2))
            {
                result+=kxenui(in item.udulxd[i]);
            }
            return result;
        }
        /// <summary>
        /// Writes a length, then a null-terminated fixed-width field of exactly that length. The
        /// length is zero for null or empty text, and otherwise the character count plus a constant
        /// that leaves room for the terminator. With zero length, kxenux returns at once, so an
        /// empty string takes only its length field.
        /// </summary>
        void WriteCountedString(string text,ref SizeState state)
        {
            var length= string.IsNullOrEmpty(text)?tmless.cilcdv(0):text.Length+tmless.cilcdv(2);
            state.Size+=kxenum((uint)length);
            state.Size+=kxenux(text,length,tmless.cilcdv(2) != 0);
        }
        struct SizeState
        {
            public int Size;
            public tmlcju Writer;
        }
    }
}
