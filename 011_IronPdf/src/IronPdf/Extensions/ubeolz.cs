/*
 * Decodes one page of a TIFF file into a ubenxw image, reading tags from a ubeolw directory and
 * strip bytes from a ubeoji reader. The public vxtmon(reader, page, keepRaw) opens the page's
 * directory and handles the compression codes it treats as bilevel itself, decoding strips with
 * ubeolx into a ubeolq row buffer. It hands all other codes to the protected vxtmon(directory,
 * reader), which checks the compression, photometric and bit-depth tags, then either builds a
 * ubenyf from jpegData or decodes each strip into a buffer. Both paths share GetTagValues,
 * ReadStrip and GetResolution, and they set resolution, an optional colour profile and any
 * rotation on the finished image.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    class ubeolz
    {
        /// <summary>
        /// Returns every value of a tag as longs, or null when the directory has no such tag. A
        /// field whose ldrxrn() matches ubepde.sqfaer(3) already yields longs through zco(). Any
        /// other field is read as chars and widened, so each value lands in 0..65535.
        /// </summary>
        private static long[] GetTagValues(ubeolw directory, int tag)
        {
            ubeoly field = directory.zbt(tag);
            if (field == null)
            {
                return null;
            }
            if (field.ldrxrn() == ubepde.sqfaer(3))
            {
                return field.zco();
            }
            char[] chars = field.zck();
            long[] values = new long[chars.Length];
            for (int index = ubepde.sqfaer(0); index < chars.Length; index += ubepde.sqfaer(1))
            {
                values[index] = chars[index];
            }
            return values;
        }

        private static byte[] ReadStrip(ubeoji reader, long offset, long count)
        {
            // The test is count > length - offset rather than offset + count > length, so a large
            // offset cannot overflow the sum. Because count is bounded by reader.tujwgc, the int
            // cast below keeps its value.
            if (offset < 0L || count < 0L || count > (long)reader.tujwgc - offset)
            {
                throw new IOException("Strip data lies outside the TIFF file.");
            }
            byte[] data = new byte[(int)count];
            // The reader is moved to the strip offset, then yyj fills the whole buffer from that
            // position.
            reader.ggkqes(offset);
            reader.yyj(data);
            return data;
        }

        /// <summary>
        /// Turns a rational resolution field into a whole number for the given unit, giving
        /// ubepde.sqfaer(0) when the field is absent or the unit is not handled.
        /// </summary>
        private static int GetResolution(ubeoly field, int unit)
        {
            if (field == null)
            {
                return ubepde.sqfaer(0);
            }
            // zcw yields the numerator and denominator as the first two values, and the ratio is
            // their float quotient.
            long[] values = field.zcw(ubepde.sqfaer(0));
            float ratio = (float)values[ubepde.sqfaer(0)] / (float)values[ubepde.sqfaer(1)];
            // The unsigned compare is a range test. Subtracting ubepde.sqfaer(1) wraps any smaller
            // unit to a huge uint, so the test passes only for units from ubepde.sqfaer(1) through
            // twice that constant.
            if ((uint)(unit - ubepde.sqfaer(1)) <= (uint)ubepde.sqfaer(1))
            {
                // ubepde.zls(35) is added before the int cast truncates, so the result is rounded
                // rather than cut down.
                return (int)(ratio + ubepde.zls(35));
            }
            if (unit == ubepde.sqfaer(6))
            {
                // For this unit the ratio is first scaled by ubepde.zls(105), then rounded the
                // same way.
                return (int)(ratio * ubepde.zls(105) + ubepde.zls(35));
            }
            return ubepde.sqfaer(0);
        }

        /// <summary>
        /// Decodes pages whose compression the caller did not handle, checking the tags in order
        /// before it allocates any buffers. Each unsupported compression, photometric value or bit
        /// depth throws InvalidOperationException.
        /// </summary>
        protected static ubenxw vxtmon(ubeolw directory, ubeoji reader)
        {
            int predictor = ubepde.sqfaer(1);
            ubeoma lzwDecoder = null;
            int compression = (int)directory.zbx(ubepde.sqfaer(21));
            bool supported;
            // The supported set is split at ubepde.sqfaer(7). Below it, the accepted codes are
            // ubepde.sqfaer(1) and the range ubepde.sqfaer(28) through
            // ubepde.sqfaer(28)+ubepde.sqfaer(6); above it, only two codes pass.
            if (compression <= ubepde.sqfaer(7))
            {
                supported = compression == ubepde.sqfaer(1) || (uint)(compression - ubepde.sqfaer(28)) <= (uint)ubepde.sqfaer(6);
            }
            else
            {
                supported = compression == ubepde.sqfaer(303) || compression == ubepde.sqfaer(308);
            }
            if (!supported)
            {
                throw new InvalidOperationException(string.Format(ubepdf.movqyv("ᶴઌ륏ラׯ整摻ཕ徰噲㡮휉춑Ὓ跎ﶗ憌흍酫첋ᅳᱶ㧛饽뷷ᮼ敋꺡玨꽤莈윇מּ璒뼒臔斊폐뺄䥑劔둟凕ટⳝ䘘饣۝", 57890), compression));
            }
            int photometric = (int)directory.zbx(ubepde.sqfaer(22));
            // Photometric values above ubepde.sqfaer(6) are rejected unless the value is
            // ubepde.sqfaer(28) or the compression takes one of the two jpegData branches, which
            // leave the pixel decoding to ubenyf.
            if ((uint)photometric > (uint)ubepde.sqfaer(6) && photometric != ubepde.sqfaer(28) && compression != ubepde.sqfaer(34) && compression != ubepde.sqfaer(35))
            {
                throw new InvalidOperationException(string.Format(ubepdf.movqyv("瞏ᢑ좆绒ᐓ䷔㭕䎗⡙心嚿岁敂찃毅䖡狣쟥望擧雤㛪챬텮嶰盲駳㢵軷櫹ᒻ鎽ꟿ궳뮣薥䞧죩鮫", 61342), photometric));
            }
            // Rotation starts at ubepde.zlr(12), and each pair of orientation values maps to one
            // other angle. Orientations outside those pairs keep the starting value, so no
            // rotation is set on the image.
            float rotation = ubepde.zlr(12);
            if (directory.zby(ubepde.sqfaer(347)))
            {
                int orientation = (int)directory.zbx(ubepde.sqfaer(347));
                if (orientation == ubepde.sqfaer(6) || orientation == ubepde.sqfaer(3))
                {
                    rotation = ubepde.zlr(48);
                }
                else if (orientation == ubepde.sqfaer(28) || orientation == ubepde.sqfaer(7))
                {
                    rotation = ubepde.zlr(187);
                }
                else if (orientation == ubepde.sqfaer(34) || orientation == ubepde.sqfaer(35))
                {
                    rotation = ubepde.zlr(188);
                }
            }
            // These two tag checks reject a directory before any pixel data is read.
            if (directory.zby(ubepde.sqfaer(352)) && directory.zbx(ubepde.sqfaer(352)) == ubepde.sqfaer(2))
            {
                throw new InvalidOperationException(ubepdf.movqyv("O.->Σ88, c$-<Ο:=,π ", 58224));
            }
            if (directory.zby(ubepde.sqfaer(353)))
            {
                throw new InvalidOperationException(ubepdf.movqyv("\t\b\v\0:Ͳ\u001c\0x\u0003\u0015\b(1Ͻ\0\r\0", 61949));
            }
            int samplesPerPixel = ubepde.sqfaer(1);
            if (directory.zby(ubepde.sqfaer(24)))
            {
                samplesPerPixel = (int)directory.zbx(ubepde.sqfaer(24));
            }
            int bitsPerSample = ubepde.sqfaer(1);
            if (directory.zby(ubepde.sqfaer(20)))
            {
                bitsPerSample = (int)directory.zbx(ubepde.sqfaer(20));
            }
            // Accepts bit depths from ubepde.sqfaer(1) through twice that constant, using the same
            // unsigned range trick as GetResolution, plus ubepde.sqfaer(3) and ubepde.sqfaer(7).
            if ((uint)(bitsPerSample - ubepde.sqfaer(1)) > (uint)ubepde.sqfaer(1) && bitsPerSample != ubepde.sqfaer(3) && bitsPerSample != ubepde.sqfaer(7))
            {
                throw new InvalidOperationException(string.Format(ubepdf.movqyv("", 57997), bitsPerSample));
            }
            ubenxw image = null;
            int width = (int)directory.zbx(ubepde.sqfaer(18));
            int height = (int)directory.zbx(ubepde.sqfaer(19));
            int dpiX = ubepde.sqfaer(0);
            int dpiY = ubepde.sqfaer(0);
            // The resolution unit defaults to ubepde.sqfaer(2) when the tag is missing, and
            // GetResolution uses it for both axes.
            int resolutionUnit = ubepde.sqfaer(2);
            if (directory.zby(ubepde.sqfaer(344)))
            {
                resolutionUnit = (int)directory.zbx(ubepde.sqfaer(344));
            }
            dpiX = GetResolution(directory.zbt(ubepde.sqfaer(322)), resolutionUnit);
            dpiY = GetResolution(directory.zbt(ubepde.sqfaer(323)), resolutionUnit);
            int fillOrder = ubepde.sqfaer(1);
            ubeoly fillOrderField = directory.zbt(ubepde.sqfaer(346));
            if (fillOrderField != null)
            {
                fillOrder = fillOrderField.zcu(ubepde.sqfaer(0));
            }
            // When the fill order asks for it, every strip has its bit order reversed by
            // ubeolx.lgdxue before decoding.
            bool reverseBits = fillOrder == ubepde.sqfaer(2);
            int rowsPerStrip = height;
            if (directory.zby(ubepde.sqfaer(25)))
            {
                rowsPerStrip = (int)directory.zbx(ubepde.sqfaer(25));
            }
            // A rows-per-strip value that is zero, negative or larger than the height is treated
            // as one strip covering the whole image.
            if (rowsPerStrip <= ubepde.sqfaer(0) || rowsPerStrip > height)
            {
                rowsPerStrip = height;
            }
            long[] stripOffsets = GetTagValues(directory, ubepde.sqfaer(23));
            long[] stripByteCounts = GetTagValues(directory, ubepde.sqfaer(26));
            // The byte counts are accepted when several are present. A single count is accepted
            // only when it is nonzero and the strip it describes ends within the file.
            bool countsValid = stripByteCounts != null
                && (stripByteCounts.Length != ubepde.sqfaer(1)
                    || (stripByteCounts[ubepde.sqfaer(0)] != 0L && stripByteCounts[ubepde.sqfaer(0)] + stripOffsets[ubepde.sqfaer(0)] <= reader.tujwgc));
            // When the counts are rejected and the image is one strip, the byte count becomes
            // everything from the first strip offset to the end of the reader. For example, a
            // 10,000-byte file with its strip at offset 8 gets a count of 9,992.
            if (!countsValid && height == rowsPerStrip)
            {
                long[] counts = new long[ubepde.sqfaer(1)];
                counts[ubepde.sqfaer(0)] = reader.tujwgc - (int)stripOffsets[ubepde.sqfaer(0)];
                stripByteCounts = counts;
            }
            // Only this compression code builds the ubeoma decoder. Its predictor field must hold
            // one of two values, and the second value also requires bitsPerSample to equal
            // ubepde.sqfaer(7).
            if (compression == ubepde.sqfaer(28))
            {
                ubeoly predictorField = directory.zbt(ubepde.sqfaer(348));
                if (predictorField != null)
                {
                    predictor = predictorField.zcu(ubepde.sqfaer(0));
                    if (predictor != ubepde.sqfaer(1) && predictor != ubepde.sqfaer(2))
                    {
                        throw new InvalidOperationException(ubepdf.movqyv("", 58539));
                    }
                    if (predictor == ubepde.sqfaer(2) && bitsPerSample != ubepde.sqfaer(7))
                    {
                        throw new InvalidOperationException(string.Format(ubepdf.movqyv("", 62541), bitsPerSample));
                    }
                }
                lzwDecoder = new ubeoma(width, predictor, samplesPerPixel);
            }
            int rowsLeft = height;
            MemoryStream stream = null;
            ubenwp writer = null;
            ubeolq rowBuffer = null;
            // Single-sample images with this bit depth gather rows in a ubeolq. Every other layout
            // writes decoded strips through a ubenwp into a MemoryStream, except the two jpegData
            // branches, which need no writer.
            if (bitsPerSample == ubepde.sqfaer(1) && samplesPerPixel == ubepde.sqfaer(1))
            {
                rowBuffer = new ubeolq(width);
            }
            else
            {
                stream = new MemoryStream();
                if (compression != ubepde.sqfaer(34) && compression != ubepde.sqfaer(35))
                {
                    writer = new ubenwp((Stream)stream);
                }
            }
            // This branch reads from the offset in tag ubepde.sqfaer(175), throwing IOException
            // when the tag is absent. By default it reads to the end of the file; when tag
            // ubepde.sqfaer(564) exists, it reads that value plus the first strip's byte count,
            // clamped to what remains of the file.
            if (compression == ubepde.sqfaer(34))
            {
                if (!directory.zby(ubepde.sqfaer(175)))
                {
                    throw new IOException(ubepdf.movqyv("", 59364));
                }
                int tableOffset = (int)directory.zbx(ubepde.sqfaer(175));
                int length = reader.tujwgc - tableOffset;
                if (directory.zby(ubepde.sqfaer(564)))
                {
                    length = (int)directory.zbx(ubepde.sqfaer(564)) + (int)stripByteCounts[ubepde.sqfaer(0)];
                }
                byte[] jpegData = new byte[Math.Min(length, reader.tujwgc - tableOffset)];
                // The table offset is added to reader.tujwgb, so it is taken relative to that base
                // position rather than to the start of the stream.
                int position = reader.tujwgb;
                position += tableOffset;
                reader.ggkqes(position);
                reader.yyj(jpegData);
                image = new ubenyf(jpegData);
            }
            else if (compression == ubepde.sqfaer(35))
            {
                // This variant accepts only one strip, which ReadStrip bounds-checks before its
                // bytes go to ubenyf.
                if (stripByteCounts.Length > ubepde.sqfaer(1))
                {
                    throw new IOException(string.Format(ubepdf.movqyv("", 60629), stripByteCounts.Length));
                }
                byte[] jpegData = ReadStrip(reader, stripOffsets[ubepde.sqfaer(0)], stripByteCounts[ubepde.sqfaer(0)]);
                image = new ubenyf(jpegData);
            }
            else
            {
                for (int strip = ubepde.sqfaer(0); strip < stripOffsets.Length; strip += ubepde.sqfaer(1))
                {
                    byte[] stripData = ReadStrip(reader, stripOffsets[strip], stripByteCounts[strip]);
                    // rowsLeft shrinks by rowsPerStrip after each strip, so the last strip decodes
                    // only the rows that remain. For example, a height of 100 with 30 rows per
                    // strip gives 30, 30, 30 and then 10.
                    int rows = Math.Min(rowsPerStrip, rowsLeft);
                    byte[] decoded = null;
                    // For uncompressed strips no buffer is allocated, because the strip bytes are
                    // used as the decoded data directly.
                    if (compression != ubepde.sqfaer(1))
                    {
                        // The buffer size is a per-row byte count, computed from width times bits
                        // times samples with an addend and divisor from ubepde, multiplied by the
                        // strip's rows.
                        decoded = new byte[(width * bitsPerSample * samplesPerPixel + ubepde.sqfaer(35)) / ubepde.sqfaer(7) * rows];
                    }
                    if (reverseBits)
                    {
                        ubeolx.lgdxue(stripData);
                    }
                    if (compression <= ubepde.sqfaer(28))
                    {
                        if (compression == ubepde.sqfaer(1))
                        {
                            decoded = stripData;
                        }
                        else if (compression == ubepde.sqfaer(28))
                        {
                            lzwDecoder.vhcsdg(stripData, decoded, rows);
                        }
                    }
                    else if (compression == ubepde.sqfaer(303))
                    {
                        // This overload is the run-length decoder further down, filling decoded in
                        // place from the strip bytes.
                        vxtmon(stripData, decoded);
                    }
                    else if (compression == ubepde.sqfaer(7) || compression == ubepde.sqfaer(308))
                    {
                        // Both of these codes go through vxtmoo, which expands the strip and
                        // copies at most the buffer's length.
                        vxtmoo(stripData, decoded);
                    }
                    if (bitsPerSample == ubepde.sqfaer(1) && samplesPerPixel == ubepde.sqfaer(1))
                    {
                        rowBuffer.kelelj(decoded, rows);
                    }
                    else
                    {
                        writer.Write(decoded, ubepde.sqfaer(0), decoded.Length);
                    }
                    rowsLeft -= rowsPerStrip;
                }
                // After the last strip, the row buffer's bytes or the stream's bytes become the
                // image. For row-buffer images, the photometric value chooses the flag passed to
                // cegoyt.
                if (bitsPerSample == ubepde.sqfaer(1) && samplesPerPixel == ubepde.sqfaer(1))
                {
                    image = ubenxw.cegoyt(width, height, ubepde.sqfaer(0) != 0, ubepde.sqfaer(18), photometric == ubepde.sqfaer(1) ? ubepde.sqfaer(1) : ubepde.sqfaer(0), rowBuffer.zar());
                }
                else
                {
                    // The writer is closed before stream.ToArray so that every byte it wrote is in
                    // the array.
                    writer.Close();
                    image = ubenxw.cegoys(width, height, samplesPerPixel, bitsPerSample, stream.ToArray());
                    image.symqqi = ubepde.sqfaer(1) != 0;
                }
            }
            image.cegozm(dpiX, dpiY);
            // The colour profile, colour map and symqqo settings are skipped for the two jpegData
            // branches.
            if (compression != ubepde.sqfaer(34) && compression != ubepde.sqfaer(35))
            {
                if (directory.zby(ubepde.sqfaer(340)))
                {
                    try
                    {
                        // The profile is kept only when its gwumft matches samplesPerPixel. A
                        // profile that fails to parse is ignored, so the image is still returned.
                        ubeoev profile = ubeoev.yxhudc(directory.zbt(ubepde.sqfaer(340)).ldrxrl());
                        if (samplesPerPixel == profile.gwumft)
                        {
                            image.symqqi = profile;
                        }
                    }
                    catch
                    {
                    }
                }
                if (directory.zby(ubepde.sqfaer(62)))
                {
                    // The colour map holds three planes one after another, each with entries
                    // values. Entry i takes its three bytes from indexes i, i+entries and
                    // i+blueOffset, each shifted right by ubepde.sqfaer(7), and writes them one
                    // after another into palette.
                    char[] colorMap = directory.zbt(ubepde.sqfaer(62)).zck();
                    byte[] palette = new byte[colorMap.Length];
                    int entries = colorMap.Length / ubepde.sqfaer(6);
                    int blueOffset = entries * ubepde.sqfaer(2);
                    for (int entry = ubepde.sqfaer(0); entry < entries; entry += ubepde.sqfaer(1))
                    {
                        palette[entry * ubepde.sqfaer(6)] = (byte)(colorMap[entry] >> ubepde.sqfaer(7));
                        palette[entry * ubepde.sqfaer(6) + ubepde.sqfaer(1)] = (byte)(colorMap[entry + entries] >> ubepde.sqfaer(7));
                        palette[entry * ubepde.sqfaer(6) + ubepde.sqfaer(2)] = (byte)(colorMap[entry + blueOffset] >> ubepde.sqfaer(7));
                    }
                    // The colour space is an array of four items: two ubeohg names, the highest
                    // palette index (entries minus ubepde.sqfaer(1)) and the palette bytes. It is
                    // stored under ubeohg.gsbdxd in a ubeogj.
                    ubeofq colorSpace = new ubeofq();
                    ubeogj colorSpaceHolder = new ubeogj();
                    colorSpace.hpjgde((ubeohl)ubeohg.gsbedw);
                    colorSpace.hpjgde((ubeohl)ubeohg.gsbdyu);
                    colorSpace.hpjgde((ubeohl)new ubeohj(entries - ubepde.sqfaer(1)));
                    colorSpace.hpjgde((ubeohl)new ubeoir(palette));
                    colorSpaceHolder.clymhn(ubeohg.gsbdxd, (ubeohl)colorSpace);
                    image.symqqi = colorSpaceHolder;
                }
                image.symqqo = ubepde.sqfaer(28);
            }
            if (photometric == 0)
            {
                image.symqqk = ubepde.sqfaer(1) != 0;
            }
            // Rotation is applied only when it differs from the ubepde.zlr(12) default, as
            // compared by ubenwd.escnch.
            if (!ubenwd.escnch(rotation, ubepde.zlr(12)))
            {
                image.symqqm = rotation;
            }
            return image;
        }

        /// <summary>
        /// A run-length decoder that stops once target is full. A header from zero up to
        /// ubepde.sqfaer(265) copies header+1 literal bytes. A header from -1 down to
        /// ubepde.sqfaer(552) repeats the next byte -header+1 times, so -3 repeats it four times.
        /// Any other header skips one extra byte.
        /// </summary>
        public static void vxtmon(byte[] source, byte[] target)
        {
            int sourceIndex = ubepde.sqfaer(0);
            int targetIndex = ubepde.sqfaer(0);
            try
            {
                while (targetIndex < target.Length)
                {
                    sbyte header = (sbyte)source[sourceIndex++];
                    if (header >= ubepde.sqfaer(0) && header <= ubepde.sqfaer(265))
                    {
                        for (int count = ubepde.sqfaer(0); count < header + ubepde.sqfaer(1); count += ubepde.sqfaer(1))
                        {
                            target[targetIndex++] = source[sourceIndex++];
                        }
                    }
                    else if (header <= -1 && header >= ubepde.sqfaer(552))
                    {
                        sbyte value = (sbyte)source[sourceIndex++];
                        for (int count = ubepde.sqfaer(0); count < -header + ubepde.sqfaer(1); count += ubepde.sqfaer(1))
                        {
                            target[targetIndex++] = (byte)value;
                        }
                    }
                    else
                    {
                        sourceIndex += ubepde.sqfaer(1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns what ubeolw.zbs reports for this reader.
        /// </summary>
        public static int vxtmon(ubeoji reader)
        {
            return ubeolw.zbs(reader);
        }

        /// <summary>
        /// Same as the three-argument overload with keepRaw false.
        /// </summary>
        public static ubenxw vxtmon(ubeoji reader, int page)
        {
            return vxtmon(reader, page, ubepde.sqfaer(0) != 0);
        }

        /// <summary>
        /// Opens the directory for the given page, handling a set of compression codes itself and
        /// passing every other code to vxtmon(directory, reader).
        /// </summary>
        public static ubenxw vxtmon(ubeoji reader, int page, bool keepRaw)
        {
            // Pages below ubepde.sqfaer(1) throw, and the directory index is the page minus that
            // same constant.
            if (page < ubepde.sqfaer(1))
            {
                throw new InvalidOperationException(ubepdf.movqyv("", 59441));
            }
            ubeolw directory = new ubeolw(reader, page - ubepde.sqfaer(1));
            if (directory.zby(ubepde.sqfaer(319)))
            {
                throw new InvalidOperationException(ubepdf.movqyv("", 62131));
            }
            int compression = (int)directory.zbx(ubepde.sqfaer(21));
            // This range test keeps codes from ubepde.sqfaer(2) through
            // ubepde.sqfaer(2)+ubepde.sqfaer(2), plus ubepde.sqfaer(306), on this path.
            if ((uint)(compression - ubepde.sqfaer(2)) > (uint)ubepde.sqfaer(2) && compression != ubepde.sqfaer(306))
            {
                return vxtmon(directory, reader);
            }
            float rotation = ubepde.zlr(12);
            if (directory.zby(ubepde.sqfaer(347)))
            {
                int orientation = (int)directory.zbx(ubepde.sqfaer(347));
                if (orientation == ubepde.sqfaer(6) || orientation == ubepde.sqfaer(3))
                {
                    rotation = ubepde.zlr(48);
                }
                else if (orientation == ubepde.sqfaer(28) || orientation == ubepde.sqfaer(7))
                {
                    rotation = ubepde.zlr(187);
                }
                else if (orientation == ubepde.sqfaer(34) || orientation == ubepde.sqfaer(35))
                {
                    rotation = ubepde.zlr(188);
                }
            }
            ubenxw image = null;
            long group3Options = ubepde.sqfaer(0);
            long group4Options = ubepde.sqfaer(0);
            int fillOrder = ubepde.sqfaer(1);
            int width = (int)directory.zbx(ubepde.sqfaer(18));
            int height = (int)directory.zbx(ubepde.sqfaer(19));
            int dpiX = ubepde.sqfaer(0);
            int dpiY = ubepde.sqfaer(0);
            float aspect = ubepde.zlr(12);
            int resolutionUnit = ubepde.sqfaer(2);
            if (directory.zby(ubepde.sqfaer(344)))
            {
                resolutionUnit = (int)directory.zbx(ubepde.sqfaer(344));
            }
            dpiX = GetResolution(directory.zbt(ubepde.sqfaer(322)), resolutionUnit);
            dpiY = GetResolution(directory.zbt(ubepde.sqfaer(323)), resolutionUnit);
            // For this resolution unit the values are kept only as their ratio in aspect, when
            // dpiY is nonzero, and both resolutions are reset to zero.
            if (resolutionUnit == ubepde.sqfaer(1))
            {
                if (dpiY != 0)
                {
                    aspect = (float)dpiX / (float)dpiY;
                }
                dpiX = ubepde.sqfaer(0);
                dpiY = ubepde.sqfaer(0);
            }
            int rowsPerStrip = height;
            if (directory.zby(ubepde.sqfaer(25)))
            {
                rowsPerStrip = (int)directory.zbx(ubepde.sqfaer(25));
            }
            if (rowsPerStrip <= ubepde.sqfaer(0) || rowsPerStrip > height)
            {
                rowsPerStrip = height;
            }
            long[] stripOffsets = GetTagValues(directory, ubepde.sqfaer(23));
            long[] stripByteCounts = GetTagValues(directory, ubepde.sqfaer(26));
            bool countsValid = stripByteCounts != null
                && (stripByteCounts.Length != ubepde.sqfaer(1)
                    || (stripByteCounts[ubepde.sqfaer(0)] != 0L && stripByteCounts[ubepde.sqfaer(0)] + stripOffsets[ubepde.sqfaer(0)] <= reader.tujwgc));
            if (!countsValid && height == rowsPerStrip)
            {
                long[] counts = new long[ubepde.sqfaer(1)];
                counts[ubepde.sqfaer(0)] = reader.tujwgc - (int)stripOffsets[ubepde.sqfaer(0)];
                stripByteCounts = counts;
            }
            ubeoly fillOrderField = directory.zbt(ubepde.sqfaer(346));
            if (fillOrderField != null)
            {
                fillOrder = fillOrderField.zcu(ubepde.sqfaer(0));
            }
            int flags = ubepde.sqfaer(0);
            // Bit ubepde.sqfaer(1) of flags comes from the photometric tag. It is the only bit
            // kept when decoded rows are built into the image.
            if (directory.zby(ubepde.sqfaer(22)) && directory.zbx(ubepde.sqfaer(22)) == ubepde.sqfaer(1))
            {
                flags |= ubepde.sqfaer(1);
            }
            int encoding = ubepde.sqfaer(0);
            // Each compression picks the encoding and flags for the raw path. For one code, the
            // options tag can switch the encoding and add flag bit ubepde.sqfaer(2). Another code
            // reads its own options tag, which goes to ubeolx.lgdxuf.
            switch (compression - ubepde.sqfaer(2))
            {
                case 0:
                    encoding = ubepde.sqfaer(19);
                    flags |= ubepde.sqfaer(16);
                    break;
                case 1:
                    encoding = ubepde.sqfaer(19);
                    flags |= ubepde.sqfaer(79);
                    ubeoly group3Field = directory.zbt(ubepde.sqfaer(576));
                    if (group3Field != null)
                    {
                        group3Options = group3Field.zcv(ubepde.sqfaer(0));
                        if ((group3Options & ubepde.sqfaer(1)) != 0L)
                        {
                            encoding = ubepde.sqfaer(20);
                        }
                        if ((group3Options & ubepde.sqfaer(3)) != 0L)
                        {
                            flags |= ubepde.sqfaer(2);
                        }
                    }
                    break;
                case 2:
                    encoding = ubepde.sqfaer(18);
                    ubeoly group4Field = directory.zbt(ubepde.sqfaer(577));
                    if (group4Field != null)
                    {
                        group4Options = group4Field.zcv(ubepde.sqfaer(0));
                    }
                    break;
                default:
                    if (compression == ubepde.sqfaer(306))
                    {
                        encoding = ubepde.sqfaer(19);
                        flags |= ubepde.sqfaer(16);
                    }
                    break;
            }
            // With keepRaw set and the image in one strip, the strip bytes are stored undecoded
            // together with the chosen encoding and flags, and symqqk is set.
            if (keepRaw && rowsPerStrip == height)
            {
                byte[] rawData = ReadStrip(reader, stripOffsets[ubepde.sqfaer(0)], stripByteCounts[ubepde.sqfaer(0)]);
                image = ubenxw.cegoyt(width, height, ubepde.sqfaer(0) != 0, encoding, flags, rawData);
                image.symqqk = ubepde.sqfaer(1) != 0;
            }
            else
            {
                int rowsLeft = height;
                ubeolq rowBuffer = new ubeolq(width);
                for (int strip = ubepde.sqfaer(0); strip < stripOffsets.Length; rowsLeft -= rowsPerStrip, strip += ubepde.sqfaer(1))
                {
                    int rows = Math.Min(rowsPerStrip, rowsLeft);
                    // Each strip's buffer is sized from width alone, with the same addend and
                    // divisor as the general path, multiplied by the strip's rows.
                    byte[] decoded = new byte[(width + ubepde.sqfaer(35)) / ubepde.sqfaer(7) * rows];
                    byte[] stripData = ReadStrip(reader, stripOffsets[strip], stripByteCounts[strip]);
                    // Every strip gets a fresh ubeolx built from the fill order, width and that
                    // strip's row count.
                    ubeolx decoder = new ubeolx(fillOrder, width, rows);
                    switch (compression - ubepde.sqfaer(2))
                    {
                        case 1:
                            try
                            {
                                decoder.lgdxue(decoded, stripData, ubepde.sqfaer(0), rows, group3Options);
                            }
                            catch (Exception firstError)
                            {
                                // If the first decode throws, the option bit ubepde.sqfaer(3) is
                                // flipped and the strip is decoded once more. When that also
                                // fails, the first error is rethrown. The flipped options remain
                                // in place for later strips.
                                group3Options ^= ubepde.sqfaer(3);
                                try
                                {
                                    decoder.lgdxue(decoded, stripData, ubepde.sqfaer(0), rows, group3Options);
                                }
                                catch
                                {
                                    throw firstError;
                                }
                            }
                            rowBuffer.kelelj(decoded, rows);
                            break;
                        case 2:
                            decoder.lgdxuf(decoded, stripData, ubepde.sqfaer(0), rows, group4Options);
                            rowBuffer.kelelj(decoded, rows);
                            break;
                        default:
                            decoder.lgdxue(decoded, stripData, ubepde.sqfaer(0), rows);
                            rowBuffer.kelelj(decoded, rows);
                            break;
                    }
                }
                byte[] bitmap = rowBuffer.zar();
                // Because the data is already decoded, the image uses encoding ubepde.sqfaer(18)
                // and keeps only the photometric bit of flags.
                image = ubenxw.cegoyt(width, height, ubepde.sqfaer(0) != 0, ubepde.sqfaer(18), flags & ubepde.sqfaer(1), bitmap);
            }
            image.cegozm(dpiX, dpiY);
            image.symqqw = aspect;
            if (directory.zby(ubepde.sqfaer(340)))
            {
                try
                {
                    ubeoev profile = ubeoev.yxhudc(directory.zbt(ubepde.sqfaer(340)).ldrxrl());
                    // Here a profile is kept only when its gwumft equals ubepde.sqfaer(1), and
                    // parse failures are ignored as in the other path.
                    if (profile.gwumft == ubepde.sqfaer(1))
                    {
                        image.symqqi = profile;
                    }
                }
                catch
                {
                }
            }
            image.symqqo = ubepde.sqfaer(28);
            if (!ubenwd.escnch(rotation, ubepde.zlr(12)))
            {
                image.symqqm = rotation;
            }
            return image;
        }

        /// <summary>
        /// Expands source through ubeoib.cgugcy and copies the smaller of the two lengths into
        /// target. Bytes past a short result keep their earlier values, which are zero in buffers
        /// newly allocated by the caller.
        /// </summary>
        public static void vxtmoo(byte[] source, byte[] target)
        {
            byte[] inflated = ubeoib.cgugcy(source);
            Array.Copy((Array)inflated, ubepde.sqfaer(0), (Array)target, ubepde.sqfaer(0), Math.Min(inflated.Length, target.Length));
        }
    }
}
