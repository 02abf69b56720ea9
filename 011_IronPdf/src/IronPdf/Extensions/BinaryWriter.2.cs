using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes big-endian binary data into an in-memory buffer.
    /// </summary>
    internal sealed partial class BinaryWriter : IDisposable
    {
        /// <summary>
        /// The buffer grows as needed. Seeking back to fill in reserved offset tables overwrites
        /// bytes in place and does not change the length.
        /// </summary>
        private readonly MemoryStream _stream;
        private bool _disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="BinaryWriter"/> class.
        /// </summary>
        public BinaryWriter()
        {
            _stream = new MemoryStream();
        }

        /// <summary>
        /// Gets the bytes written.
        /// </summary>
        public uint BytesWritten => (uint)_stream.Length;

        /// <summary>
        /// Returns written bytes.
        /// </summary>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public byte[] ToArray() => _stream.ToArray();

        /// <summary>
        /// Sets the stream position.
        /// </summary>
        /// <param name="position">New position.</param>
        public void Advance(int position)
        {
            // This sets an absolute position rather than moving forward by a count. Writing after
            // seeking backwards overwrites existing bytes.
            _stream.Position = position;
        }

        /// <summary>
        /// Writes bytes.
        /// </summary>
        /// <param name="bytes">Byte array.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(byte[] bytes)
        {
            _stream.Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }

        /// <summary>
        /// Writes ushort array.
        /// </summary>
        /// <param name="array">Ushort array.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(ushort[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                // Each element goes through the big-endian scalar overload. The total is computed
                // from the element count and size.
                int size = Write(array[i]);
            }
            return array.Length * 2;
        }

        /// <summary>
        /// Writes short array.
        /// </summary>
        /// <param name="array">Short array.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(short[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                int size = Write(array[i]);
            }
            return array.Length * 2;
        }

        /// <summary>
        /// Writes uint array.
        /// </summary>
        /// <param name="array">Uint array.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(uint[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                int size = Write(array[i]);
            }
            return array.Length * 4;
        }

        /// <summary>
        /// Writes int array.
        /// </summary>
        /// <param name="array">Int array.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(int[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                int size = Write(array[i]);
            }
            return array.Length * 4;
        }

        /// <summary>
        /// Writes ulong array.
        /// </summary>
        /// <param name="array">Ulong array.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(ulong[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                int size = Write(array[i]);
            }
            return array.Length * 8;
        }

        /// <summary>
        /// Writes null bytes.
        /// </summary>
        /// <param name="count">Bytes to write.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteNull(int count)
        {
            // A count of zero or less writes nothing and returns the count unchanged.
            for (int i = 0; i < count; i++)
            {
                _stream.WriteByte(0x00);
            }
            return count;
        }

        /// <summary>
        /// Pads the stream with null bytes up to the next four-byte boundary.
        /// </summary>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int AssertAlign()
        {
            // Position % 4 of 0 gives 4, which the next line turns into no padding. For example,
            // position 10 pads 2 bytes and position 12 pads none.
            int count = 4 - (int)_stream.Position % 4;
            return WriteNull(count >= 4 ? 0 : count);
        }

        /// <summary>
        /// Disposes <see cref="BinaryWriter"/> and <see cref="MemoryStream"/>.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Writes bytes in big-endian order.
        /// </summary>
        /// <param name="pointer">Unsafe pointer to data.</param>
        /// <param name="count">Byte count.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        private unsafe int WriteBytes(byte* pointer, int count)
        {
            // Multi-byte values are always emitted most significant byte first, whatever the host
            // order. On little-endian hosts that means reading the value's bytes backwards.
            if (BitConverter.IsLittleEndian)
            {
                // For example, the ushort 0x1234 sits in memory as 34 12 and is written as 12 34.
                for (int i = count - 1; i >= 0; i--)
                {
                    _stream.WriteByte(pointer[i]);
                }
            }
            else
            {
                WriteBytesDirect(pointer, count);
            }
            return count;
        }

        /// <summary>
        /// Writes bytes in their memory order.
        /// </summary>
        /// <param name="pointer">Unsafe pointer to data</param>
        /// <param name="count">Byte count.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        private unsafe int WriteBytesDirect(byte* pointer, int count)
        {
            for (int i = 0; i < count; i++)
            {
                _stream.WriteByte(pointer[i]);
            }
            return count;
        }

        /// <summary>
        /// Default dispose method for this <see cref="BinaryWriter"/> and <see cref="MemoryStream"/>
        /// </summary>
        private void Dispose(bool disposing)
        {
            // A second call, or a call after the stream was already released, does nothing more
            // than set the flag.
            if (!_disposed && disposing && _stream != null)
            {
                _stream.Dispose();
            }
            _disposed = true;
        }

        /// <summary>
        /// Writes a curve segment.
        /// </summary>
        /// <param name="segment">Curve segment.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteCurveSegment(CurveSegment segment)
        {
            // A segment starts with an 8-byte header: the signature followed by 4 reserved zero
            // bytes.
            int size = Write((uint)segment.Signature);
            size += WriteNull(4);
            CurveSegmentSignature signature = segment.Signature;
            if ((int)(uint)signature == ConstantTable.Int32(2178))
            {
                return size + WriteFormulaCurveElement((FormulaCurveElement)segment);
            }
            if ((int)(uint)signature == ConstantTable.Int32(2179))
            {
                return size + WriteSampledCurveElement((SampledCurveElement)segment);
            }
            // Any signature other than the two handled above throws, after the header has already
            // been written to the stream.
            throw new InvalidIccProfileException(string.Format(StringTable.Get(397264), segment.Signature));
        }

        /// <summary>
        /// Writes a formula curve element.
        /// </summary>
        /// <param name="element">Formula curve element.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteFormulaCurveElement(FormulaCurveElement element)
        {
            // The type is followed by 2 reserved bytes, so the parameters start on a 4-byte
            // boundary.
            int size = Write((ushort)element.Type);
            size += WriteNull(2);
            // Which parameters are present depends on the type. Type 0 writes Gamma, A, B, C; type
            // 1 adds D; type 2 drops Gamma and writes A to E. Any other type writes only A, B and
            // C.
            if ((ushort)element.Type == 0 || (ushort)element.Type == 1)
            {
                size += Write(element.Gamma);
            }
            size += Write(element.A);
            size += Write(element.B);
            size += Write(element.C);
            if ((ushort)element.Type == 1 || (ushort)element.Type == 2)
            {
                size += Write(element.D);
            }
            if ((ushort)element.Type == 2)
            {
                size += Write(element.E);
            }
            return size;
        }

        /// <summary>
        /// Writes a sampled curve element.
        /// </summary>
        /// <param name="element">Sampled curve element.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteSampledCurveElement(SampledCurveElement element)
        {
            // The count is the number of float entries, not bytes. Each entry then takes 4 bytes.
            int size = Write((uint)element.CurveEntries.Length);
            float[] entries = element.CurveEntries;
            for (int i = 0; i < entries.Length; i++)
            {
                float value = entries[i];
                size += Write(value);
            }
            return size;
        }

        /// <summary>
        /// Writes an 8-bit lookup table.
        /// </summary>
        /// <param name="lut">Lookup table.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteLut8(Lut lut)
        {
            float[] floats = lut.Values;
            for (int i = 0; i < floats.Length; i++)
            {
                float value = floats[i];
                // Values are scaled, offset and clamped to the byte range before the cast, so
                // out-of-range inputs saturate instead of wrapping.
                Write((byte)MathUtils.Clamp(value * ConstantTable.Single(0) + ConstantTable.Single(41), ConstantTable.Single(12), ConstantTable.Single(0)));
            }
            // Each value takes exactly one byte, so the byte count equals the value count.
            return lut.Values.Length;
        }

        /// <summary>
        /// Writes a 16-bit lookup table.
        /// </summary>
        /// <param name="lut">Lookup table.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteLut16(Lut lut)
        {
            float[] floats = lut.Values;
            for (int i = 0; i < floats.Length; i++)
            {
                float value = floats[i];
                // Values are scaled and clamped to the ushort range before the cast. Each value
                // takes 2 bytes.
                Write((ushort)MathUtils.Clamp(value * ConstantTable.Single(383) + ConstantTable.Single(41), ConstantTable.Single(12), ConstantTable.Single(383)));
            }
            return lut.Values.Length * 2;
        }

        /// <summary>
        /// Writes an 8-bit color lookup table.
        /// </summary>
        /// <param name="clut">Color lookup table.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteClut8(Clut clut)
        {
            int size = 0;
            float[][] values = clut.Values;
            for (int i = 0; i < values.Length; i++)
            {
                float[] vector = values[i];
                for (int i2 = 0; i2 < vector.Length; i2++)
                {
                    float value = vector[i2];
                    // Vectors are written one after another, each component as one clamped byte.
                    size += Write((byte)MathUtils.Clamp(value * ConstantTable.Single(0) + ConstantTable.Single(41), ConstantTable.Single(12), ConstantTable.Single(0)));
                }
            }
            return size;
        }

        /// <summary>
        /// Writes a color lookup table of single values.
        /// </summary>
        /// <param name="clut">Color lookup table.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteClutF32(Clut clut)
        {
            int size = 0;
            float[][] values = clut.Values;
            for (int i = 0; i < values.Length; i++)
            {
                float[] vector = values[i];
                for (int i2 = 0; i2 < vector.Length; i2++)
                {
                    float value = vector[i2];
                    size += Write(value);
                }
            }
            return size;
        }

        /// <summary>
        /// Writes a 3x3 matrix column by column.
        /// </summary>
        /// <param name="matrix">Matrix.</param>
        /// <param name="isSingle">True to write single values, false to write Fix16 values.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMatrix(Matrix4x4 matrix, bool isSingle)
        {
            // The output is column-major: M11, M21, M31 first. Only the upper-left 3x3 is written,
            // 36 bytes in either format.
            int size = 0;
            if (isSingle)
            {
                size += Write(matrix.M11);
                size += Write(matrix.M21);
                size += Write(matrix.M31);
                size += Write(matrix.M12);
                size += Write(matrix.M22);
                size += Write(matrix.M32);
                size += Write(matrix.M13);
                size += Write(matrix.M23);
                size += Write(matrix.M33);
            }
            else
            {
                size += WriteFix16(matrix.M11);
                size += WriteFix16(matrix.M21);
                size += WriteFix16(matrix.M31);
                size += WriteFix16(matrix.M12);
                size += WriteFix16(matrix.M22);
                size += WriteFix16(matrix.M32);
                size += WriteFix16(matrix.M13);
                size += WriteFix16(matrix.M23);
                size += WriteFix16(matrix.M33);
            }
            return size;
        }

        /// <summary>
        /// Writes a dense matrix row by row.
        /// </summary>
        /// <param name="matrix">Matrix.</param>
        /// <param name="isSingle">True to write single values, false to write Fix16 values.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMatrix(in DenseMatrix<float> matrix, bool isSingle)
        {
            int size = 0;
            // Rows form the outer loop, and the element is read as [x, y] with x running over
            // Columns.
            for (int y = 0; y < matrix.Rows; y++)
            {
                for (int x = 0; x < matrix.Columns; x++)
                {
                    if (isSingle)
                        size += Write(matrix[x, y]);
                    else
                        size += WriteFix16(matrix[x, y]);
                }
            }
            return size;
        }

        /// <summary>
        /// Writes multi-dimensional data.
        /// </summary>
        /// <param name="matrix">Data.</param>
        /// <param name="isSingle">True to write single values, false to write Fix16 values.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMatrix(float[,] matrix, bool isSingle)
        {
            int size = 0;
            // The first dimension varies fastest: [0,0], [1,0], ... and then [0,1].
            for (int y = 0; y < matrix.GetLength(1); y++)
            {
                for (int x = 0; x < matrix.GetLength(0); x++)
                {
                    if (isSingle)
                        size += Write(matrix[x, y]);
                    else
                        size += WriteFix16(matrix[x, y]);
                }
            }
            return size;
        }

        /// <summary>
        /// Writes a three-component vector.
        /// </summary>
        /// <param name="vector">Vector.</param>
        /// <param name="isSingle">True to write single values, false to write Fix16 values.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMatrix(Vector3 vector, bool isSingle)
        {
            int size = 0;
            if (isSingle)
            {
                size += Write(vector.X);
                size += Write(vector.Y);
                size += Write(vector.Z);
            }
            else
            {
                size += WriteFix16(vector.X);
                size += WriteFix16(vector.Y);
                size += WriteFix16(vector.Z);
            }
            return size;
        }

        /// <summary>
        /// Writes float data.
        /// </summary>
        /// <param name="values">Float data.</param>
        /// <param name="isSingle">True to write single values, false to write Fix16 values.</param>
        /// <returns>
        /// Written Bytes;
        /// </returns>
        public int WriteMatrix(float[] values, bool isSingle)
        {
            int size = 0;
            for (int i = 0; i < values.Length; i++)
            {
                if (isSingle)
                    size += Write(values[i]);
                else
                    size += WriteFix16(values[i]);
            }
            return size;
        }

        /// <summary>
        /// Writes a curve set process element.
        /// </summary>
        /// <param name="element">Curve set.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteCurveSetProcessElement(CurveSetProcessElement element)
        {
            // Every curve is padded to a 4-byte boundary, and that padding is counted in the
            // returned size.
            int size = 0;
            OneDimensionalCurve[] curves = element.Curves;
            for (int i = 0; i < curves.Length; i++)
            {
                OneDimensionalCurve curve = curves[i];
                size += WriteOneDimensionalCurve(curve);
                size += AssertAlign();
            }
            return size;
        }

        /// <summary>
        /// Writes a matrix process element.
        /// </summary>
        /// <param name="element">Matrix element.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMatrixProcessElement(MatrixProcessElement element)
        {
            DenseMatrix<float> matrix = element.Matrix;
            // Matrix entries come first, then the offsets, all as 4-byte floats.
            return WriteMatrix(in matrix, true) + WriteMatrix(element.Offsets, true);
        }

        /// <summary>
        /// Writes a color lookup table process element.
        /// </summary>
        /// <param name="element">Lookup table element.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteClutProcessElement(ClutProcessElement element) => WriteClut(element.ClutValue);

        /// <summary>
        /// Writes date time.
        /// </summary>
        /// <param name="value">Date time.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteDateTime(DateTime value) =>
            Write((ushort)value.Year) +
            Write((ushort)value.Month) +
            Write((ushort)value.Day) +
            Write((ushort)value.Hour) +
            Write((ushort)value.Minute) +
            Write((ushort)value.Second);

        /// <summary>
        /// Writes a packed version number.
        /// </summary>
        /// <param name="version">Version.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteVersionNumber(in ProfileVersion version)
        {
            // Each field is clamped so it cannot spill into the neighbouring bit field. Minor and
            // patch are 4-bit nibbles in the range 0 to 15; for example, minor 2 contributes
            // 0x00200000.
            int major = MathUtils.Clamp(version.Major, 0, ConstantTable.Int32(25));
            int minor = MathUtils.Clamp(version.Minor, 0, 15);
            int patch = MathUtils.Clamp(version.Patch, 0, 15);
            int packed = (major << 24) | (minor << 20) | (patch << ConstantTable.Int32(35));
            return Write(packed);
        }

        /// <summary>
        /// Writes an XYZ number.
        /// </summary>
        /// <param name="value">XYZ number.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteXyzNumber(Vector3 value)
            => WriteFix16(value.X) + WriteFix16(value.Y) + WriteFix16(value.Z);

        /// <summary>
        /// Writes a profile id.
        /// </summary>
        /// <param name="id">Profile id.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteProfileId(in ProfileId id) =>
            Write(id.Part1) +
            Write(id.Part2) +
            Write(id.Part3) +
            Write(id.Part4);

        /// <summary>
        /// Writes a position number.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WritePositionNumber(in PositionNumber position) =>
            Write(position.Offset) + Write(position.Size);

        /// <summary>
        /// Writes a response number.
        /// </summary>
        /// <param name="response">Response number.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteResponseNumber(in ResponseNumber response) =>
            Write(response.Code) + WriteFix16(response.Value);

        /// <summary>
        /// Writes a named color.
        /// </summary>
        /// <param name="color">Named color.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteNamedColor(in NamedColor color) =>
            WriteASCII(color.Name, ConstantTable.Int32(36), true) +
            Write(color.PcsCoordinates) + Write(color.DeviceCoordinates);

        /// <summary>
        /// Writes a profile description.
        /// </summary>
        /// <param name="description">Profile description.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteProfileDescription(in ProfileDescription description) =>
            Write(description.DeviceManufacturer) +
            Write(description.DeviceModel) +
            Write((long)description.DeviceAttributes) + Write((uint)description.TechnologyInformation) +
            WriteTagDataEntryHeader((TypeSignature)(uint)ConstantTable.Int32(2205)) + WriteMultiLocalizedUnicodeTagDataEntry(new MultiLocalizedUnicodeTagDataEntry(description.DeviceManufacturerInfo)) +
            WriteTagDataEntryHeader((TypeSignature)(uint)ConstantTable.Int32(2205)) + WriteMultiLocalizedUnicodeTagDataEntry(new MultiLocalizedUnicodeTagDataEntry(description.DeviceModelInfo));

        /// <summary>
        /// Writes a screening channel.
        /// </summary>
        /// <param name="channel">Screening channel.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteScreeningChannel(in ScreeningChannel channel) =>
            WriteFix16(channel.Frequency) +
            WriteFix16(channel.Angle) +
            Write((int)channel.SpotShape);

        /// <summary>
        /// Writes byte.
        /// </summary>
        /// <param name="value">Byte value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int Write(byte value)
        {
            _stream.WriteByte(value);
            return 1;
        }

        /// <summary>
        /// Writes ushort.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(ushort value)
        {
            return WriteBytes((byte*)&value, 2);
        }

        /// <summary>
        /// Writes short.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(short value)
        {
            return WriteBytes((byte*)&value, 2);
        }

        /// <summary>
        /// Writes uint.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(uint value)
        {
            return WriteBytes((byte*)&value, 4);
        }

        /// <summary>
        /// Writes int.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(int value)
        {
            return WriteBytes((byte*)&value, 4);
        }

        /// <summary>
        /// Writes ulong.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(ulong value)
        {
            return WriteBytes((byte*)&value, 8);
        }

        /// <summary>
        /// Writes long.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(long value)
        {
            return WriteBytes((byte*)&value, 8);
        }

        /// <summary>
        /// Writes float.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(float value)
        {
            return WriteBytes((byte*)&value, 4);
        }

        /// <summary>
        /// Writes double.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public unsafe int Write(double value)
        {
            return WriteBytes((byte*)&value, 8);
        }

        /// <summary>
        /// Writes a signed 15.16 fixed point number.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteFix16(double value)
        {
            // The value is clamped to the representable range before scaling, so the int cast
            // cannot overflow. Rounding is away from zero, so halves move outwards for both signs.
            value = MathUtils.Clamp(value, ConstantTable.Double(199), ConstantTable.Double(200));
            value *= ConstantTable.Double(38);
            return Write((int)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Writes an unsigned 16.16 fixed point number.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUFix16(double value)
        {
            // The value is clamped so the uint cast gets neither a negative nor an oversized
            // value.
            value = MathUtils.Clamp(value, ConstantTable.Double(17), ConstantTable.Double(201));
            value *= ConstantTable.Double(38);
            return Write((uint)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Writes an unsigned 1.15 fixed point number.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteU1Fix15(double value)
        {
            // The value is clamped before scaling so the result fits in a ushort.
            value = MathUtils.Clamp(value, ConstantTable.Double(17), ConstantTable.Double(202));
            value *= ConstantTable.Double(203);
            return Write((ushort)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Writes an unsigned 8.8 fixed point number.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUFix8(double value)
        {
            // The value is clamped before scaling so the result fits in a ushort.
            value = MathUtils.Clamp(value, ConstantTable.Double(17), ConstantTable.Double(204));
            value *= ConstantTable.Double(205);
            return Write((ushort)Math.Round(value, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Writes ASCII string.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteASCII(string value)
        {
            // Null and empty write nothing and return 0, with no terminator added.
            if (string.IsNullOrEmpty(value))
            {
                return 0; 
            }
            byte[] chars = Encoding.ASCII.GetBytes(value);
            _stream.Write(chars, 0, chars.Length);
            return chars.Length;
        }

        /// <summary>
        /// Writes ASCII string with a fixed length, padding the remainder.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <param name="limit">Byte count.</param>
        /// <param name="isNullTerminated">True if null-terminated.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteASCII(string value, int limit, bool isNullTerminated)
        {
            // A zero limit writes nothing. A negative limit is rejected by the guard below.
            if (limit == 0)
            {
                return 0;
            }
            Guard.MustBeGreaterThan<int>(limit, 0, StringTable.Get(393289));
            // A null value is treated as empty, so the field is filled entirely with padding.
            if (value == null)
            {
                value = string.Empty;
            }
            byte paddingByte = (byte)ConstantTable.Int32(36);
            int nullSize = 0;
            // A null-terminated field reserves its last byte. Text is cut to limit - 1 bytes,
            // which guarantees at least one zero byte.
            if (isNullTerminated)
            {
                paddingByte = 0x00;
                nullSize = 1;
            }
            // For example, with limit 4 and "abcdef", the field holds "abcd" when not terminated,
            // or "abc" plus one zero byte when terminated.
            value = value.Substring(0, Math.Min(limit - nullSize, value.Length));
            byte[] writeBytes = Encoding.ASCII.GetBytes(value);
            int writeCount = Math.Min(limit - nullSize, writeBytes.Length);
            _stream.Write(writeBytes, 0, writeCount);
            for (int i = 0; i < limit - writeCount; i++)
            {
                _stream.WriteByte(paddingByte);
            }
            // The field always occupies exactly limit bytes.
            return limit;
        }

        /// <summary>
        /// Writes Utf16 string.
        /// </summary>
        /// <param name="value">String value.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUtf16(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            // UTF-16 is written big-endian without a byte-order mark. The length returned is in
            // bytes, which is two per UTF-16 code unit.
            byte[] str = Encoding.BigEndianUnicode.GetBytes(value);
            _stream.Write(str, 0, str.Length);
            return str.Length;
        }

        /// <summary>
        /// Writes a tag data entry followed by padding.
        /// </summary>
        /// <param name="entry">Tag data entry.</param>
        /// <param name="table">Produced table entry.</param>
        /// <returns>
        /// Written bytes, without padding;
        /// </returns>
        public int WriteTagDataEntry(TagDataEntry entry, out TagTableEntry table)
        {
            // The offset is captured before writing, so the table entry points at the start of the
            // entry.
            uint offset = (uint)_stream.Position;
            int size = WriteTagDataEntry(entry);
            // The padding advances the stream but is not included in the recorded size.
            AssertAlign();
            table = new TagTableEntry(entry.TagSignature, offset, (uint)size);
            return size;
        }

        /// <summary>
        /// Writes a tag data entry header.
        /// </summary>
        /// <param name="signature">Type signature.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteTagDataEntryHeader(TypeSignature signature) => Write((uint)signature) + WriteNull(4);

        /// <summary>
        /// Writes an unknown tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUnknownTagDataEntry(UnknownTagDataEntry entry) => Write(entry.Data);

        /// <summary>
        /// Writes a colorant order tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteColorantOrderTagDataEntry(ColorantOrderTagDataEntry entry) => Write((uint)entry.ColorantNumber.Length) + Write(entry.ColorantNumber);

        /// <summary>
        /// Writes a colorant table tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteColorantTableTagDataEntry(ColorantTableTagDataEntry entry)
        {
            // A count followed by one record per colorant: a fixed-width null-terminated name and
            // three ushort PCS values.
            int size = Write((uint)entry.ColorantData.Length);

            for (int i = 0; i < entry.ColorantData.Length; i++)
            {
                ref ColorantTableEntry colorant = ref entry.ColorantData[i];
                size += WriteASCII(colorant.Name, ConstantTable.Int32(36), true);
                size += Write(colorant.Pcs1);
                size += Write(colorant.Pcs2);
                size += Write(colorant.Pcs3);
            }
            return size;
        }

        /// <summary>
        /// Writes a curve tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteCurveTagDataEntry(CurveTagDataEntry entry)
        {
            int size = 0;

            // The count field doubles as the mode: 0 means identity, 1 means a single u8.8 gamma,
            // and anything else is the number of 16-bit samples that follow.
            if (entry.IsIdentityResponse)
            {
                size += Write((uint)0);
            }
            else if (entry.IsGamma)
            {
                size += Write((uint)1);
                size += WriteUFix8(entry.Gamma);
            }
            else
            {
                size += Write((uint)entry.CurveData.Length);
                for (int i = 0; i < entry.CurveData.Length; i++)
                {
                    // Samples are scaled and clamped to the ushort range before the cast.
                    size += Write((ushort)MathUtils.Clamp(entry.CurveData[i] * ConstantTable.Single(383) + ConstantTable.Single(41), ConstantTable.Single(12), ConstantTable.Single(383)));
                }
            }
            return size;
        }

        /// <summary>
        /// Writes a data tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteDataTagDataEntry(DataTagDataEntry entry) => WriteNull(3) + Write(entry.IsAscii ? (byte)1 : (byte)0) + Write(entry.Data);

        /// <summary>
        /// Writes a date time tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteDateTimeTagDataEntry(DateTimeTagDataEntry entry) => WriteDateTime(entry.Value);

        /// <summary>
        /// Writes an 8-bit lookup table tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteLut8TagDataEntry(Lut8TagDataEntry entry)
        {
            // A fixed header of input count, output count, grid points and 1 pad byte, followed by
            // a Fix16 3x3 matrix.
            int size = Write((byte)entry.InputChannelCount);
            size += Write((byte)entry.OutputChannelCount);
            // The grid-point byte is taken from the first CLUT vector, so ClutValues must hold at
            // least one vector. Each count is truncated to a byte.
            size += Write((byte)entry.ClutValues.Values[0].Length);
            size += WriteNull(1);
            size += WriteMatrix(entry.Matrix, false);

            // The order is all input tables, then the CLUT, then all output tables, with nothing
            // between them.
            Lut[] inputValues = entry.InputValues;
            for (int i = 0; i < inputValues.Length; i++)
            {
                size += WriteLut8(inputValues[i]);
            }
            size += WriteClut8(entry.ClutValues);

            Lut[] outputValues = entry.OutputValues;
            for (int i = 0; i < outputValues.Length; i++)
            {
                size += WriteLut8(outputValues[i]);
            }
            return size;
        }

        /// <summary>
        /// Writes an A-to-B lookup table tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteLutAToBTagDataEntry(LutAToBTagDataEntry entry)
        {
            // The caller has already written the 8-byte type header. Offsets in this entry are
            // measured from the start of that header.
            long start = _stream.Position - 8;
            int size = Write((byte)entry.InputChannelCount);
            size += Write((byte)entry.OutputChannelCount);
            size += WriteNull(2);

            long bCurveOffset = 0;
            long matrixOffset = 0;
            long mCurveOffset = 0;
            long clutOffset = 0;
            long aCurveOffset = 0;

            // Room for five uint offsets, 20 bytes in all, is skipped now and filled in after the
            // sub-elements' positions are known.
            long offsetTable = _stream.Position;
            _stream.Position += 20;

            if (entry.CurveB != null)
            {
                bCurveOffset = _stream.Position;
                size += WriteCurves(entry.CurveB);
                size += AssertAlign();
            }

            // The matrix is written only when both parts are present: nine 3x3 values followed by
            // three offset values, all Fix16.
            if (entry.Matrix3x1.HasValue && entry.Matrix3x3.HasValue)
            {
                matrixOffset = _stream.Position;
                size += WriteMatrix(entry.Matrix3x3.Value, false);
                size += WriteMatrix(entry.Matrix3x1.Value, false);
                size += AssertAlign();
            }

            if (entry.CurveM != null)
            {
                mCurveOffset = _stream.Position;
                size += WriteCurves(entry.CurveM);
                size += AssertAlign();
            }

            if (entry.ClutValues != null)
            {
                clutOffset = _stream.Position;
                size += WriteClut(entry.ClutValues);
                size += AssertAlign();
            }

            if (entry.CurveA != null)
            {
                aCurveOffset = _stream.Position;
                size += WriteCurves(entry.CurveA);
                size += AssertAlign();
            }

            long end = _stream.Position;
            _stream.Position = offsetTable;

            // An offset of 0 means "absent", so only present elements are rebased. For example, a
            // B curve at stream position 132 with start at 100 is stored as 32.
            if (bCurveOffset != 0)
                bCurveOffset -= start;
            if (matrixOffset != 0)
                matrixOffset -= start;
            if (mCurveOffset != 0)
                mCurveOffset -= start;
            if (clutOffset != 0)
                clutOffset -= start;
            if (aCurveOffset != 0)
                aCurveOffset -= start;

            // These writes fill the reserved slots in order B, matrix, M, CLUT, A. The order must
            // match the order the slots are read back in.
            size += Write((uint)bCurveOffset);
            size += Write((uint)matrixOffset);
            size += Write((uint)mCurveOffset);
            size += Write((uint)clutOffset);
            size += Write((uint)aCurveOffset);

            // The position is restored so the caller continues after the last sub-element, not
            // inside the offset table.
            _stream.Position = end;
            return size;
        }

        /// <summary>
        /// Writes a B-to-A lookup table tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteLutBToATagDataEntry(LutBToATagDataEntry entry)
        {
            // The layout and offset handling are the same as in the A-to-B writer. Offsets are
            // relative to the 8-byte header that precedes this position.
            long start = _stream.Position - 8;
            int size = Write((byte)entry.InputChannelCount);
            size += Write((byte)entry.OutputChannelCount);
            size += WriteNull(2);

            long bCurveOffset = 0;
            long matrixOffset = 0;
            long mCurveOffset = 0;
            long clutOffset = 0;
            long aCurveOffset = 0;

            // Twenty bytes are reserved for the five offsets, which are back-filled once all
            // sub-elements are written.
            long offsetTable = _stream.Position;
            _stream.Position += 20;

            if (entry.CurveB != null)
            {
                bCurveOffset = _stream.Position;
                size += WriteCurves(entry.CurveB);
                size += AssertAlign();
            }

            if (entry.Matrix3x1.HasValue && entry.Matrix3x3.HasValue)
            {
                matrixOffset = _stream.Position;
                size += WriteMatrix(entry.Matrix3x3.Value, false);
                size += WriteMatrix(entry.Matrix3x1.Value, false);
                size += AssertAlign();
            }

            if (entry.CurveM != null)
            {
                mCurveOffset = _stream.Position;
                size += WriteCurves(entry.CurveM);
                size += AssertAlign();
            }

            if (entry.ClutValues != null)
            {
                clutOffset = _stream.Position;
                size += WriteClut(entry.ClutValues);
                size += AssertAlign();
            }

            if (entry.CurveA != null)
            {
                aCurveOffset = _stream.Position;
                size += WriteCurves(entry.CurveA);
                size += AssertAlign();
            }

            long end = _stream.Position;
            _stream.Position = offsetTable;

            // A zero offset stays zero so that a missing element still reads as absent.
            if (bCurveOffset != 0)
                bCurveOffset -= start;
            if (matrixOffset != 0)
                matrixOffset -= start;
            if (mCurveOffset != 0)
                mCurveOffset -= start;
            if (clutOffset != 0)
                clutOffset -= start;
            if (aCurveOffset != 0)
                aCurveOffset -= start;

            size += Write((uint)bCurveOffset);
            size += Write((uint)matrixOffset);
            size += Write((uint)mCurveOffset);
            size += Write((uint)clutOffset);
            size += Write((uint)aCurveOffset);

            // The position is returned to the end of the entry after patching the table.
            _stream.Position = end;
            return size;
        }

        /// <summary>
        /// Writes a measurement tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMeasurementTagDataEntry(MeasurementTagDataEntry entry) =>
            Write((uint)entry.Observer) +
            WriteXyzNumber(entry.XyzBacking) +
            Write((uint)entry.Geometry) +
            WriteUFix16(entry.Flare) +
            Write((uint)entry.Illuminant);

        /// <summary>
        /// Writes a multi-localized unicode tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMultiLocalizedUnicodeTagDataEntry(MultiLocalizedUnicodeTagDataEntry entry)
        {
            // Offsets are relative to the 8-byte type header that the caller wrote just before
            // this entry.
            long start = _stream.Position - 8;
            int count = entry.Texts.Length;

            int size = Write((uint)count);
            // 12 is the record size: 2 language bytes, 2 country bytes, a uint length and a uint
            // offset. The record table is reserved here and filled in after the strings.
            size += Write((uint)12);
            long recordTable = _stream.Position;
            _stream.Position += count * 12;

            // Identical texts are grouped so each distinct string is stored once and several
            // records can share its offset. Records are emitted group by group, not in the
            // original order of Texts.
            IGrouping<string, LocalizedString>[] groups = entry.Texts.GroupBy(text => text.Text).ToArray();
            uint[] offsets = new uint[groups.Length];
            int[] lengths = new int[groups.Length];

            for (int i = 0; i < groups.Length; i++)
            {
                // The offset is taken before writing, relative to the header start. The length
                // recorded is in bytes, not characters.
                offsets[i] = (uint)(_stream.Position - start);
                int length = WriteUtf16(groups[i].Key);
                lengths[i] = length;
                size += length;
            }

            long end = _stream.Position;
            // Seek back into the reserved record table. Exactly count records are written, one per
            // LocalizedString, so the reserved count * 12 bytes fill up exactly.
            _stream.Position = recordTable;

            for (int i = 0; i < groups.Length; i++)
            {
                foreach (LocalizedString text in groups[i])
                {
                    string cultureName = text.Culture.Name;
                    // An empty culture name falls back to a fixed pair of two-byte codes.
                    if (string.IsNullOrEmpty(cultureName))
                    {
                        size += WriteASCII(StringTable.Get(393286), 2, false);
                        size += WriteASCII(StringTable.Get(393283), 2, false);
                    }
                    else if (cultureName.Contains(StringTable.Get(393308)))
                    {
                        // Two-part culture names are split: the first part is lower-cased as the
                        // language and the second upper-cased as the country. Each is cut or
                        // padded to exactly 2 bytes.
                        string[] parts = cultureName.Split(new char[] { (char)ConstantTable.Int32(50) });
                        size += WriteASCII(parts[0].ToLower(), 2, false);
                        size += WriteASCII(parts[1].ToUpper(), 2, false);
                    }
                    else
                    {
                        // A name without the separator is used as the language, with a fixed
                        // country code.
                        size += WriteASCII(cultureName, 2, false);
                        size += WriteASCII(StringTable.Get(393283), 2, false);
                    }
                    size += Write((uint)lengths[i]);
                    size += Write(offsets[i]);
                }
            }

            // The position is restored past the string data so the caller continues at the end of
            // the entry.
            _stream.Position = end;
            return size;
        }

        /// <summary>
        /// Writes a multi process elements tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteMultiProcessElementsTagDataEntry(MultiProcessElementsTagDataEntry entry)
        {
            // Element offsets are relative to the 8-byte type header that precedes this position.
            long start = _stream.Position - 8;

            int size = Write((ushort)entry.InputChannelCount);
            size += Write((ushort)entry.OutputChannelCount);
            size += Write((uint)entry.Elements.Length);

            // 8 bytes are reserved per element for an offset and size pair, written once each
            // element's position is known.
            long positionTable = _stream.Position;
            _stream.Position += entry.Elements.Length * 8;

            PositionNumber[] positions = new PositionNumber[entry.Elements.Length];
            for (int i = 0; i < entry.Elements.Length; i++)
            {
                uint offset = (uint)(_stream.Position - start);
                int elementSize = WriteMultiProcessElement(entry.Elements[i]);
                // The padding counts toward the returned total but not toward the element size
                // stored in its position record.
                size += AssertAlign();
                positions[i] = new PositionNumber(offset, (uint)elementSize);
                size += elementSize;
            }

            long end = _stream.Position;
            _stream.Position = positionTable;
            // This fills the reserved position table in element order.
            for (int i = 0; i < positions.Length; i++)
            {
                PositionNumber position = positions[i];
                size += WritePositionNumber(in position);
            }

            _stream.Position = end;
            return size;
        }

        /// <summary>
        /// Writes a named color tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteNamedColor2TagDataEntry(NamedColor2TagDataEntry entry)
        {
            int size = Write(entry.VendorFlags) + Write((uint)entry.Colors.Length) + Write((uint)entry.CoordinateCount) + WriteASCII(entry.Prefix, ConstantTable.Int32(36), true) + WriteASCII(entry.Suffix, ConstantTable.Int32(36), true);

            for (int i = 0; i < entry.Colors.Length; i++)
            {
                NamedColor color = entry.Colors[i];
                size += WriteNamedColor(in color);
            }
            return size;
        }

        /// <summary>
        /// Writes a parametric curve tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteParametricCurveTagDataEntry(ParametricCurveTagDataEntry entry) => WriteParametricCurve(entry.Curve);

        /// <summary>
        /// Writes a 16-bit response curve set tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteResponseCurveSet16TagDataEntry(ResponseCurveSet16TagDataEntry entry)
        {
            // Curve offsets are relative to the 8-byte type header that precedes this position.
            long start = _stream.Position - 8;

            int size = Write(entry.ChannelCount);
            size += Write((ushort)entry.Curves.Length);

            long offsetTable = _stream.Position;
            // 4 bytes are reserved per curve for its offset, back-filled after every curve has
            // been written.
            _stream.Position += entry.Curves.Length * 4;

            uint[] offsets = new uint[entry.Curves.Length];
            for (int i = 0; i < entry.Curves.Length; i++)
            {
                offsets[i] = (uint)(_stream.Position - start);
                size += WriteResponseCurve(entry.Curves[i]);
                size += AssertAlign();
            }

            long end = _stream.Position;
            _stream.Position = offsetTable;
            // The array overload writes each offset as a big-endian uint into the reserved slots.
            size += Write(offsets);
            _stream.Position = end;
            return size;
        }

        /// <summary>
        /// Writes a signed fixed point array tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteFix16ArrayTagDataEntry(Fix16ArrayTagDataEntry entry)
        {
            int size = 0;
            for (int i = 0; i < entry.Data.Length; i++)
            {
                // Each value is scaled before Fix16 encoding, and the Fix16 clamp then applies to
                // the scaled value.
                size += WriteFix16(entry.Data[i] * ConstantTable.Double(205));
            }
            return size;
        }

        /// <summary>
        /// Writes a signature tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteSignatureTagDataEntry(SignatureTagDataEntry entry) => WriteASCII(entry.SignatureData, 4, false);

        /// <summary>
        /// Writes a text tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteTextTagDataEntry(TextTagDataEntry entry) => WriteASCII(entry.Text);

        /// <summary>
        /// Writes an unsigned fixed point array tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUFix16ArrayTagDataEntry(UFix16ArrayTagDataEntry entry)
        {
            int size = 0;
            for (int i = 0; i < entry.Data.Length; i++)
            {
                size += WriteUFix16(entry.Data[i]);
            }
            return size;
        }

        /// <summary>
        /// Writes a ushort array tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUInt16ArrayTagDataEntry(UInt16ArrayTagDataEntry entry) => Write(entry.Data);

        /// <summary>
        /// Writes a uint array tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUInt32ArrayTagDataEntry(UInt32ArrayTagDataEntry entry) => Write(entry.Data);

        /// <summary>
        /// Writes a ulong array tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUInt64ArrayTagDataEntry(UInt64ArrayTagDataEntry entry) => Write(entry.Data);

        /// <summary>
        /// Writes a byte array tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUInt8ArrayTagDataEntry(UInt8ArrayTagDataEntry entry) => Write(entry.Data);

        /// <summary>
        /// Writes a viewing conditions tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteViewingConditionsTagDataEntry(ViewingConditionsTagDataEntry entry) => WriteXyzNumber(entry.IlluminantXyz) + WriteXyzNumber(entry.SurroundXyz) + Write((uint)entry.Illuminant);

        /// <summary>
        /// Writes an XYZ tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteXyzTagDataEntry(XyzTagDataEntry entry)
        {
            int size = 0;
            for (int i = 0; i < entry.Data.Length; i++)
            {
                size += WriteXyzNumber(entry.Data[i]);
            }
            return size;
        }

        /// <summary>
        /// Writes a text description tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteTextDescriptionTagDataEntry(TextDescriptionTagDataEntry entry)
        {
            int size = 0;
            int textSize = 0;

            // Each text block is a count followed by the text. For a present text, the count slot
            // is skipped, the text is written, the position steps back to write the count, and
            // then it jumps forward past the text.
            if (entry.Ascii == null)
            {
                size += Write((uint)0);
            }
            else
            {
                _stream.Position += 4;
                // The appended suffix is part of the text, so it is included in the stored byte
                // count.
                size += textSize = WriteASCII(entry.Ascii + StringTable.Get(393310));
                _stream.Position -= textSize + 4;
                size += Write((uint)textSize);
                _stream.Position += textSize;
            }

            if (entry.Unicode == null)
            {
                size += Write((uint)0);
                size += Write((uint)0);
            }
            else
            {
                // The language code and character count (8 bytes) are skipped first and filled in
                // after the UTF-16 text has been written.
                _stream.Position += 8;
                size += textSize = WriteUtf16(entry.Unicode + StringTable.Get(393310));
                _stream.Position -= textSize + 8;
                size += Write(entry.UnicodeLanguageCode);
                // This count is in characters, not bytes: the text length plus one for the
                // appended suffix.
                size += Write((uint)(entry.Unicode.Length + 1));
                _stream.Position += textSize;
            }

            // Without a script code, the fixed-size script block is written as zeros and the
            // method returns.
            if (entry.ScriptCode == null)
            {
                size += Write((ushort)0);
                size += Write((byte)0);
                size += WriteNull(ConstantTable.Int32(116));
                return size;
            }

            // 3 bytes are skipped for the ushort script code and the length byte, which are
            // written after the fixed-width text field.
            _stream.Position += 3;
            size += textSize = WriteASCII(entry.ScriptCode, ConstantTable.Int32(116), true);
            _stream.Position -= textSize + 3;
            size += Write(entry.ScriptCodeCode);
            // The length byte counts the terminator and is capped at the field width, matching how
            // WriteASCII truncates long text.
            size += Write((byte)(entry.ScriptCode.Length > ConstantTable.Int32(115) ? ConstantTable.Int32(116) : entry.ScriptCode.Length + 1));
            _stream.Position += textSize;
            return size;
        }

        /// <summary>
        /// Writes a screening tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteScreeningTagDataEntry(ScreeningTagDataEntry entry)
        {
            int size = 0;
            // The flags, then the channel count, then one frequency, angle and spot-shape record
            // per channel.
            size += Write((int)entry.Flags);
            size += Write((uint)entry.Channels.Length);
            for (int i = 0; i < entry.Channels.Length; i++)
            {
                size += WriteScreeningChannel(in entry.Channels[i]);
            }
            return size;
        }

        /// <summary>
        /// Writes an under color removal and black generation tag data entry.
        /// </summary>
        /// <param name="entry">Entry.</param>
        /// <returns>
        /// Written bytes;
        /// </returns>
        public int WriteUcrBgTagDataEntry(UcrBgTagDataEntry entry)
        {
            int size = 0;
            // Each curve is preceded by its own uint count, so the two curves can differ in
            // length.
            size += Write((uint)entry.UcrCurve.Length);
            for (int i = 0; i < entry.UcrCurve.Length; i++)
            {
                size += Write(entry.UcrCurve[i]);
            }

            size += Write((uint)entry.BgCurve.Length);
            for (int i = 0; i < entry.BgCurve.Length; i++)
            {
                size += Write(entry.BgCurve[i]);
            }

            // The description is written with an appended suffix and no fixed width, so this
            // entry's length depends on the text.
            size += WriteASCII(entry.Description + StringTable.Get(393304));
            return size;
        }
    }
}
