/*
 * Builds a binary image in memory by appending values to one MemoryStream, returning from each
 * write method the number of bytes it added. Scalars go out big-endian, and doubles can go out as
 * rounded, scaled integers. Strings are written as ASCII, as fixed-width padded fields or as
 * big-endian UTF-16. Composite records are built from these primitives. Several table writers
 * reserve a gap, write the body, seek back to fill in offsets or lengths relative to a point 8
 * bytes before their entry position, then return to the end. That shared stream position is the
 * only state, so calls must run in the order the bytes should appear.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class esywci : IDisposable
    {
        /// <summary>
        /// Owned by this instance and released by Dispose; writing after disposal fails inside the
        /// stream.
        /// </summary>
        private readonly MemoryStream _stream;
        /// <summary>
        /// Guards Dispose so a second call does nothing.
        /// </summary>
        private bool _disposed;

        public esywci()
        {
            _stream = new MemoryStream();
        }

        /// <summary>
        ///     사용 가능한 바이트의 수를 가져옵니다.
        /// </summary>
        public uint ysdjvi => (uint)_stream.Length;

        public byte[] qkdirf()
        {
            return _stream.ToArray();
        }

        /// <summary>
        /// Sets an absolute position, so later writes overwrite existing bytes instead of
        /// appending.
        /// </summary>
        public void qkdirg(int position)
        {
            _stream.Position = position;
        }

        /// <summary>
        ///     배열 내의 모든 바이트를 씁니다.
        /// </summary>
        /// <param name="bytes">쓸 바이트들</param>
        /// <returns>작성된 총 바이트</returns>
        public int qkdirh(byte[] bytes)
        {
            _stream.Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        ///     배열 내의 모든 words (UInt16) 를 씁니다.
        /// </summary>
        /// <returns>작성된 총 바이트 수</returns>
        public int qkdiri(ushort[] values)
        {
            for (int i = 0; i < values.Length; i += 1)
            {
                qkdisy(values[i]);
            }
            return values.Length * sizeof(ushort);
        }

        /// <summary>
        ///     배열 내의 모든 words (Int16) 를 씁니다.
        /// </summary>
        /// <returns>작성된 총 바이트 수</returns>
        public int qkdirj(short[] values)
        {
            for (int i = 0; i < values.Length; i += 1)
            {
                qkdisz(values[i]);
            }
            return values.Length * sizeof(short);
        }

        /// <summary>
        ///     배열 내의 모든 double-word (UInt32) 를 씁니다.
        /// </summary>
        /// <returns>작성된 총 바이트 수</returns>
        public int qkdirk(uint[] values)
        {
            for (int i = 0; i < values.Length; i += 1)
            {
                qkdita(values[i]);
            }
            return values.Length * sizeof(uint);
        }

        /// <summary>
        ///     배열 내의 모든 double-word (Int32) 을 씁니다.
        /// </summary>
        /// <returns>The total count of bytes written.</returns>
        public int qkdirl(int[] values)
        {
            for (int i = 0; i < values.Length; i += 1)
            {
                qkditb(values[i]);
            }
            return values.Length * sizeof(int);
        }

        /// <summary>
        ///     배열 내의 모든 quad-words (UInt64) 을 씁니다.
        /// </summary>
        /// <returns>총 바이트 수</returns>
        public int qkdirm(ulong[] values)
        {
            for (int i = 0; i < values.Length; i += 1)
            {
                qkditc(values[i]);
            }
            return values.Length * sizeof(ulong);
        }

        /// <summary>
        ///     작성된 바이트 값을 0으로 지정하여 indicated 바이트의 수를 씁니다.
        /// </summary>
        /// <param name="count">작성할 바이트의 수</param>
        /// <returns>작성된 총 바이트 수</returns>
        public int qkdirn(int count)
        {
            for (int i = 0; i < count; i += 1)
            {
                _stream.WriteByte(0);
            }
            return count;
        }

        /// <summary>
        ///     현재 네 바이트 값을 정렬하도록 현재 위치에서 바이트 수를 0으로 씁니다.
        /// </summary>
        /// <returns>작성된 총 바이트 수</returns>
        public int qkdiro()
        {
            int padding = 4 - (int)_stream.Position % 4;
            return qkdirn(padding >= 4 ? 0 : padding);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// On a little-endian host the bytes are emitted from last to first, so ushort 0x1234
        /// stored as 34 12 goes out as 12 34. On a big-endian host memory order is already
        /// big-endian and is copied unchanged.
        /// </summary>
        private unsafe int WriteBigEndian(byte* buffer, int count)
        {
            if (BitConverter.IsLittleEndian)
            {
                for (int i = count - 1; i >= 0; i -= 1)
                {
                    _stream.WriteByte(buffer[i]);
                }
            }
            else
            {
                WriteRaw(buffer, count);
            }
            return count;
        }

        private unsafe int WriteRaw(byte* buffer, int count)
        {
            for (int i = 0; i < count; i += 1)
            {
                _stream.WriteByte(buffer[i]);
            }
            return count;
        }

        /// <summary>
        /// Each block's xmwxne must equal one of two lookup values, or esywdc is thrown. Blocks
        /// before the failing one have already been written by then. Every block is padded to a
        /// 4-byte boundary after it is written. An empty array writes nothing and returns 0.
        /// </summary>
        private int WriteCodeBlocks(esywdg[] blocks)
        {
            int count = 0;

            foreach (esywdg block in blocks)
            {
                if ((int)block.xmwxne != esyylg.vnctql(5204) && (int)block.xmwxne != esyylg.vnctql(5205))
                {
                    throw new esywdc(esyylf.vnctqi(647516));
                }
                count += qkdito(block);
                count += qkdiro();
            }

            return count;
        }

        /// <summary>
        /// Only managed cleanup happens here, and there is no finalizer; the flag is set whether or
        /// not disposing is true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _stream?.Dispose();
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// The leading ushort counts xdepqq entries and is followed by two zero bytes. The floats
        /// from xdepqp follow with no count of their own, then the xdepqq entries.
        /// </summary>
        public int qkdirt(esywcd table)
        {
            int count = qkdisy((ushort)table.xdepqq.Length);
            count += qkdirn(2);
            foreach (float value in table.xdepqp)
            {
                count += qkdite(value);
            }
            foreach (esywcb entry in table.xdepqq)
            {
                count += qkdirw(entry);
            }
            return count;
        }

        /// <summary>
        /// All row lengths are written before any row data, so a reader knows each row's size
        /// before reaching it. The vectors sit between the lengths and the flattened rows.
        /// </summary>
        public int qkdiru(esywcf array)
        {
            int count = qkdita((uint)array.mybhfv);
            foreach (esywfe[] row in array.mybhfx)
            {
                count += qkdita((uint)row.Length);
            }
            foreach (esyxnc vector in array.mybhfw)
            {
                count += qkdisq(vector);
            }
            foreach (esywfe[] row in array.mybhfx)
            {
                foreach (esywfe entry in row)
                {
                    count += qkdist(in entry);
                }
            }
            return count;
        }

        /// <summary>
        /// The kind chooses the optional floats. Kind 0 adds bqanbr, kind 1 adds bqanbr and bqanbv,
        /// and kind 2 adds bqanbv and bqanbw; any other kind writes only the three shared floats.
        /// Kind 1 therefore gives 2 + 2 + 5 × 4 = 24 bytes.
        /// </summary>
        public int qkdirx(esywcc token)
        {
            ushort kind = (ushort)token.bqanbq;
            int count = qkdisy(kind);
            count += qkdirn(2);
            if (kind == 0 || kind == 1)
            {
                count += qkdite(token.bqanbr);
            }
            count += qkdite(token.bqanbs);
            count += qkdite(token.bqanbt);
            count += qkdite(token.bqanbu);
            if (kind == 1 || kind == 2)
            {
                count += qkdite(token.bqanbv);
            }
            if (kind == 2)
            {
                count += qkdite(token.bqanbw);
            }
            return count;
        }

        /// <summary>
        /// Each float is scaled and offset by lookup constants, passed through esyvpm.dbykrr, and
        /// cast to a byte, which drops any fraction. The result is one byte per value, reported as
        /// the array length.
        /// </summary>
        public int qkdirz(esywey values)
        {
            foreach (float value in values.xvbixm)
            {
                qkdisx((byte)esyvpm.dbykrr(value * esyylg.vnctqn(0) + esyylg.vnctqn(42), esyylg.vnctqn(1), esyylg.vnctqn(0)));
            }
            return values.xvbixm.Length;
        }

        /// <summary>
        /// Same scheme as the byte variant but with different constants and a ushort cast, so each
        /// value takes 2 bytes.
        /// </summary>
        public int qkdisa(esywey values)
        {
            foreach (float value in values.xvbixm)
            {
                qkdisy((ushort)esyvpm.dbykrr(value * esyylg.vnctqn(384) + esyylg.vnctqn(42), esyylg.vnctqn(1), esyylg.vnctqn(384)));
            }
            return values.xvbixm.Length * sizeof(ushort);
        }

        /// <summary>
        /// Rows are written one after another with no row counts, so the reader must already know
        /// the shape.
        /// </summary>
        public int qkdisd(esywev array)
        {
            int count = 0;
            foreach (float[] row in array.ooxwnu)
            {
                foreach (float value in row)
                {
                    count += qkdisy((ushort)esyvpm.dbykrr(value * esyylg.vnctqn(384) + esyylg.vnctqn(42), esyylg.vnctqn(1), esyylg.vnctqn(384)));
                }
            }
            return count;
        }

        public int qkdise(esywev array)
        {
            int count = 0;
            foreach (float[] row in array.ooxwnu)
            {
                foreach (float value in row)
                {
                    count += qkdite(value);
                }
            }
            return count;
        }

        /// <summary>
        /// Writes the nine fields in a fixed order. asFloat picks raw IEEE floats or the rounded
        /// fixed-point int from qkditg; both take 4 bytes, so either path yields 36 bytes.
        /// </summary>
        public int qkdisf(esyxmy matrix, bool asFloat)
        {
            int count = 0;
            if (asFloat)
            {
                count += qkdite(matrix.ymdlmi);
                count += qkdite(matrix.ymdlmj);
                count += qkdite(matrix.ymdlmk);
                count += qkdite(matrix.ymdlmm);
                count += qkdite(matrix.ymdlmn);
                count += qkdite(matrix.ymdlmo);
                count += qkdite(matrix.ymdlmq);
                count += qkdite(matrix.ymdlmr);
                count += qkdite(matrix.ymdlms);
            }
            else
            {
                count += qkditg(matrix.ymdlmi);
                count += qkditg(matrix.ymdlmj);
                count += qkditg(matrix.ymdlmk);
                count += qkditg(matrix.ymdlmm);
                count += qkditg(matrix.ymdlmn);
                count += qkditg(matrix.ymdlmo);
                count += qkditg(matrix.ymdlmq);
                count += qkditg(matrix.ymdlmr);
                count += qkditg(matrix.ymdlms);
            }
            return count;
        }

        /// <summary>
        /// Output is column-major: for a 2×3 matrix the order is (0,0), (1,0), (0,1), (1,1), (0,2),
        /// (1,2).
        /// </summary>
        public int qkdisg(in esywad<float> matrix, bool asFloat)
        {
            int count = 0;
            for (int column = 0; column < matrix.wyrkqv; column += 1)
            {
                for (int row = 0; row < matrix.wyrkqu; row += 1)
                {
                    if (asFloat)
                    {
                        count += qkdite(matrix[row, column]);
                    }
                    else
                    {
                        count += qkditg(matrix[row, column]);
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Uses the array's second dimension as the column count, giving the same column-major
        /// order as the matrix overload.
        /// </summary>
        public int qkdish(float[,] matrix, bool asFloat)
        {
            int count = 0;
            for (int column = 0; column < matrix.GetLength(1); column += 1)
            {
                for (int row = 0; row < matrix.GetLength(0); row += 1)
                {
                    if (asFloat)
                    {
                        count += qkdite(matrix[row, column]);
                    }
                    else
                    {
                        count += qkditg(matrix[row, column]);
                    }
                }
            }
            return count;
        }

        public int qkdisi(esyxnc vector, bool asFloat)
        {
            int count = 0;
            if (asFloat)
            {
                count += qkdite(vector.ktykpr);
                count += qkdite(vector.ktykps);
                count += qkdite(vector.ktykpt);
            }
            else
            {
                count += qkditg(vector.ktykpr);
                count += qkditg(vector.ktykps);
                count += qkditg(vector.ktykpt);
            }
            return count;
        }

        public int qkdisj(float[] values, bool asFloat)
        {
            int count = 0;
            for (int i = 0; i < values.Length; i += 1)
            {
                if (asFloat)
                {
                    count += qkdite(values[i]);
                }
                else
                {
                    count += qkditg(values[i]);
                }
            }
            return count;
        }

        /// <summary>
        /// The matrix is always written as raw floats, followed by the rdsphx floats with no count
        /// prefix.
        /// </summary>
        public int qkdism(esywdm transform)
        {
            esywad<float> matrix = transform.rdsphw;
            return qkdisg(in matrix, true)
                   + qkdisj(transform.rdsphx, true);
        }

        public int qkdisn(esywdj item)
        {
            return qkdisb(item.qjdoyj);
        }

        /// <summary>
        /// Produces six ushorts, 12 bytes in all. Milliseconds are dropped, and the value is
        /// written as given with no time-zone conversion.
        /// </summary>
        public int qkdiso(DateTime value)
        {
            return qkdisy((ushort)value.Year)
                   + qkdisy((ushort)value.Month)
                   + qkdisy((ushort)value.Day)
                   + qkdisy((ushort)value.Hour)
                   + qkdisy((ushort)value.Minute)
                   + qkdisy((ushort)value.Second);
        }

        /// <summary>
        /// Each component is passed through esyvpm.dbykrq with bounds from the lookup. The three
        /// results are shifted and OR-ed into one int, which is written as 4 bytes.
        /// </summary>
        public int qkdisp(in esywfh color)
        {
            int first = esyvpm.dbykrq(color.qoguft, 0, esyylg.vnctql(27));
            int second = esyvpm.dbykrq(color.qogufu, 0, esyylg.vnctql(42));
            int third = esyvpm.dbykrq(color.qogufv, 0, esyylg.vnctql(42));
            int packed = first << esyylg.vnctql(81) | second << esyylg.vnctql(46) | third << esyylg.vnctql(36);
            return qkditb(packed);
        }

        /// <summary>
        /// The three components are always written as fixed-point ints, 12 bytes, unlike qkdisi,
        /// which can write raw floats.
        /// </summary>
        public int qkdisq(esyxnc vector)
        {
            return qkditg(vector.ktykpr) + qkditg(vector.ktykps) + qkditg(vector.ktykpt);
        }

        public int qkdisr(in esywfc value)
        {
            return qkdita(value.lekovi) + qkdita(value.lekovj) + qkdita(value.lekovk) + qkdita(value.lekovl);
        }

        public int qkdiss(in esywfa entry)
        {
            return qkdita(entry.djrhuz) + qkdita(entry.djrhva);
        }

        /// <summary>
        /// A big-endian ushort followed by a fixed-point int, 6 bytes.
        /// </summary>
        public int qkdist(in esywfe entry)
        {
            return qkdisy(entry.fpkywb) + qkditg(entry.fpkywc);
        }

        /// <summary>
        /// The two ushort arrays carry no count prefixes, so their sizes must be known from
        /// elsewhere.
        /// </summary>
        public int qkdisu(in esywez entry)
        {
            return qkditl(entry.Name, esyylg.vnctql(37), true) + qkdiri(entry.tifmau) + qkdiri(entry.tifmav);
        }

        /// <summary>
        /// Each of the two trailing blocks is preceded by a tag written by qkditp, which takes 8
        /// bytes: the tag value and 4 zero bytes.
        /// </summary>
        public int qkdisv(in esywfb model)
        {
            return qkdita(model.rcdhkq) + qkdita(model.rcdhkr)
                                        + qkditd((long)model.rcdhks) + qkdita((uint)model.rcdhkt)
                   + qkditp((esywdb)esyylg.vnctql(5229)) + qkdiuc(new esyweb(model.rcdhku))
                   + qkditp((esywdb)esyylg.vnctql(5229)) + qkdiuc(new esyweb(model.rcdhkv));
        }

        /// <summary>
        /// Two fixed-point ints and one plain int, 12 bytes.
        /// </summary>
        public int qkdisw(in esywff rect)
        {
            return qkditg(rect.ssplwp) + qkditg(rect.ssplwq) + qkditb((int)rect.ssplwr);
        }

        /// <summary>
        ///     바이트 값을 형식화된 바이너리 형식으로 기록합니다.
        ///     바이트의 해당 값은 변경되지 않습니다.
        /// </summary>
        /// <param name="value">바이트 값</param>
        /// <returns>작성된 총 바이트 수</returns>
        public int qkdisx(byte value)
        {
            _stream.WriteByte(value);
            return 1;
        }

        /// <summary>
        /// The address of the by-value parameter is passed to WriteBigEndian; this holds for every
        /// fixed-size writer below.
        /// </summary>
        public unsafe int qkdisy(ushort value)
        {
            return WriteBigEndian((byte*)&value, 2);
        }

        public unsafe int qkdisz(short value)
        {
            return WriteBigEndian((byte*)&value, 2);
        }

        public unsafe int qkdita(uint value)
        {
            return WriteBigEndian((byte*)&value, 4);
        }

        public unsafe int qkditb(int value)
        {
            return WriteBigEndian((byte*)&value, 4);
        }

        public unsafe int qkditc(ulong value)
        {
            return WriteBigEndian((byte*)&value, 8);
        }

        public unsafe int qkditd(long value)
        {
            return WriteBigEndian((byte*)&value, 8);
        }

        public unsafe int qkdite(float value)
        {
            return WriteBigEndian((byte*)&value, 4);
        }

        public unsafe int qkditf(double value)
        {
            return WriteBigEndian((byte*)&value, 8);
        }

        /// <summary>
        /// Bounds the value with esyvpm.dbykrs, scales it by a lookup factor, and rounds midpoints
        /// away from zero before writing a 4-byte int. A scaled 2.5 becomes 3 and −2.5 becomes −3.
        /// </summary>
        public int qkditg(double value)
        {
            value = esyvpm.dbykrs(value, esyylg.vnctqo(201), esyylg.vnctqo(202));
            value *= esyylg.vnctqo(41);
            return qkditb((int)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Unsigned 4-byte counterpart of qkditg, with its own bound and the same scale.
        /// </summary>
        public int qkdith(double value)
        {
            value = esyvpm.dbykrs(value, esyylg.vnctqo(17), esyylg.vnctqo(203));
            value *= esyylg.vnctqo(41);
            return qkdita((uint)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Writes a ushort, with a scale factor of its own.
        /// </summary>
        public int qkditi(double value)
        {
            value = esyvpm.dbykrs(value, esyylg.vnctqo(17), esyylg.vnctqo(204));
            value *= esyylg.vnctqo(205);
            return qkdisy((ushort)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        public int qkditj(double value)
        {
            value = esyvpm.dbykrs(value, esyylg.vnctqo(17), esyylg.vnctqo(206));
            value *= esyylg.vnctqo(207);
            return qkdisy((ushort)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Plain ASCII with no length and no terminator. Null and empty both write nothing and
        /// return 0. Characters outside ASCII become '?', one byte each.
        /// </summary>
        public int qkditk(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            _stream.Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// Writes a fixed-width ASCII field of exactly length bytes. When zeroTerminated is set,
        /// one byte is reserved and padding is zero. For example, "abc" at length 8 gives a, b, c
        /// and five zero bytes, and "abcdefghij" at length 4 gives a, b, c and 0. Otherwise padding
        /// uses a lookup byte and the text may fill the whole field.
        /// </summary>
        public int qkditl(string text, int length, bool zeroTerminated)
        {
            // A zero length returns before the esyvpg.xlishu check and before a null text is
            // replaced.
            if (length == 0)
            {
                return 0;
            }

            esyvpg.xlishu<int>(length, 0, esyylf.vnctqi(648889));

            if (text == null)
            {
                text = string.Empty;
            }

            byte padding = (byte)esyylg.vnctql(37);
            int reserved = 0;

            if (zeroTerminated)
            {
                padding = 0;
                reserved = 1;
            }

            text = text.Substring(0, Math.Min(length - reserved, text.Length));
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            int written = Math.Min(length - reserved, bytes.Length);
            _stream.Write(bytes, 0, written);
            for (int i = 0; i < length - written; i += 1)
            {
                _stream.WriteByte(padding);
            }
            return length;
        }

        /// <summary>
        /// Writes big-endian UTF-16 with no terminator, two bytes per char, and four for a
        /// surrogate pair. Null or empty writes nothing.
        /// </summary>
        public int qkditm(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes(text);
            _stream.Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// The 4-byte value is followed by 4 zero bytes, 8 in all.
        /// </summary>
        public int qkditp(esywdb value)
        {
            return qkdita((uint)value) + qkdirn(4);
        }

        public int qkditq(esywes value)
        {
            return qkdirh(value.raukfw);
        }

        /// <summary>
        /// The header holds both counts, but only bllqsd pairs follow. bllqsf therefore needs at
        /// least that many rows of two elements each.
        /// </summary>
        public int qkditr(esywdo curve)
        {
            int count = qkdisy((ushort)curve.bllqsd);
            count += qkdisy((ushort)curve.bllqse);
            for (int i = 0; i < curve.bllqsd; i += 1)
            {
                count += qkdith(curve.bllqsf[i][0]);
                count += qkdith(curve.bllqsf[i][1]);
            }
            return count;
        }

        /// <summary>
        /// A uint byte count followed by the raw bytes.
        /// </summary>
        public int qkdits(esywdp data)
        {
            return qkdita((uint)data.ydxwsk.Length) + qkdirh(data.ydxwsk);
        }

        /// <summary>
        /// After the count, each entry is three ushorts and a zero-terminated name field of fixed
        /// width.
        /// </summary>
        public int qkditt(esywdq table)
        {
            int count = qkdita((uint)table.tfppcl.Length);
            for (int i = 0; i < table.tfppcl.Length; i += 1)
            {
                ref esywew entry = ref table.tfppcl[i];
                count += qkdisy(entry.aqdshf);
                count += qkdisy(entry.aqdshg);
                count += qkdisy(entry.aqdshh);
                count += qkditl(entry.Name, esyylg.vnctql(37), true);
            }
            return count;
        }

        /// <summary>
        /// The flags choose one of three layouts. vttmyn writes only a uint 0. vttmyo writes a uint
        /// 1 and then one ushort. Otherwise a uint count is followed by one quantized ushort per
        /// value. vttmyn is checked first and wins if both flags are set.
        /// </summary>
        public int qkditu(esywds values)
        {
            int count = 0;
            if (values.vttmyn)
            {
                count += qkdita(0);
                return count;
            }
            if (values.vttmyo)
            {
                count += qkdita(1);
                count += qkditj(values.vttmym);
                return count;
            }
            count += qkdita((uint)values.vttmyl.Length);
            for (int i = 0; i < values.vttmyl.Length; i += 1)
            {
                count += qkdisy((ushort)esyvpm.dbykrr(values.vttmyl[i] * esyylg.vnctqn(384) + esyylg.vnctqn(42), esyylg.vnctqn(1), esyylg.vnctqn(384)));
            }
            return count;
        }

        /// <summary>
        /// A run of zero bytes comes first, then the flag as 0 or 1, then the raw bytes.
        /// </summary>
        public int qkditv(esywdt data)
        {
            return qkdirn(esyylg.vnctql(5)) + qkdisx(data.ayrijl ? (byte)1 : (byte)0) + qkdirh(data.ayrijk);
        }

        public int qkditw(esywdu data)
        {
            return qkdiso(data.jehbik);
        }

        /// <summary>
        /// The header takes its sizes from element [0] of jmnyvl and jmnyvn, and from the first
        /// value of jmnyvm.ooxwny, so those must be non-empty. Counts cast to byte wrap above 255.
        /// The data arrays follow in header order.
        /// </summary>
        public int qkditx(esywdw data)
        {
            int count = qkdisx((byte)data.jmnyvl.Length);
            count += qkdirn(1);
            count += qkdisf(data.jmnyvk, false);
            count += qkdisy((ushort)data.jmnyvl[0].xvbixm.Length);
            count += qkdisx((byte)data.jmnyvm.ooxwny[0]);
            count += qkdisy((ushort)data.jmnyvn[0].xvbixm.Length);
            count += qkdisx((byte)data.jmnyvn.Length);
            foreach (esywey entry in data.jmnyvl)
            {
                count += qkdisa(entry);
            }
            count += qkdisd(data.jmnyvm);
            foreach (esywey entry in data.jmnyvn)
            {
                count += qkdisa(entry);
            }
            return count;
        }

        /// <summary>
        /// The header byte comes from the first row of nyjjwt.ooxwnu, so that array needs at least
        /// one row; one zero byte ends the header.
        /// </summary>
        public int qkdity(esywdx data)
        {
            int count = qkdisx((byte)data.nyjjwp);
            count += qkdisf(data.nyjjwr, false);
            count += qkdisx((byte)data.nyjjwt.ooxwnu[0].Length);
            count += qkdisx((byte)data.nyjjwq);
            count += qkdirn(1);
            foreach (esywey entry in data.nyjjws)
            {
                count += qkdirz(entry);
            }
            count += qkdisc(data.nyjjwt);
            foreach (esywey entry in data.nyjjwu)
            {
                count += qkdirz(entry);
            }
            return count;
        }

        /// <summary>
        /// Offsets are measured from 8 bytes before the entry position. A gap of esyylg.vnctql(46)
        /// bytes is reserved right after the first 4 bytes, and the five uint offsets are later
        /// written back into it. Every section is optional and padded to 4 bytes. An absent section
        /// keeps offset 0, so 0 means missing. A present section starts after the gap and so never
        /// has position 0.
        /// </summary>
        public int qkditz(esywdy block)
        {
            long start = _stream.Position - 8;
            int count = qkdisx((byte)block.jwucse);
            count += qkdisx((byte)block.jwucsf);
            count += qkdirn(2);
            long offsetTable = _stream.Position;
            _stream.Position += esyylg.vnctql(46);
            long codeOffset = 0;
            long varOffset = 0;
            long valueOffset = 0;
            long nameOffset = 0;
            long extOffset = 0;

            // Each block is padded inside WriteCodeBlocks, so the padding here normally adds
            // nothing.
            if (block.jwucsj != null)
            {
                codeOffset = _stream.Position;
                count += WriteCodeBlocks(block.jwucsj);
                count += qkdiro();
            }

            // The variable section is written only when both nullable values are present.
            if (block.jwucsh.HasValue && block.jwucsg.HasValue)
            {
                varOffset = _stream.Position;
                count += qkdisi(block.jwucsh.Value, false);
                count += qkdisf(block.jwucsg.Value, false);
                count += qkdiro();
            }

            if (block.jwucsk != null)
            {
                valueOffset = _stream.Position;
                count += WriteCodeBlocks(block.jwucsk);
                count += qkdiro();
            }

            if (block.jwucsi != null)
            {
                nameOffset = _stream.Position;
                count += qkdisb(block.jwucsi);
                count += qkdiro();
            }

            if (block.jwucsl != null)
            {
                extOffset = _stream.Position;
                count += WriteCodeBlocks(block.jwucsl);
                count += qkdiro();
            }

            // Saves the end, seeks back to fill the table, then returns to the end. Without that
            // last step the next write would overwrite the written sections.
            long end = _stream.Position;
            _stream.Position = offsetTable;
            if (codeOffset != 0)
            {
                codeOffset -= start;
            }
            if (varOffset != 0)
            {
                varOffset -= start;
            }
            if (valueOffset != 0)
            {
                valueOffset -= start;
            }
            if (nameOffset != 0)
            {
                nameOffset -= start;
            }
            if (extOffset != 0)
            {
                extOffset -= start;
            }
            count += qkdita((uint)codeOffset);
            count += qkdita((uint)varOffset);
            count += qkdita((uint)valueOffset);
            count += qkdita((uint)nameOffset);
            count += qkdita((uint)extOffset);
            _stream.Position = end;
            return count;
        }

        /// <summary>
        /// Same layout and backfill scheme as qkditz, applied to the fields of esywdb's counterpart
        /// record type esywdz.
        /// </summary>
        public int qkdiua(esywdz block)
        {
            long start = _stream.Position - 8;
            int count = qkdisx((byte)block.cxhlly);
            count += qkdisx((byte)block.cxhllz);
            count += qkdirn(2);
            long offsetTable = _stream.Position;
            _stream.Position += esyylg.vnctql(46);
            long codeOffset = 0;
            long varOffset = 0;
            long valueOffset = 0;
            long nameOffset = 0;
            long extOffset = 0;

            if (block.cxhlmd != null)
            {
                codeOffset = _stream.Position;
                count += WriteCodeBlocks(block.cxhlmd);
                count += qkdiro();
            }

            if (block.cxhlmb.HasValue && block.cxhlma.HasValue)
            {
                varOffset = _stream.Position;
                count += qkdisi(block.cxhlmb.Value, false);
                count += qkdisf(block.cxhlma.Value, false);
                count += qkdiro();
            }

            if (block.cxhlme != null)
            {
                valueOffset = _stream.Position;
                count += WriteCodeBlocks(block.cxhlme);
                count += qkdiro();
            }

            if (block.cxhlmc != null)
            {
                nameOffset = _stream.Position;
                count += qkdisb(block.cxhlmc);
                count += qkdiro();
            }

            if (block.cxhlmf != null)
            {
                extOffset = _stream.Position;
                count += WriteCodeBlocks(block.cxhlmf);
                count += qkdiro();
            }

            long end = _stream.Position;
            _stream.Position = offsetTable;
            if (codeOffset != 0)
            {
                codeOffset -= start;
            }
            if (varOffset != 0)
            {
                varOffset -= start;
            }
            if (valueOffset != 0)
            {
                valueOffset -= start;
            }
            if (nameOffset != 0)
            {
                nameOffset -= start;
            }
            if (extOffset != 0)
            {
                extOffset -= start;
            }
            count += qkdita((uint)codeOffset);
            count += qkdita((uint)varOffset);
            count += qkdita((uint)valueOffset);
            count += qkdita((uint)nameOffset);
            count += qkdita((uint)extOffset);
            _stream.Position = end;
            return count;
        }

        /// <summary>
        /// Fixed layout: uint, fixed-point vector, uint, unsigned fixed-point value and uint.
        /// </summary>
        public int qkdiub(esywea data)
        {
            return qkdita((uint)data.iictwi) + qkdisq(data.iictwj) + qkdita((uint)data.iictwk) +
                   qkdith(data.iictwl) + qkdita((uint)data.iictwm);
        }

        /// <summary>
        /// Reserves 8 bytes per entry for an (offset, size) pair, then writes each entry aligned to
        /// 4 bytes. Offsets are taken from 8 bytes before entry. The recorded size covers only the
        /// bytes from qkdisk, not the padding that follows, and the pairs are written back once
        /// every entry is known.
        /// </summary>
        public int qkdiud(esywec table)
        {
            long start = _stream.Position - 8;
            int count = qkdisy((ushort)table.hbaume);
            count += qkdisy((ushort)table.hbaumf);
            count += qkdita((uint)table.hbaumg.Length);
            long entryTable = _stream.Position;
            _stream.Position += table.hbaumg.Length * 8;
            esywfa[] entries = new esywfa[table.hbaumg.Length];

            for (int i = 0; i < table.hbaumg.Length; i += 1)
            {
                uint offset = (uint)(_stream.Position - start);
                int size = qkdisk(table.hbaumg[i]);
                count += size;
                count += qkdiro();
                entries[i] = new esywfa(offset, (uint)size);
            }

            long end = _stream.Position;
            _stream.Position = entryTable;
            foreach (esywfa entry in entries)
            {
                count += qkdiss(in entry);
            }
            _stream.Position = end;
            return count;
        }

        /// <summary>
        /// The entry count precedes two fixed-width name fields, and the entries follow.
        /// </summary>
        public int qkdiue(esywed table)
        {
            int count = qkditb(table.ejqkco)
                        + qkdita((uint)table.ejqkcp.Length)
                        + qkdita((uint)table.ejqkcl)
                        + qkditl(table.ejqkcm, esyylg.vnctql(37), true)
                        + qkditl(table.ejqkcn, esyylg.vnctql(37), true);
            foreach (esywez entry in table.ejqkcp)
            {
                count += qkdisu(in entry);
            }
            return count;
        }

        public int qkdiuf(esywee data)
        {
            return qkdirv(data.dpkfth);
        }

        /// <summary>
        /// Uses the same reserved-table scheme as qkdiud. Here each recorded size includes the
        /// alignment padding, since qkdiro's result is added before the pair is stored.
        /// </summary>
        public int qkdiuh(esyweg table)
        {
            long start = _stream.Position - 8;
            int length = table.qltham.Length;
            int count = qkdita((uint)length);
            long entryTable = _stream.Position;
            _stream.Position += length * 8;
            esywfa[] entries = new esywfa[length];

            for (int i = 0; i < length; i += 1)
            {
                ref esywfd item = ref table.qltham[i];

                uint offset = (uint)(_stream.Position - start);
                esywfc id = item.dpigry;
                int size = qkdisr(in id);
                size += qkdito(new esyweb(item.dpigrz));
                size += qkdiro();
                count += size;
                entries[i] = new esywfa(offset, (uint)size);
            }

            long end = _stream.Position;
            _stream.Position = entryTable;
            foreach (esywfa entry in entries)
            {
                count += qkdiss(in entry);
            }
            _stream.Position = end;

            return count;
        }

        /// <summary>
        /// Reserves one uint per element for its offset, measured from 8 bytes before entry. After
        /// each element is written and aligned, all offsets are written back together with qkdirk.
        /// </summary>
        public int qkdiui(esyweh table)
        {
            long start = _stream.Position - 8;
            int count = qkdisy(table.plvmls);
            count += qkdisy((ushort)table.plvmlt.Length);
            long offsetTable = _stream.Position;
            _stream.Position += table.plvmlt.Length * 4;
            uint[] offsets = new uint[table.plvmlt.Length];
            for (int i = 0; i < table.plvmlt.Length; i += 1)
            {
                offsets[i] = (uint)(_stream.Position - start);
                count += qkdiru(table.plvmlt[i]);
                count += qkdiro();
            }
            long end = _stream.Position;
            _stream.Position = offsetTable;
            count += qkdirk(offsets);
            _stream.Position = end;
            return count;
        }

        public int qkdiuj(esywdv data)
        {
            int count = 0;
            for (int i = 0; i < data.xecgfu.Length; i += 1)
            {
                // Each value is multiplied by a lookup factor before qkditg applies its own
                // scaling.
                count += qkditg(data.xecgfu[i] * esyylg.vnctqo(207));
            }
            return count;
        }

        public int qkdiuk(esywej data)
        {
            // A 4-byte field padded with the lookup byte, with no terminator; longer text is cut
            // to 4 characters.
            return qkditl(data.ceksnn, 4, false);
        }

        public int qkdiul(esywel data)
        {
            return qkditk(data.dglxas);
        }

        public int qkdium(esywen data)
        {
            int count = 0;
            for (int i = 0; i < data.omitjo.Length; i += 1)
            {
                count += qkdith(data.omitjo[i]);
            }
            return count;
        }

        public int qkdiun(esyweo data)
        {
            return qkdiri(data.olbgsh);
        }

        public int qkdiuo(esywep data)
        {
            return qkdirk(data.rxpvfn);
        }

        public int qkdiup(esyweq data)
        {
            return qkdirm(data.wdmmsw);
        }

        public int qkdiuq(esywer data)
        {
            return qkdirh(data.defqfj);
        }

        /// <summary>
        /// Two fixed-point vectors and a uint, 28 bytes.
        /// </summary>
        public int qkdiur(esywet data)
        {
            return qkdisq(data.jmfmpe) + qkdisq(data.jmfmpf) + qkdita((uint)data.jmfmpg);
        }

        public int qkdius(esyweu data)
        {
            int count = 0;
            for (int i = 0; i < data.bmdlbv.Length; i += 1)
            {
                count += qkdisq(data.bmdlbv[i]);
            }
            return count;
        }

        /// <summary>
        /// Each present string is written by skipping its header, writing the text, seeking back
        /// over text and header to fill the header, then moving forward again. For example, if
        /// qkditk writes 10 bytes, the position moves back 14 to write 10 as a uint, then ahead 10.
        /// A null string writes zeros of the same header shape instead.
        /// </summary>
        public int qkdiut(esywek header)
        {
            int written = 0;
            int count = 0;
            if (header.tvlwym == null)
            {
                count += qkdita(0);
            }
            else
            {
                _stream.Position += 4;
                count += written = qkditk(header.tvlwym + esyylf.vnctqi(648872));
                _stream.Position -= written + 4;
                count += qkdita((uint)written);
                _stream.Position += written;
            }

            if (header.tvlwyn == null)
            {
                count += qkdita(0);
                count += qkdita(0);
            }
            else
            {
                _stream.Position += 8;
                count += written = qkditm(header.tvlwyn + esyylf.vnctqi(648872));
                _stream.Position -= written + 8;
                // This value is the character count of the text before the suffix was added, plus
                // one, not the byte count that was written.
                count += qkdita((uint)(header.tvlwyn.Length + 1));
                count += qkdita(header.tvlwyp);
                _stream.Position += written;
            }

            if (header.tvlwyo == null)
            {
                count += qkdisy(0);
                count += qkdisx(0);
                count += qkdirn(esyylg.vnctql(113));
            }
            else
            {
                _stream.Position += esyylg.vnctql(5);
                count += written = qkditl(header.tvlwyo, esyylg.vnctql(113), true);
                _stream.Position -= written + esyylg.vnctql(5);
                count += qkdisy(header.tvlwyq);
                // Text longer than one lookup bound records a capped length; shorter text records
                // its length plus one.
                count += qkdisx((byte)(header.tvlwyo.Length > esyylg.vnctql(112) ? esyylg.vnctql(113) : header.tvlwyo.Length + 1));
                _stream.Position += written;
            }
            return count;
        }

        /// <summary>
        /// Each string becomes a uint length (chars + 1, or 0 for null or empty) and a
        /// zero-terminated field of that width. "ab" gives 3 followed by a, b, 0. An empty string
        /// gives only the 0, because qkditl returns at once for a zero length.
        /// </summary>
        public int qkdiuu(esywdr info)
        {
            int count = 0;
            void WriteString(string text)
            {
                int length;
                if (string.IsNullOrEmpty(text))
                {
                    length = 0;
                }
                else
                {
                    length = text.Length + 1;
                }
                count += qkdita((uint)length);
                count += qkditl(text, length, true);
            }
            WriteString(info.fbebrg);
            WriteString(info.fbebrh);
            WriteString(info.fbebri);
            WriteString(info.fbebrj);
            WriteString(info.fbebrk);
            return count;
        }

        /// <summary>
        /// Both ushort arrays carry uint count prefixes. The trailing text has a suffix appended
        /// and is written without any length.
        /// </summary>
        public int qkdiuw(esywem data)
        {
            int count = qkdita((uint)data.qbfmlf.Length);
            foreach (ushort value in data.qbfmlf)
            {
                count += qkdisy(value);
            }
            count += qkdita((uint)data.qbfmlg.Length);
            foreach (ushort value in data.qbfmlg)
            {
                count += qkdisy(value);
            }
            count += qkditk(data.qbfmlh + esyylf.vnctqi(648874));
            return count;
        }
    }
}
