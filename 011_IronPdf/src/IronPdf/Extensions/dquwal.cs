/*
 * Builds a binary image in a private MemoryStream and writes every multi-byte number in big-endian
 * order, whatever the host's byte order. The small writers (ijopsh through ijopsw) handle single
 * values and strings. The larger writers combine them to lay out nested records, curves, grids and
 * tables, and each returns the byte count it reports so callers can add up sizes. Several writers
 * reserve room for a header or offset table by moving stream.Position forward, write the payload,
 * then seek back to fill the reserved bytes and return to the end, so Position is shared state
 * that must sit at the end of the data when any writer starts. ijopqy aligns relative to the
 * stream's absolute start, and ijopqp copies out the finished bytes.
 */
namespace IronPdf.Extensions {
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;

    internal sealed partial class dquwal : IDisposable {
        /// <summary>
        /// Total bytes in the stream, including any region that was reserved by a seek past the end
        /// and filled in later.
        /// </summary>
        public uint vhlkjg {
            get {
                return (uint)stream.Length;
            }
        }

        /// <summary>
        /// Owned by this instance and released in Dispose; every writer moves its Position, and the
        /// table writers rely on that position to compute offsets.
        /// </summary>
        private readonly MemoryStream stream;
        private bool disposed;

        public dquwal()
        {
            stream = new MemoryStream();
        }

        /// <summary>
        /// ToArray copies the whole stream regardless of the current Position, so it can be called
        /// wherever a writer left the position.
        /// </summary>
        public byte[] ijopqp() => stream.ToArray();

        /// <summary>
        /// After this call, later writes overwrite existing bytes instead of appending until
        /// Position is moved back to the end.
        /// </summary>
        public void ijopqq(int index) {
            stream.Position = index;
        }

        /// <summary>
        /// Writes the array unchanged and reports its full length; a null array throws before
        /// anything is written.
        /// </summary>
        public int ijopqr(byte[] data) {
            stream.Write(data, dquyjj.rdaihh(0), data.Length);
            return data.Length;
        }

        /// <summary>
        /// Writes each element through the 16-bit big-endian writer; the result is data.Length
        /// times rdaihh(2), computed from the length rather than summed from the individual writes.
        /// </summary>
        public int ijopqs(ushort[] data) {
            for (int i = dquyjj.rdaihh(0); i < data.Length; i += dquyjj.rdaihh(1)) {
                ijopsi(data[i]);
            }

            return data.Length * dquyjj.rdaihh(2);
        }

        public int ijopqt(short[] data) {
            for (int i = dquyjj.rdaihh(0); i < data.Length; i += dquyjj.rdaihh(1)) {
                ijopsj(data[i]);
            }

            return data.Length * dquyjj.rdaihh(2);
        }

        /// <summary>
        /// Same pattern as ijopqs for 32-bit values, with the reported size per element taken from
        /// rdaihh(13).
        /// </summary>
        public int ijopqu(uint[] data) {
            for (int i = dquyjj.rdaihh(0); i < data.Length; i += dquyjj.rdaihh(1)) {
                ijopsk(data[i]);
            }

            return data.Length * dquyjj.rdaihh(13);
        }

        public int ijopqv(int[] data) {
            for (int i = dquyjj.rdaihh(0); i < data.Length; i += dquyjj.rdaihh(1)) {
                ijopsl(data[i]);
            }

            return data.Length * dquyjj.rdaihh(13);
        }

        public int ijopqw(ulong[] data) {
            for (int i = dquyjj.rdaihh(0); i < data.Length; i += dquyjj.rdaihh(1)) {
                ijopsm(data[i]);
            }

            return data.Length * dquyjj.rdaihh(4);
        }

        /// <summary>
        /// Writes length filler bytes, each equal to rdaihh(0), and returns length; a zero or
        /// negative length writes nothing but still returns that number.
        /// </summary>
        public int ijopqx(int length) {
            for (int i = dquyjj.rdaihh(0); i < length; i += dquyjj.rdaihh(1)) {
                stream.WriteByte((byte)dquyjj.rdaihh(0));
            }

            return length;
        }

        /// <summary>
        /// Pads to the next multiple of rdaihh(13), measured from the start of the stream. The
        /// padding is that constant minus the remainder, so a position already on a boundary would
        /// yield a full step, which the test below turns into no padding. With alignment A:
        /// position 3A + r with 0 &lt; r &lt; A gets A - r bytes and reaches 4A, while position 3A
        /// gets none.
        /// </summary>
        public int ijopqy() {
            int padding = dquyjj.rdaihh(13) - (int)stream.Position % dquyjj.rdaihh(13);
            return ijopqx(padding >= dquyjj.rdaihh(13) ? dquyjj.rdaihh(0) : padding);
        }

        public void Dispose() {
            Dispose(dquyjj.rdaihh(1) != 0);
        }

        /// <summary>
        /// Reads length bytes from the address of a caller's local value. On a little-endian host
        /// it emits them from last to first, which turns the native layout into big-endian; on a
        /// big-endian host the native order already matches.
        /// </summary>
        private unsafe int WriteBigEndian(byte* data, int length) {
            if (BitConverter.IsLittleEndian) {
                for (int i = length - dquyjj.rdaihh(1); i >= dquyjj.rdaihh(0); i -= dquyjj.rdaihh(1)) {
                    stream.WriteByte(data[i]);
                }
            } else {
                WriteDirect(data, length);
            }

            return length;
        }

        /// <summary>
        /// Copies bytes in memory order; it is reached only when the host is already big-endian.
        /// </summary>
        private unsafe int WriteDirect(byte* data, int length) {
            for (int i = dquyjj.rdaihh(0); i < length; i += dquyjj.rdaihh(1)) {
                stream.WriteByte(data[i]);
            }

            return length;
        }

        /// <summary>
        /// Every curve must carry one of two accepted ecofss codes, otherwise dquwbf is thrown,
        /// possibly after earlier curves were already written. Each curve is followed by ijopqy
        /// padding, so the next one starts on an aligned boundary, and the returned count includes
        /// that padding.
        /// </summary>
        private int WriteCurves(dquwbj[] curves) {
            int count = dquyjj.rdaihh(0);

            foreach (dquwbj curve in curves) {
                if ((int)curve.ecofss != dquyjj.rdaihh(5210) && (int)curve.ecofss != dquyjj.rdaihh(5211)) {
                    throw new dquwbf(dquyji.rdaihe(630017));
                }

                count += ijopsy(curve);
                count += ijopqy();
            }

            return count;
        }

        /// <summary>
        /// The early return on the disposed flag keeps the stream from being disposed again once
        /// the flag is set.
        /// </summary>
        private void Dispose(bool disposing) {
            if (disposed) {
                return;
            }

            if (disposing) {
                stream?.Dispose();
            }

            disposed = dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Layout: the number of dseivq segments as a 16-bit value, then filler, then every dseivp
        /// float, then each segment through ijoprg. The count prefix covers dseivq only; the dseivp
        /// floats carry no count of their own here.
        /// </summary>
        public int ijoprd(dquwag curve) {
            int count = ijopsi((ushort)curve.dseivq.Length);
            count += ijopqx(dquyjj.rdaihh(2));

            foreach (float point in curve.dseivp) {
                count += ijopso(point);
            }

            foreach (dquwae segment in curve.dseivq) {
                count += ijoprg(segment);
            }

            return count;
        }

        /// <summary>
        /// Writes aoudto, then all row lengths, then every aoudtp item, then the entries of all
        /// rows in row order, so every length comes before any entry data.
        /// </summary>
        public int ijopre(dquwai element) {
            int count = ijopsk((uint)element.aoudto);

            foreach (dquwdh[] row in element.aoudtq) {
                count += ijopsk((uint)row.Length);
            }

            foreach (dquxlf item in element.aoudtp) {
                count += ijopsa(item);
            }

            foreach (dquwdh[] row in element.aoudtq) {
                foreach (dquwdh entry in row) {
                    count += ijopsd(in entry);
                }
            }

            return count;
        }

        /// <summary>
        /// Each optional field has its own test on the type code and is written in the fixed order
        /// hhgnor through hhgnox. A type above rdaihh(13) matches none of the tests, so only the
        /// type and filler are written. The type is cast to ushort before the tests, so larger enum
        /// values are compared after wrapping.
        /// </summary>
        public int ijoprf(dquwah curve) {
            ushort type = (ushort)curve.hhgnoq;
            int count = ijopsi(type);
            count += ijopqx(dquyjj.rdaihh(2));

            if (type <= dquyjj.rdaihh(13)) {
                count += ijopsq(curve.hhgnor);
            }

            if (type > dquyjj.rdaihh(0) && type <= dquyjj.rdaihh(13)) {
                count += ijopsq(curve.hhgnos);
                count += ijopsq(curve.hhgnot);
            }

            if (type > dquyjj.rdaihh(1) && type <= dquyjj.rdaihh(13)) {
                count += ijopsq(curve.hhgnou);
            }

            if (type > dquyjj.rdaihh(2) && type <= dquyjj.rdaihh(13)) {
                count += ijopsq(curve.hhgnov);
            }

            if (type == dquyjj.rdaihh(13)) {
                count += ijopsq(curve.hhgnow);
                count += ijopsq(curve.hhgnox);
            }

            return count;
        }

        /// <summary>
        /// Writes the segment type as a 32-bit value plus filler, then dispatches on it. The cast
        /// in each branch requires the runtime class to match the type code, or an
        /// InvalidCastException is thrown. Any other code throws dquwbf with the code formatted
        /// into the message, after the header has been written.
        /// </summary>
        public int ijoprg(dquwae segment) {
            int count = ijopsk((uint)segment.vhcexs);
            count += ijopqx(dquyjj.rdaihh(13));

            if ((int)segment.vhcexs == dquyjj.rdaihh(5208)) {
                return count + ijoprh((dquwaf)segment);
            }

            if ((int)segment.vhcexs == dquyjj.rdaihh(5209)) {
                return count + ijopri((dquwaj)segment);
            }

            throw new dquwbf(string.Format(dquyji.rdaihe(630147), segment.vhcexs));
        }

        /// <summary>
        /// The type decides which optional floats appear: yfakvm for type 0 and rdaihh(1), yfakvq
        /// for rdaihh(1) and rdaihh(2), and yfakvr only for rdaihh(2). yfakvn, yfakvo and yfakvp
        /// are written for every type. No check rejects other types; they get just those three
        /// floats.
        /// </summary>
        public int ijoprh(dquwaf formula) {
            ushort type = (ushort)formula.yfakvl;
            int count = ijopsi(type);
            count += ijopqx(dquyjj.rdaihh(2));

            if (type == 0 || type == dquyjj.rdaihh(1)) {
                count += ijopso(formula.yfakvm);
            }

            count += ijopso(formula.yfakvn);
            count += ijopso(formula.yfakvo);
            count += ijopso(formula.yfakvp);

            if (type == dquyjj.rdaihh(1) || type == dquyjj.rdaihh(2)) {
                count += ijopso(formula.yfakvq);
            }

            if (type == dquyjj.rdaihh(2)) {
                count += ijopso(formula.yfakvr);
            }

            return count;
        }

        /// <summary>
        /// Writes the ialpyo count as a 32-bit value, then each float.
        /// </summary>
        public int ijopri(dquwaj sampled) {
            int count = ijopsk((uint)sampled.ialpyo.Length);

            foreach (float point in sampled.ialpyo) {
                count += ijopso(point);
            }

            return count;
        }

        /// <summary>
        /// Converts each value to one byte: it is scaled by rdaihj(0), rdaihj(42) is added, the
        /// result passes through dquvnp.dmhowa with rdaihj(1) and rdaihj(0), and it is truncated to
        /// a byte. The return is the array length, not a sum of the writes.
        /// </summary>
        public int ijoprj(dquwdb curve) {
            foreach (float value in curve.xhraxr) {
                ijopsh((byte)dquvnp.dmhowa(value * dquyjj.rdaihj(0) + dquyjj.rdaihj(42), dquyjj.rdaihj(1), dquyjj.rdaihj(0)));
            }

            return curve.xhraxr.Length;
        }

        /// <summary>
        /// Same conversion into 16-bit values, with rdaihj(384) as both the scale and the last
        /// argument; the reported size is the length times rdaihh(2).
        /// </summary>
        public int ijoprk(dquwdb curve) {
            foreach (float value in curve.xhraxr) {
                ijopsi((ushort)dquvnp.dmhowa(value * dquyjj.rdaihj(384) + dquyjj.rdaihj(42), dquyjj.rdaihj(1), dquyjj.rdaihj(384)));
            }

            return curve.xhraxr.Length * dquyjj.rdaihh(2);
        }

        /// <summary>
        /// The ydcbcs bytes plus filler fill a field of rdaihh(35) bytes when ydcbcs is no longer
        /// than that. The ydcbcp mode then picks the grid encoding: rdvefj writes a marker byte,
        /// filler and byte values; rdvefk does the same with 16-bit values; rdvefi hands the grid
        /// to ijopro with no marker; any other mode throws dquwbf.
        /// </summary>
        public int ijoprl(dquwcy clut) {
            int count = ijopqr(clut.ydcbcs);
            count += ijopqx(dquyjj.rdaihh(35) - clut.ydcbcs.Length);

            switch (clut.ydcbcp) {
                case dquwam.rdvefi:
                    return count + ijopro(clut);

                case dquwam.rdvefj:
                    count += ijopsh((byte)dquyjj.rdaihh(1));
                    count += ijopqx(dquyjj.rdaihh(3));
                    return count + ijoprm(clut);

                case dquwam.rdvefk:
                    count += ijopsh((byte)dquyjj.rdaihh(2));
                    count += ijopqx(dquyjj.rdaihh(3));
                    return count + ijoprn(clut);

                default:
                    throw new dquwbf(string.Format(dquyji.rdaihe(630176), clut.ydcbcp));
            }
        }

        /// <summary>
        /// Flattens the jagged grid row by row into byte values, using the same formula as ijoprj.
        /// </summary>
        public int ijoprm(dquwcy clut) {
            int count = dquyjj.rdaihh(0);

            foreach (float[] row in clut.ydcbco) {
                foreach (float value in row) {
                    count += ijopsh((byte)dquvnp.dmhowa(value * dquyjj.rdaihj(0) + dquyjj.rdaihj(42), dquyjj.rdaihj(1), dquyjj.rdaihj(0)));
                }
            }

            return count;
        }

        /// <summary>
        /// 16-bit counterpart of ijoprm, using the ijoprk formula.
        /// </summary>
        public int ijoprn(dquwcy clut) {
            int count = dquyjj.rdaihh(0);

            foreach (float[] row in clut.ydcbco) {
                foreach (float value in row) {
                    count += ijopsi((ushort)dquvnp.dmhowa(value * dquyjj.rdaihj(384) + dquyjj.rdaihj(42), dquyjj.rdaihj(1), dquyjj.rdaihj(384)));
                }
            }

            return count;
        }

        /// <summary>
        /// The nine fields go out in the fixed sequence listed, and a reader must follow the same
        /// sequence. isSingle selects raw floats through ijopso; otherwise each field goes through
        /// the ijopsq conversion.
        /// </summary>
        public int ijoprp(dquxlb matrix, bool isSingle) {
            int count = dquyjj.rdaihh(0);

            if (isSingle) {
                count += ijopso(matrix.gxhktm);
                count += ijopso(matrix.gxhktq);
                count += ijopso(matrix.gxhktu);
                count += ijopso(matrix.gxhktn);
                count += ijopso(matrix.gxhktr);
                count += ijopso(matrix.gxhktv);
                count += ijopso(matrix.gxhkto);
                count += ijopso(matrix.gxhkts);
                count += ijopso(matrix.gxhktw);
            } else {
                count += ijopsq(matrix.gxhktm);
                count += ijopsq(matrix.gxhktq);
                count += ijopsq(matrix.gxhktu);
                count += ijopsq(matrix.gxhktn);
                count += ijopsq(matrix.gxhktr);
                count += ijopsq(matrix.gxhktv);
                count += ijopsq(matrix.gxhkto);
                count += ijopsq(matrix.gxhkts);
                count += ijopsq(matrix.gxhktw);
            }

            return count;
        }

        /// <summary>
        /// Column by column: the outer loop runs over vursdr and the inner loop over vursdq,
        /// indexing [row, column]. With vursdq 2 and vursdr 3 the order is [0,0], [1,0], [0,1],
        /// [1,1], [0,2], [1,2].
        /// </summary>
        public int ijoprq(in dquvyg<float> matrix, bool isSingle) {
            int count = dquyjj.rdaihh(0);

            for (int column = dquyjj.rdaihh(0); column < matrix.vursdr; column += dquyjj.rdaihh(1)) {
                for (int row = dquyjj.rdaihh(0); row < matrix.vursdq; row += dquyjj.rdaihh(1)) {
                    if (isSingle) {
                        count += ijopso(matrix[row, column]);
                    } else { count += ijopsq(matrix[row, column]); }
                }
            }

            return count;
        }

        /// <summary>
        /// Same traversal for a rectangular array: the second index varies slowest and the first
        /// varies fastest.
        /// </summary>
        public int ijoprr(float[,] matrix, bool isSingle) {
            int count = dquyjj.rdaihh(0);

            for (int column = dquyjj.rdaihh(0); column < matrix.GetLength(dquyjj.rdaihh(1)); column += dquyjj.rdaihh(1)) {
                for (int row = dquyjj.rdaihh(0); row < matrix.GetLength(dquyjj.rdaihh(0)); row += dquyjj.rdaihh(1)) {
                    if (isSingle) {
                        count += ijopso(matrix[row, column]);
                    } else { count += ijopsq(matrix[row, column]); }
                }
            }

            return count;
        }

        public int ijoprs(dquxlf vector, bool isSingle) {
            int count = dquyjj.rdaihh(0);

            if (isSingle) {
                count += ijopso(vector.wmmvgf);
                count += ijopso(vector.wmmvgg);
                count += ijopso(vector.wmmvgh);
            } else {
                count += ijopsq(vector.wmmvgf);
                count += ijopsq(vector.wmmvgg);
                count += ijopsq(vector.wmmvgh);
            }

            return count;
        }

        public int ijoprt(float[] values, bool isSingle) {
            int count = dquyjj.rdaihh(0);

            for (int i = dquyjj.rdaihh(0); i < values.Length; i += dquyjj.rdaihh(1)) {
                if (isSingle) {
                    count += ijopso(values[i]);
                } else { count += ijopsq(values[i]); }
            }

            return count;
        }

        /// <summary>
        /// Writes a common header (the type as a 32-bit value and two 16-bit fields), then a body
        /// chosen by the type; two of the codes carry only filler as their body. An unmatched type
        /// throws dquwbf after the header is already in the stream.
        /// </summary>
        public int ijopru(dquwbq element) {
            int count = ijopsk((uint)element.rpkqwk);
            count += ijopsi((ushort)element.rpkqwl);
            count += ijopsi((ushort)element.rpkqwm);

            int type = (int)element.rpkqwk;

            if (type == dquyjj.rdaihh(5212)) {
                return count + ijoprx((dquwbm)element);
            }

            if (type == dquyjj.rdaihh(5213) || type == dquyjj.rdaihh(5214)) {
                return count + ijopqx(dquyjj.rdaihh(4));
            }

            if (type == dquyjj.rdaihh(5215)) {
                return count + ijoprw((dquwbp)element);
            }

            if (type == dquyjj.rdaihh(5216)) {
                return count + ijoprv((dquwbn)element);
            }

            throw new dquwbf(string.Format(dquyji.rdaihe(630210), element.rpkqwk));
        }

        /// <summary>
        /// Writes the matrix column by column, then the tmuaqm values, passing the same isSingle
        /// argument to both.
        /// </summary>
        public int ijoprw(dquwbp element) {
            dquvyg<float> matrix = element.tmuaql;
            return ijoprq(in matrix, dquyjj.rdaihh(1) != 0) + ijoprt(element.tmuaqm, dquyjj.rdaihh(1) != 0);
        }

        public int ijoprx(dquwbm element) => ijoprl(element.dtyjoj);

        /// <summary>
        /// Writes six 16-bit fields in the order year, month, day, hour, minute, second. The
        /// DateTime Kind is ignored and no time-zone conversion happens.
        /// </summary>
        public int ijopry(DateTime value) {
            return ijopsi((ushort)value.Year) + ijopsi((ushort)value.Month) + ijopsi((ushort)value.Day) + ijopsi((ushort)value.Hour) + ijopsi((ushort)value.Minute) + ijopsi((ushort)value.Second);
        }

        /// <summary>
        /// Each field passes through dquvnp.dmhovz with its own bound. The three results are
        /// shifted to separate bit positions and combined with OR into one 32-bit value. A result
        /// wider than the gap to the next shift would overlap its neighbour's bits.
        /// </summary>
        public int ijoprz(in dquwdk value) {
            int first = dquvnp.dmhovz(value.ykdnuj, dquyjj.rdaihh(0), dquyjj.rdaihh(25));
            int second = dquvnp.dmhovz(value.ykdnuk, dquyjj.rdaihh(0), dquyjj.rdaihh(80));
            int third = dquvnp.dmhovz(value.ykdnul, dquyjj.rdaihh(0), dquyjj.rdaihh(80));
            int packed = (first << dquyjj.rdaihh(87)) | (second << dquyjj.rdaihh(55)) | (third << dquyjj.rdaihh(35));
            return ijopsl(packed);
        }

        public int ijopsa(dquxlf value) => ijopsq(value.wmmvgf) + ijopsq(value.wmmvgg) + ijopsq(value.wmmvgh);

        public int ijopsb(in dquwdf value) => ijopsk(value.tmpeon) + ijopsk(value.tmpeoo) + ijopsk(value.tmpeop) + ijopsk(value.tmpeoq);

        public int ijopsc(in dquwdd value) => ijopsk(value.alsnop) + ijopsk(value.alsnoq);

        public int ijopsd(in dquwdh value) => ijopsi(value.ltbabl) + ijopsq(value.ltbabm);

        public int ijopse(in dquwdc value) => ijopsv(value.Name, dquyjj.rdaihh(36), dquyjj.rdaihh(1) != 0) + ijopqs(value.uuhkfm) + ijopqs(value.uuhkfn);

        /// <summary>
        /// Writes four scalar fields, then two nested blocks, each made of a tag header from ijopsz
        /// followed by ijoptm. ijoptm measures its stored offsets from rdaihh(4) bytes before its
        /// own start, so each call needs a header like this immediately before it.
        /// </summary>
        public int ijopsf(in dquwde value) => ijopsk(value.rbhleu) + ijopsk(value.rbhlev) + ijopsn((long)value.rbhlew) + ijopsk((uint)value.rbhlex) + ijopsz((dquwbe)(uint)dquyjj.rdaihh(5235)) + ijoptm(new dquwce(value.rbhley)) + ijopsz((dquwbe)(uint)dquyjj.rdaihh(5235)) + ijoptm(new dquwce(value.rbhlez));

        public int ijopsg(in dquwdi value) => ijopsq(value.uhuvhx) + ijopsq(value.uhuvhy) + ijopsl((int)value.uhuvhz);

        /// <summary>
        /// Writes one raw byte; the reported count is rdaihh(1).
        /// </summary>
        public int ijopsh(byte value) {
            stream.WriteByte(value);
            return dquyjj.rdaihh(1);
        }

        /// <summary>
        /// Each fixed-size writer passes the address of its by-value parameter, so only the local
        /// copy is read. The size constant passed in, not a measured count, is what gets reported.
        /// </summary>
        public unsafe int ijopsi(ushort value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(2));
        }

        public unsafe int ijopsj(short value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(2));
        }

        public unsafe int ijopsk(uint value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(13));
        }

        public unsafe int ijopsl(int value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(13));
        }

        public unsafe int ijopsm(ulong value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(4));
        }

        public unsafe int ijopsn(long value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(4));
        }

        public unsafe int ijopso(float value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(13));
        }

        public unsafe int ijopsp(double value) {
            return WriteBigEndian((byte*)(&value), dquyjj.rdaihh(4));
        }

        /// <summary>
        /// The value goes through dquvnp.dmhowb with rdaihk(201) and rdaihk(202), is scaled by
        /// rdaihk(42), and is rounded with the MidpointRounding mode selected by rdaihh(1). It is
        /// then written as a signed 32-bit big-endian integer.
        /// </summary>
        public int ijopsq(double value) {
            value = dquvnp.dmhowb(value, dquyjj.rdaihk(201), dquyjj.rdaihk(202));
            value *= dquyjj.rdaihk(42);
            return ijopsl((int)Math.Round(value, (MidpointRounding)dquyjj.rdaihh(1)));
        }

        /// <summary>
        /// Unsigned 32-bit variant that uses rdaihk(19) and rdaihk(203) as the dmhowb arguments.
        /// </summary>
        public int ijopsr(double value) {
            value = dquvnp.dmhowb(value, dquyjj.rdaihk(19), dquyjj.rdaihk(203));
            value *= dquyjj.rdaihk(42);
            return ijopsk((uint)Math.Round(value, (MidpointRounding)dquyjj.rdaihh(1)));
        }

        /// <summary>
        /// The two 16-bit variants differ only in their bound and scale constants.
        /// </summary>
        public int ijopss(double value) {
            value = dquvnp.dmhowb(value, dquyjj.rdaihk(19), dquyjj.rdaihk(204));
            value *= dquyjj.rdaihk(205);
            return ijopsi((ushort)Math.Round(value, (MidpointRounding)dquyjj.rdaihh(1)));
        }

        public int ijopst(double value) {
            value = dquvnp.dmhowb(value, dquyjj.rdaihk(19), dquyjj.rdaihk(206));
            value *= dquyjj.rdaihk(207);
            return ijopsi((ushort)Math.Round(value, (MidpointRounding)dquyjj.rdaihh(1)));
        }

        /// <summary>
        /// Writes ASCII with no length prefix, terminator or padding; null or empty text writes
        /// nothing and returns zero. Encoding.ASCII replaces characters outside ASCII with '?'.
        /// </summary>
        public int ijopsu(string value) {
            if (string.IsNullOrEmpty(value)) {
                return dquyjj.rdaihh(0);
            }

            byte[] bytes = Encoding.ASCII.GetBytes(value);
            stream.Write(bytes, dquyjj.rdaihh(0), bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// Writes a field of exactly length bytes: the text is cut to length minus lengthAdjust
        /// characters and the rest is filled with the padding byte. With ensureNullTerminator, the
        /// padding byte becomes rdaihh(0) and lengthAdjust becomes rdaihh(1), which reserves that
        /// tail for filler. A zero length returns before the dquvnj.ucvvmd argument check, and a
        /// null value is treated as empty.
        /// </summary>
        public int ijopsv(string value, int length, bool ensureNullTerminator) {
            if (length == 0) {
                return dquyjj.rdaihh(0);
            }

            dquvnj.ucvvmd<int>(length, dquyjj.rdaihh(0), dquyji.rdaihe(630298));

            if (value == null) {
                value = string.Empty;
            }

            byte padding = (byte)dquyjj.rdaihh(36);
            int lengthAdjust = dquyjj.rdaihh(0);

            if (ensureNullTerminator) {
                padding = (byte)dquyjj.rdaihh(0);
                lengthAdjust = dquyjj.rdaihh(1);
            }

            // Cutting the string first means only the kept characters are encoded; the Min below
            // still caps the byte count.
            value = value.Substring(dquyjj.rdaihh(0), Math.Min(length - lengthAdjust, value.Length));
            byte[] bytes = Encoding.ASCII.GetBytes(value);
            int written = Math.Min(length - lengthAdjust, bytes.Length);
            stream.Write(bytes, dquyjj.rdaihh(0), written);

            // Example for field length L: a text of t characters, with t below L - lengthAdjust,
            // writes t text bytes and L - t padding bytes. A longer text writes L - lengthAdjust
            // text bytes and lengthAdjust padding bytes.
            for (int i = dquyjj.rdaihh(0); i < length - written; i += dquyjj.rdaihh(1)) {
                stream.WriteByte(padding);
            }

            // Reports the field width, not the text length.
            return length;
        }

        /// <summary>
        /// Writes UTF-16 big-endian with no byte-order mark or terminator, two bytes per char. The
        /// byte count it returns is what ijoptm stores as the string length.
        /// </summary>
        public int ijopsw(string value) {
            if (string.IsNullOrEmpty(value)) {
                return dquyjj.rdaihh(0);
            }

            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(value);
            stream.Write(bytes, dquyjj.rdaihh(0), bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// Writes the tag as a 32-bit value, followed by rdaihh(13) filler bytes.
        /// </summary>
        public int ijopsz(dquwbe value) {
            return ijopsk((uint)value) + ijopqx(dquyjj.rdaihh(13));
        }

        public int ijopta(dquwcv value) => ijopqr(value.lagkhe);

        /// <summary>
        /// Writes uuelip and uueliq as 16-bit values, then two values per entry from uuelir through
        /// ijopsr. uuelir must have at least uuelip rows, each with elements at indexes rdaihh(0)
        /// and rdaihh(1).
        /// </summary>
        public int ijoptb(dquwbr value) {
            int count = ijopsi((ushort)value.uuelip);
            count += ijopsi((ushort)value.uueliq);

            for (int i = dquyjj.rdaihh(0); i < value.uuelip; i += dquyjj.rdaihh(1)) {
                count += ijopsr(value.uuelir[i][dquyjj.rdaihh(0)]);
                count += ijopsr(value.uuelir[i][dquyjj.rdaihh(1)]);
            }

            return count;
        }

        public int ijoptc(dquwbs value) => ijopsk((uint)value.xhvjte.Length) + ijopqr(value.xhvjte);

        /// <summary>
        /// Writes the entry count, then for each entry a name field of rdaihh(36) bytes with
        /// terminator handling, then three 16-bit values.
        /// </summary>
        public int ijoptd(dquwbt value) {
            int count = ijopsk((uint)value.lisqey.Length);

            for (int i = dquyjj.rdaihh(0); i < value.lisqey.Length; i += dquyjj.rdaihh(1)) {
                ref dquwcz color = ref value.lisqey[i];
                count += ijopsv(color.Name, dquyjj.rdaihh(36), dquyjj.rdaihh(1) != 0);
                count += ijopsi(color.itardm);
                count += ijopsi(color.itardn);
                count += ijopsi(color.itardo);
            }

            return count;
        }

        /// <summary>
        /// Three layouts, chosen by flags checked in order. uqwajn writes just the count rdaihh(0).
        /// uqwajo writes the count rdaihh(1) and one ijopst value. Otherwise the uqwajl count is
        /// written, followed by each entry converted as in ijoprk. If both flags are set, uqwajn
        /// wins.
        /// </summary>
        public int ijopte(dquwbv curve) {
            int count = dquyjj.rdaihh(0);

            if (curve.uqwajn) {
                count += ijopsk((uint)dquyjj.rdaihh(0));
                return count;
            }

            if (curve.uqwajo) {
                count += ijopsk((uint)dquyjj.rdaihh(1));
                count += ijopst(curve.uqwajm);
                return count;
            }

            count += ijopsk((uint)curve.uqwajl.Length);

            for (int i = dquyjj.rdaihh(0); i < curve.uqwajl.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsi((ushort)dquvnp.dmhowa(curve.uqwajl[i] * dquyjj.rdaihj(384) + dquyjj.rdaihj(42), dquyjj.rdaihj(1), dquyjj.rdaihj(384)));
            }

            return count;
        }

        public int ijoptf(dquwbw value) => ijopqx(dquyjj.rdaihh(3)) + ijopsh((byte)(value.eoltsz ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0))) + ijopqr(value.eoltsy);

        public int ijoptg(dquwbx value) => ijopry(value.glrbju);

        /// <summary>
        /// Writes the header bytes smntlz and smntma, then the length of the first grid row, so
        /// smntmd.ydcbco must contain at least one row; the byte casts keep only the low eight bits
        /// of larger values. Then come filler, the matrix through ijoprp, the first curve set, the
        /// byte grid and the second curve set, with no alignment padding between them.
        /// </summary>
        public int ijopti(dquwca value) {
            int count = ijopsh((byte)value.smntlz);
            count += ijopsh((byte)value.smntma);
            count += ijopsh((byte)value.smntmd.ydcbco[dquyjj.rdaihh(0)].Length);
            count += ijopqx(dquyjj.rdaihh(1));
            count += ijoprp(value.smntmb, dquyjj.rdaihh(0) != 0);

            foreach (dquwdb curve in value.smntmc) {
                count += ijoprj(curve);
            }

            count += ijoprm(value.smntmd);

            foreach (dquwdb curve in value.smntme) {
                count += ijoprj(curve);
            }

            return count;
        }

        /// <summary>
        /// start points rdaihh(4) bytes before this writer's first byte, so the stored offsets are
        /// relative to the header the caller wrote just before. After the two bytes and filler,
        /// rdaihh(55) bytes are skipped for five offsets. Each present block is then written and
        /// aligned, and its absolute position is remembered.
        /// </summary>
        public int ijoptj(dquwcb value) {
            long start = stream.Position - dquyjj.rdaihh(4);
            int count = ijopsh((byte)value.ltfogw);
            count += ijopsh((byte)value.ltfogx);
            count += ijopqx(dquyjj.rdaihh(2));

            long firstCurvesOffset = dquyjj.rdaihh(0);
            long matrixOffset = dquyjj.rdaihh(0);
            long middleCurvesOffset = dquyjj.rdaihh(0);
            long clutOffset = dquyjj.rdaihh(0);
            long lastCurvesOffset = dquyjj.rdaihh(0);

            long offsetPosition = stream.Position;
            // If the skip runs past the end of the MemoryStream, a later write zero-fills the gap
            // until the offsets are written back into it.
            stream.Position += dquyjj.rdaihh(55);

            if (value.ltfohb != null) {
                firstCurvesOffset = stream.Position;
                count += WriteCurves(value.ltfohb);
                count += ijopqy();
            }

            // The matrix block needs both values; if only one is present, nothing is written and
            // matrixOffset stays zero.
            if (value.ltfogz.HasValue && value.ltfogy.HasValue) {
                matrixOffset = stream.Position;
                count += ijoprp(value.ltfogy.Value, dquyjj.rdaihh(0) != 0);
                count += ijoprs(value.ltfogz.Value, dquyjj.rdaihh(0) != 0);
                count += ijopqy();
            }

            if (value.ltfohc != null) {
                middleCurvesOffset = stream.Position;
                count += WriteCurves(value.ltfohc);
                count += ijopqy();
            }

            if (value.ltfoha != null) {
                clutOffset = stream.Position;
                count += ijoprl(value.ltfoha);
                count += ijopqy();
            }

            if (value.ltfohd != null) {
                lastCurvesOffset = stream.Position;
                count += WriteCurves(value.ltfohd);
                count += ijopqy();
            }

            // Offsets are converted only when nonzero, so zero keeps meaning an absent block.
            // Example: with start at 100 and clutOffset recorded at absolute 164, the stored value
            // is 64.
            long end = stream.Position;
            stream.Position = offsetPosition;

            if (firstCurvesOffset != 0) {
                firstCurvesOffset -= start;
            }

            if (matrixOffset != 0) {
                matrixOffset -= start;
            }

            if (middleCurvesOffset != 0) {
                middleCurvesOffset -= start;
            }

            if (clutOffset != 0) {
                clutOffset -= start;
            }

            if (lastCurvesOffset != 0) {
                lastCurvesOffset -= start;
            }

            // These writes land in the reserved gap and are added to count, so the total includes
            // the offset table. Position then returns to end so the next writer appends.
            count += ijopsk((uint)firstCurvesOffset);
            count += ijopsk((uint)matrixOffset);
            count += ijopsk((uint)middleCurvesOffset);
            count += ijopsk((uint)clutOffset);
            count += ijopsk((uint)lastCurvesOffset);

            stream.Position = end;
            return count;
        }

        /// <summary>
        /// Same layout and offset handling as ijoptj, applied to a dquwcc value.
        /// </summary>
        public int ijoptk(dquwcc value) {
            long start = stream.Position - dquyjj.rdaihh(4);
            int count = ijopsh((byte)value.vqqati);
            count += ijopsh((byte)value.vqqatj);
            count += ijopqx(dquyjj.rdaihh(2));

            long firstCurvesOffset = dquyjj.rdaihh(0);
            long matrixOffset = dquyjj.rdaihh(0);
            long middleCurvesOffset = dquyjj.rdaihh(0);
            long clutOffset = dquyjj.rdaihh(0);
            long lastCurvesOffset = dquyjj.rdaihh(0);

            long offsetPosition = stream.Position;
            stream.Position += dquyjj.rdaihh(55);

            if (value.vqqatn != null) {
                firstCurvesOffset = stream.Position;
                count += WriteCurves(value.vqqatn);
                count += ijopqy();
            }

            if (value.vqqatl.HasValue && value.vqqatk.HasValue) {
                matrixOffset = stream.Position;
                count += ijoprp(value.vqqatk.Value, dquyjj.rdaihh(0) != 0);
                count += ijoprs(value.vqqatl.Value, dquyjj.rdaihh(0) != 0);
                count += ijopqy();
            }

            if (value.vqqato != null) {
                middleCurvesOffset = stream.Position;
                count += WriteCurves(value.vqqato);
                count += ijopqy();
            }

            if (value.vqqatm != null) {
                clutOffset = stream.Position;
                count += ijoprl(value.vqqatm);
                count += ijopqy();
            }

            if (value.vqqatp != null) {
                lastCurvesOffset = stream.Position;
                count += WriteCurves(value.vqqatp);
                count += ijopqy();
            }

            long end = stream.Position;
            stream.Position = offsetPosition;

            if (firstCurvesOffset != 0) {
                firstCurvesOffset -= start;
            }

            if (matrixOffset != 0) {
                matrixOffset -= start;
            }

            if (middleCurvesOffset != 0) {
                middleCurvesOffset -= start;
            }

            if (clutOffset != 0) {
                clutOffset -= start;
            }

            if (lastCurvesOffset != 0) {
                lastCurvesOffset -= start;
            }

            count += ijopsk((uint)firstCurvesOffset);
            count += ijopsk((uint)matrixOffset);
            count += ijopsk((uint)middleCurvesOffset);
            count += ijopsk((uint)clutOffset);
            count += ijopsk((uint)lastCurvesOffset);

            stream.Position = end;
            return count;
        }

        public int ijoptl(dquwcd value) {
            return ijopsk((uint)value.gkgxgq) + ijopsa(value.gkgxgr) + ijopsk((uint)value.gkgxgs) + ijopsr(value.gkgxgt) + ijopsk((uint)value.gkgxgu);
        }

        /// <summary>
        /// Layout: the record count, the record size rdaihh(58), a reserved block of textCount
        /// records, then the string data. Texts are grouped by xurhps, so equal strings are stored
        /// once and their records share one offset and length. GroupBy keeps first-appearance order
        /// and records are written group by group, so the record order follows the groups rather
        /// than the input order when duplicates are not adjacent.
        /// </summary>
        public int ijoptm(dquwce value) {
            long start = stream.Position - dquyjj.rdaihh(4);
            int textCount = value.oogtvm.Length;
            int count = ijopsk((uint)textCount);
            count += ijopsk((uint)dquyjj.rdaihh(58));

            long recordPosition = stream.Position;
            stream.Position += textCount * dquyjj.rdaihh(58);

            IGrouping<string, dquwda>[] groups = value.oogtvm.GroupBy(text => text.xurhps).ToArray();
            uint[] offsets = new uint[groups.Length];
            int[] lengths = new int[groups.Length];

            for (int i = dquyjj.rdaihh(0); i < groups.Length; i += dquyjj.rdaihh(1)) {
                // Offsets are relative to start, which is rdaihh(4) bytes before this writer
                // began, and lengths are UTF-16 byte counts; a null or empty string gets length
                // zero.
                offsets[i] = (uint)(stream.Position - start);
                lengths[i] = ijopsw(groups[i].Key);
                count += lengths[i];
            }

            long end = stream.Position;
            stream.Position = recordPosition;

            // Each record holds two fixed fields of rdaihh(2) bytes derived from the name, then
            // the string's length and offset.
            for (int i = dquyjj.rdaihh(0); i < groups.Length; i += dquyjj.rdaihh(1)) {
                foreach (dquwda text in groups[i]) {
                    string name = text.xurhpt.Name;

                    // An empty name uses two preset strings. A name containing the rdaihe(630295)
                    // text is split on a separator character, with the first part lower-cased and
                    // the second upper-cased. Any other name is kept as is and paired with a
                    // preset second field. ijopsv cuts or pads each part to the field width.
                    if (string.IsNullOrEmpty(name)) {
                        count += ijopsv(dquyji.rdaihe(630301), dquyjj.rdaihh(2), dquyjj.rdaihh(0) != 0);
                        count += ijopsv(dquyji.rdaihe(630288), dquyjj.rdaihh(2), dquyjj.rdaihh(0) != 0);
                    } else if (name.Contains(dquyji.rdaihe(630295))) {
                        string[] parts = name.Split((char)dquyjj.rdaihh(102));
                        count += ijopsv(parts[dquyjj.rdaihh(0)].ToLower(), dquyjj.rdaihh(2), dquyjj.rdaihh(0) != 0);
                        count += ijopsv(parts[dquyjj.rdaihh(1)].ToUpper(), dquyjj.rdaihh(2), dquyjj.rdaihh(0) != 0);
                    } else {
                        count += ijopsv(name, dquyjj.rdaihh(2), dquyjj.rdaihh(0) != 0);
                        count += ijopsv(dquyji.rdaihe(630288), dquyjj.rdaihh(2), dquyjj.rdaihh(0) != 0);
                    }

                    count += ijopsk((uint)lengths[i]);
                    count += ijopsk(offsets[i]);
                }
            }

            stream.Position = end;
            return count;
        }

        /// <summary>
        /// Writes two 16-bit fields and the element count, then reserves a table of rdaihh(4) bytes
        /// per element. Each element is written through ijopru and aligned, and the table is then
        /// filled with offset and size pairs relative to start. The recorded size excludes the
        /// alignment padding, while count includes it.
        /// </summary>
        public int ijoptn(dquwcf value) {
            long start = stream.Position - dquyjj.rdaihh(4);
            int count = ijopsi((ushort)value.wswtvh);
            count += ijopsi((ushort)value.wswtvi);
            count += ijopsk((uint)value.wswtvj.Length);

            long tablePosition = stream.Position;
            stream.Position += value.wswtvj.Length * dquyjj.rdaihh(4);

            dquwdd[] entries = new dquwdd[value.wswtvj.Length];

            for (int i = dquyjj.rdaihh(0); i < value.wswtvj.Length; i += dquyjj.rdaihh(1)) {
                uint offset = (uint)(stream.Position - start);
                int size = ijopru(value.wswtvj[i]);
                count += ijopqy();
                entries[i] = new dquwdd(offset, (uint)size);
                count += size;
            }

            long end = stream.Position;
            stream.Position = tablePosition;

            foreach (dquwdd entry in entries) {
                count += ijopsc(in entry);
            }

            stream.Position = end;
            return count;
        }

        public int ijopto(dquwcg value) {
            int count = ijopsl(value.xcboxb) + ijopsk((uint)value.xcboxc.Length) + ijopsk((uint)value.xcbowy) + ijopsv(value.xcbowz, dquyjj.rdaihh(36), dquyjj.rdaihh(1) != 0) + ijopsv(value.xcboxa, dquyjj.rdaihh(36), dquyjj.rdaihh(1) != 0);

            foreach (dquwdc color in value.xcboxc) {
                count += ijopse(in color);
            }

            return count;
        }

        public int ijoptp(dquwch value) => ijoprf(value.iequoc);

        public int ijoptr(dquwcj value) {
            // Like ijoptn, except that each recorded size includes its alignment padding. Each
            // item is an ijopsb header followed by a nested block written by ijopsy.
            long start = stream.Position - dquyjj.rdaihh(4);
            int length = value.ebnjcu.Length;
            int count = ijopsk((uint)length);

            long tablePosition = stream.Position;
            stream.Position += length * dquyjj.rdaihh(4);

            dquwdd[] entries = new dquwdd[length];

            for (int i = dquyjj.rdaihh(0); i < length; i += dquyjj.rdaihh(1)) {
                ref dquwdg item = ref value.ebnjcu[i];
                uint offset = (uint)(stream.Position - start);
                dquwdf header = item.wckeoj;
                int size = ijopsb(in header);
                size += ijopsy(new dquwce(item.wckeok));
                size += ijopqy();
                entries[i] = new dquwdd(offset, (uint)size);
                count += size;
            }

            long end = stream.Position;
            stream.Position = tablePosition;

            foreach (dquwdd entry in entries) {
                count += ijopsc(in entry);
            }

            stream.Position = end;
            return count;
        }

        /// <summary>
        /// Reserves rdaihh(13) bytes per element for offsets only, writes each element aligned,
        /// then writes the offsets array back with ijopqu. Element sizes are not stored.
        /// </summary>
        public int ijopts(dquwck value) {
            long start = stream.Position - dquyjj.rdaihh(4);
            int count = ijopsi(value.xbmeqn);
            count += ijopsi((ushort)value.xbmeqo.Length);

            long tablePosition = stream.Position;
            stream.Position += value.xbmeqo.Length * dquyjj.rdaihh(13);

            uint[] offsets = new uint[value.xbmeqo.Length];

            for (int i = dquyjj.rdaihh(0); i < value.xbmeqo.Length; i += dquyjj.rdaihh(1)) {
                offsets[i] = (uint)(stream.Position - start);
                count += ijopre(value.xbmeqo[i]);
                count += ijopqy();
            }

            long end = stream.Position;
            stream.Position = tablePosition;
            count += ijopqu(offsets);
            stream.Position = end;
            return count;
        }

        /// <summary>
        /// Each value is scaled by rdaihk(207) before ijopsq, which then applies its own bounds and
        /// scaling.
        /// </summary>
        public int ijoptt(dquwby value) {
            int count = dquyjj.rdaihh(0);

            for (int i = dquyjj.rdaihh(0); i < value.qgbdwr.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsq(value.qgbdwr[i] * dquyjj.rdaihk(207));
            }

            return count;
        }

        public int ijoptu(dquwcm value) => ijopsv(value.phrviu, dquyjj.rdaihh(13), dquyjj.rdaihh(0) != 0);

        public int ijoptv(dquwco value) => ijopsu(value.khaaeb);

        public int ijoptw(dquwcq value) {
            int count = dquyjj.rdaihh(0);

            for (int i = dquyjj.rdaihh(0); i < value.hjnhhp.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsr(value.hjnhhp[i]);
            }

            return count;
        }

        public int ijoptx(dquwcr value) => ijopqs(value.jcfbjl);

        public int ijopty(dquwcs value) => ijopqu(value.skulhd);

        public int ijoptz(dquwct value) => ijopqw(value.jgwock);

        public int ijopua(dquwcu value) => ijopqr(value.rxldkv);

        public int ijopub(dquwcw value) => ijopsa(value.orhjii) + ijopsa(value.orhjij) + ijopsk((uint)value.orhjik);

        public int ijopuc(dquwcx value) {
            int count = dquyjj.rdaihh(0);

            for (int i = dquyjj.rdaihh(0); i < value.qywmre.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsa(value.qywmre[i]);
            }

            return count;
        }

        /// <summary>
        /// Writes three sections, each a header followed by variable content. Because the header
        /// holds the content length, the content is written first after skipping the header's size.
        /// Position then moves back to write the header and forward again past the content. The
        /// skipped gap must equal the size of the header written into it, or content would be
        /// overwritten or a gap left.
        /// </summary>
        public int ijopud(dquwcn value) {
            int length = default;
            int count = dquyjj.rdaihh(0);

            if (value.odolph == null) {
                count += ijopsk((uint)dquyjj.rdaihh(0));
            } else {
                stream.Position += dquyjj.rdaihh(13);
                // The rdaihe(630293) suffix is appended before encoding, so the stored length
                // covers it.
                count += length = ijopsu(value.odolph + dquyji.rdaihe(630293));
                stream.Position -= length + dquyjj.rdaihh(13);
                count += ijopsk((uint)length);
                stream.Position += length;
            }

            if (value.odolpi == null) {
                count += ijopsk((uint)dquyjj.rdaihh(0));
                count += ijopsk((uint)dquyjj.rdaihh(0));
            } else {
                stream.Position += dquyjj.rdaihh(4);
                // The second stored value is the character count odolpi.Length plus rdaihh(1), not
                // the UTF-16 byte count that ijopsw returns.
                count += length = ijopsw(value.odolpi + dquyji.rdaihe(630293));
                stream.Position -= length + dquyjj.rdaihh(4);
                count += ijopsk(value.odolpk);
                count += ijopsk((uint)(value.odolpi.Length + dquyjj.rdaihh(1)));
                stream.Position += length;
            }

            // A null odolpj still writes the full header and rdaihh(117) filler bytes, so the
            // section has the same size with or without text.
            if (value.odolpj == null) {
                count += ijopsi((ushort)dquyjj.rdaihh(0));
                count += ijopsh((byte)dquyjj.rdaihh(0));
                count += ijopqx(dquyjj.rdaihh(117));
                return count;
            }

            stream.Position += dquyjj.rdaihh(3);
            count += length = ijopsv(value.odolpj, dquyjj.rdaihh(117), dquyjj.rdaihh(1) != 0);
            stream.Position -= length + dquyjj.rdaihh(3);
            count += ijopsi(value.odolpl);
            // The stored byte is the text length plus rdaihh(1), capped at rdaihh(117) once the
            // length exceeds rdaihh(116).
            count += ijopsh((byte)(value.odolpj.Length > dquyjj.rdaihh(116) ? dquyjj.rdaihh(117) : (value.odolpj.Length + dquyjj.rdaihh(1))));
            stream.Position += length;
            return count;
        }

        /// <summary>
        /// Writes five strings, each as a 32-bit length followed by a field of that length with
        /// terminator handling. When that length is zero, ijopsv's early return writes no field.
        /// The local function updates count through the closure, so the returned total covers every
        /// entry.
        /// </summary>
        public int ijopue(dquwbu value) {
            int count = dquyjj.rdaihh(0);

            WriteEntry(value.efkeah);
            WriteEntry(value.efkeai);
            WriteEntry(value.efkeaj);
            WriteEntry(value.efkeak);
            WriteEntry(value.efkeal);

            return count;

            void WriteEntry(string text) {
                int length = string.IsNullOrEmpty(text) ? dquyjj.rdaihh(0) : text.Length + dquyjj.rdaihh(1);
                count += ijopsk((uint)length);
                count += ijopsv(text, length, dquyjj.rdaihh(1) != 0);
            }
        }

        /// <summary>
        /// Writes mwiwuc as a signed 32-bit value, then the entry count, then each entry through
        /// ijopsg.
        /// </summary>
        public int ijopuf(dquwcl value) {
            int count = dquyjj.rdaihh(0);
            count += ijopsl((int)value.mwiwuc);
            count += ijopsk((uint)value.mwiwud.Length);

            for (int i = dquyjj.rdaihh(0); i < value.mwiwud.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsg(in value.mwiwud[i]);
            }

            return count;
        }

        /// <summary>
        /// Writes two 16-bit arrays, each prefixed by a 32-bit count, then ASCII text with the
        /// rdaihe(630283) suffix and no length prefix.
        /// </summary>
        public int ijopug(dquwcp value) {
            int count = dquyjj.rdaihh(0);
            count += ijopsk((uint)value.lhcgsm.Length);

            for (int i = dquyjj.rdaihh(0); i < value.lhcgsm.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsi(value.lhcgsm[i]);
            }

            count += ijopsk((uint)value.lhcgsn.Length);

            for (int i = dquyjj.rdaihh(0); i < value.lhcgsn.Length; i += dquyjj.rdaihh(1)) {
                count += ijopsi(value.lhcgsn[i]);
            }

            count += ijopsu(value.lhcgso + dquyji.rdaihe(630283));
            return count;
        }
    }
}
