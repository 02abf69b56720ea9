/*
 * Wraps raster image data from an ofosia source and writes it to a stream as a run of key byte
 * sequences and values, followed by the pixel bytes. The constructor accepts only five pixel
 * format codes, copies the dimensions and resolutions, and loads the bytes into chunks through
 * ReadImageData. ynpbao chooses which entries to write from pixelFormat and the options returned
 * by jnepyg.avih(). It then emits the data either raw with a length entry or encoded through the
 * jneqim lookup table. The two fjdsrb setters change renderingMode and writeAsObject, and the
 * change shows in the next ynpbao call.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class ofosmn : ofoskg
    {
        /// <summary>
        /// These key sequences are written by ynpbao and built once in the static constructor by
        /// passing ofoxdf.ryfcoj entries through ofoshn.avdh.
        /// </summary>
        private static readonly byte[] SubtypeKey;

        private static readonly byte[] LengthKey;

        private static readonly byte[] TypeKey;

        private static readonly byte[] SizeKey;

        private static readonly byte[] ColorSpaceForFormat1;

        private static readonly byte[] ColorSpaceForFormats2And3;

        private static readonly byte[] HorizontalResolutionKey;

        private static readonly byte[] VerticalResolutionKey;

        private static readonly byte[] FirstScaleKey;

        private static readonly byte[] SecondScaleKey;

        private static readonly byte[] BitsPerComponentKey;

        private static readonly byte[] ColorSpaceForFormats4And6;

        /// <summary>
        /// Lookup table with a fixed stride per entry: entry a*N+b holds digit a in its first byte
        /// and digit b in its second, where N is the loop bound. WriteHexEncodedData copies one
        /// stride per data byte.
        /// </summary>
        public static readonly byte[] jneqim;

        /// <summary>
        /// Chooses which of four fragments follows the prefix when writeAsObject is set; a value
        /// outside 0 to 3 adds no fragment.
        /// </summary>
        private int renderingMode;

        private readonly float width;

        /// <summary>
        /// Pixel bytes held as chunks returned by ofosnj.avjd; written in order, they form the
        /// image data, and their summed size is the length entry.
        /// </summary>
        private readonly byte[][] imageData;

        private readonly int pixelFormat;

        private readonly float horizontalResolution;

        private readonly float verticalResolution;

        /// <summary>
        /// When true, ynpbao wraps its output in the ofosko.jnepza prefix and the ofoskn.jnepyx
        /// suffix.
        /// </summary>
        private bool writeAsObject;

        private readonly float height;

        static ofosmn()
        {
            SubtypeKey = ofoshn.avdh(ofoxdf.ryfcoj(278724));
            LengthKey = ofoshn.avdh(ofoxdf.ryfcoj(278532));
            TypeKey = ofoshn.avdh(ofoxdf.ryfcoj(278585));
            SizeKey = ofoshn.avdh(ofoxdf.ryfcoj(278569));
            ColorSpaceForFormat1 = ofoshn.avdh(ofoxdf.ryfcoj(278542));
            ColorSpaceForFormats2And3 = ofoshn.avdh(ofoxdf.ryfcoj(278626));
            HorizontalResolutionKey = ofoshn.avdh(ofoxdf.ryfcoj(278739));
            VerticalResolutionKey = ofoshn.avdh(ofoxdf.ryfcoj(278563));
            FirstScaleKey = ofoshn.avdh(ofoxdf.ryfcoj(278559));
            SecondScaleKey = ofoshn.avdh(ofoxdf.ryfcoj(278750));
            BitsPerComponentKey = ofoshn.avdh(ofoxdf.ryfcoj(278632));
            ColorSpaceForFormats4And6 = ofoshn.avdh(ofoxdf.ryfcoj(278548));
            // The table size and the stride both come from ofoxdg.ryfcoj, and every index written
            // below must fall inside this length.
            jneqim = new byte[ofoxdg.ryfcoj(171)];

            // digit holds the character for the current outer index and advances once per outer
            // pass.
            char digit = (char)ofoxdg.ryfcoj(101);
            for (int high = ofoxdg.ryfcoj(0); high < ofoxdg.ryfcoj(35); high += ofoxdg.ryfcoj(1))
            {
                for (int low = ofoxdg.ryfcoj(0); low < ofoxdg.ryfcoj(35); low += ofoxdg.ryfcoj(1))
                {
                    byte value = (byte)digit;
                    // Each inner pass puts the outer digit in two places: the second byte of entry
                    // low*N+high and the first byte of entry high*N+low. After both loops, entry
                    // a*N+b starts with digit a followed by digit b.
                    jneqim[(low * ofoxdg.ryfcoj(35) + high) * ofoxdg.ryfcoj(7) + ofoxdg.ryfcoj(1)] = value;
                    jneqim[(high * ofoxdg.ryfcoj(35) + low) * ofoxdg.ryfcoj(7)] = value;
                }
                ushort next = (ushort)(digit + ofoxdg.ryfcoj(1));
                digit = (char)next;
                // When the incremented character reaches one value it jumps to another, so the
                // digits come from two separate runs of characters.
                if (next == ofoxdg.ryfcoj(65))
                {
                    digit = (char)ofoxdg.ryfcoj(144);
                }
            }
        }

        public ofosmn(ofosmy owner, ofosia source)
            : base(owner)
        {
            // The format code is read first because both the check below and ReadImageData depend
            // on it.
            pixelFormat = source.eegoon;
            // Only five format codes pass; any other code throws ofoshm before any image data is
            // read.
            if (pixelFormat != ofoxdg.ryfcoj(30)
                && pixelFormat != ofoxdg.ryfcoj(7)
                && pixelFormat != ofoxdg.ryfcoj(18)
                && pixelFormat != ofoxdg.ryfcoj(1)
                && pixelFormat != ofoxdg.ryfcoj(8))
            {
                throw new ofoshm(ofoxdf.ryfcoj(278649));
            }
            renderingMode = source.eegooh;
            width = ((ofosit)source).rwjoqh;
            horizontalResolution = source.eegoom;
            height = source.rwjoqi;
            // This runs after pixelFormat is set, because the read path and the header skip depend
            // on it.
            imageData = ReadImageData(source);
            verticalResolution = source.eegoon;
        }

        private byte[][] ReadImageData(ofosia source)
        {
            int skipped = 0;
            int headerLength = ofoxdg.ryfcoj(84);
            ofosnj buffer = new ofosnj();
            try
            {
                // One format bypasses the raw bytes and takes its data from ofoswh.tblikx instead.
                if (pixelFormat == ofoxdg.ryfcoj(8))
                {
                    buffer.avhqbw(ofoswh.tblikx(source));
                    return buffer.avjd();
                }
                byte[] data = source.eegooh;
                // Bytes already held in memory are copied directly, and for one format the first
                // headerLength bytes are dropped.
                if (data != null)
                {
                    if (pixelFormat == ofoxdg.ryfcoj(30))
                    {
                        buffer.Write(data, headerLength, data.Length - headerLength);
                    }
                    else
                    {
                        buffer.avhqbw(data);
                    }
                    return buffer.avjd();
                }
                // Otherwise the data is streamed. For that format the header bytes are read one at
                // a time, and an early end of stream raises IOException.
                Stream input = ofoshb.baxedm(source.eegooh);
                if (pixelFormat == ofoxdg.ryfcoj(30))
                {
                    for (; skipped < headerLength; skipped += ofoxdg.ryfcoj(1))
                    {
                        if (input.ReadByte() < ofoxdg.ryfcoj(0))
                        {
                            throw new IOException(ofoxdf.ryfcoj(279473));
                        }
                    }
                }
                buffer.avhqbw(input);
                input.Dispose();
                return buffer.avjd();
            }
            catch (IOException exception)
            {
                // Any IOException from these reads, including a header that is too short, is
                // rethrown as ofoshm carrying only the message.
                throw new ofoshm(exception.Message);
            }
        }

        /// <summary>
        /// Adds up the chunk sizes for the length entry: chunks of 3 and 5 bytes give 8, and an
        /// empty chunk array gives 0.
        /// </summary>
        private int GetImageDataLength()
        {
            int length = ofoxdg.ryfcoj(0);
            for (int i = ofoxdg.ryfcoj(0); i < imageData.Length; i += ofoxdg.ryfcoj(1))
            {
                length = length + imageData[i].Length;
            }
            return length;
        }

        /// <summary>
        /// Emits each data byte as a stride-long slice of jneqim and inserts a separator byte after
        /// a fixed count of encoded bytes.
        /// </summary>
        private void WriteHexEncodedData(Stream output)
        {
            int lineCount = ofoxdg.ryfcoj(0);
            for (int i = ofoxdg.ryfcoj(0); i < imageData.Length; i += ofoxdg.ryfcoj(1))
            {
                byte[] chunk = imageData[i];
                for (int j = ofoxdg.ryfcoj(0); j < chunk.Length; j += ofoxdg.ryfcoj(1))
                {
                    // The byte is masked before it is multiplied by the stride, so the table
                    // offset is (chunk[j] & mask) * stride.
                    output.Write(jneqim, (chunk[j] & ofoxdg.ryfcoj(25)) * ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(7));
                    // lineCount is incremented before the comparison, so the break follows the
                    // byte that reached the count, and the counter then restarts at zero.
                    if ((lineCount = lineCount + ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(61))
                    {
                        output.WriteByte((byte)ofoxdg.ryfcoj(13));
                        lineCount = ofoxdg.ryfcoj(0);
                    }
                }
            }
            // A closing separator is written only for a partial last line, so no second break
            // follows when the count ended exactly on a boundary.
            if (lineCount > ofoxdg.ryfcoj(0))
            {
                output.WriteByte((byte)ofoxdg.ryfcoj(13));
            }
        }

        /// <summary>
        /// Replaces the mode taken from the source; only ynpbao reads it.
        /// </summary>
        public void fjdsrb(int value)
        {
            renderingMode = value;
        }

        /// <summary>
        /// Turns on or off the wrapper that ynpbao writes around the output.
        /// </summary>
        public void fjdsrb(bool value)
        {
            writeAsObject = value;
        }

        public override void ynpbao(Stream amba)
        {
            if (writeAsObject)
            {
                amba.Write(ofosko.jnepza, ofoxdg.ryfcoj(0), ofosko.jnepza.Length);
                switch (renderingMode)
                {
                    case 0:
                        amba.Write(ofoslb.qqanvs, ofoxdg.ryfcoj(0), ofoslb.qqanvs.Length);
                        break;
                    case 1:
                        amba.Write(ofoslb.qqanvq, ofoxdg.ryfcoj(0), ofoslb.qqanvq.Length);
                        break;
                    case 2:
                        amba.Write(ofoslb.qqanvt, ofoxdg.ryfcoj(0), ofoslb.qqanvt.Length);
                        break;
                    case 3:
                        amba.Write(ofoslb.qqanvr, ofoxdg.ryfcoj(0), ofoslb.qqanvr.Length);
                        break;
                }
            }

            // The keys go out in a fixed order: type, subtype, color space and bits per component,
            // then the optional size, scale and resolution entries.
            amba.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
            amba.Write(TypeKey, ofoxdg.ryfcoj(0), TypeKey.Length);
            amba.Write(ofoskg.jnepyf, ofoxdg.ryfcoj(0), ofoskg.jnepyf.Length);
            amba.Write(SubtypeKey, ofoxdg.ryfcoj(0), SubtypeKey.Length);
            // pixelFormat minus 1 picks the color space. Offset 0 gets one sequence, 1 and 2 share
            // another, and 3 and 5 share a third. Any other accepted format writes no color space.
            switch (pixelFormat - ofoxdg.ryfcoj(1))
            {
                case 0:
                    amba.Write(ColorSpaceForFormat1, ofoxdg.ryfcoj(0), ColorSpaceForFormat1.Length);
                    break;
                case 1:
                case 2:
                    amba.Write(ColorSpaceForFormats2And3, ofoxdg.ryfcoj(0), ColorSpaceForFormats2And3.Length);
                    break;
                case 3:
                case 5:
                    amba.Write(ColorSpaceForFormats4And6, ofoxdg.ryfcoj(0), ColorSpaceForFormats4And6.Length);
                    break;
            }
            amba.Write(BitsPerComponentKey, ofoxdg.ryfcoj(0), BitsPerComponentKey.Length);

            byte[] array;
            // Size and scale entries are written only when the fymdvg option is on.
            if (jnepyg.avih().fymdvg())
            {
                amba.Write(SizeKey, ofoxdg.ryfcoj(0), SizeKey.Length);
                array = jiiehb((int)width);
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
                array = jiiehb((int)height);
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);

                amba.Write(FirstScaleKey, ofoxdg.ryfcoj(0), FirstScaleKey.Length);
                // Each scale is a constant times the resolution divided by the matching dimension,
                // and the int cast truncates it toward zero.
                array = jiiehb((int)(ofoxdg.aycs(25) * verticalResolution / height));
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
                amba.Write(SecondScaleKey, ofoxdg.ryfcoj(0), SecondScaleKey.Length);
                array = jiiehb((int)(ofoxdg.aycs(25) * horizontalResolution / width));
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
            }

            // With fymdvc on, both resolutions are written, scaled by one factor. Otherwise each
            // is written only when ofosgh.pmlvqb accepts the dimension and resolution pair, or for
            // the special format, and it is scaled by another factor.
            if (jnepyg.avih().fymdvc())
            {
                amba.Write(VerticalResolutionKey, ofoxdg.ryfcoj(0), VerticalResolutionKey.Length);
                array = jiiehb((int)(verticalResolution * ofoxdg.ayct(91)));
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
                amba.Write(HorizontalResolutionKey, ofoxdg.ryfcoj(0), HorizontalResolutionKey.Length);
                array = jiiehb((int)(horizontalResolution * ofoxdg.ayct(91)));
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
            }
            else
            {
                if (ofosgh.pmlvqb(height, verticalResolution) || pixelFormat == ofoxdg.ryfcoj(8))
                {
                    amba.Write(VerticalResolutionKey, ofoxdg.ryfcoj(0), VerticalResolutionKey.Length);
                    array = jiiehb((int)(verticalResolution * ofoxdg.aycs(118)));
                    amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
                }
                if (ofosgh.pmlvqb(width, horizontalResolution) || pixelFormat == ofoxdg.ryfcoj(8))
                {
                    amba.Write(HorizontalResolutionKey, ofoxdg.ryfcoj(0), HorizontalResolutionKey.Length);
                    array = jiiehb((int)(horizontalResolution * ofoxdg.aycs(118)));
                    amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
                }
            }

            // fymdvd selects raw output with an explicit length; without it, the data follows the
            // opener in table-encoded form.
            if (jnepyg.avih().fymdvd())
            {
                amba.WriteByte((byte)ofoxdg.ryfcoj(13));
                amba.Write(LengthKey, ofoxdg.ryfcoj(0), LengthKey.Length);
                array = jiiehb(GetImageDataLength());
                amba.Write(array, ofoxdg.ryfcoj(0), array.Length);
                amba.Write(ofoskg.jnepye, ofoxdg.ryfcoj(0), ofoskg.jnepye.Length);
                // An ofosnj target takes the whole chunk array in one call; any other stream has
                // each chunk written in order.
                if (amba is ofosnj)
                {
                    ((ofosnj)amba).avhqbw(imageData);
                }
                else
                {
                    for (int i = ofoxdg.ryfcoj(0); i < imageData.Length; i += ofoxdg.ryfcoj(1))
                    {
                        amba.Write(imageData[i], ofoxdg.ryfcoj(0), imageData[i].Length);
                    }
                }
            }
            else
            {
                // The encoded path writes no length entry.
                amba.Write(ofoskg.jnepye, ofoxdg.ryfcoj(0), ofoskg.jnepye.Length);
                amba.WriteByte((byte)ofoxdg.ryfcoj(13));
                WriteHexEncodedData(amba);
            }

            // The closing sequence is written twice, then the object suffix if writeAsObject is
            // set, then a final separator byte.
            amba.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
            amba.Write(ofoskg.jnepyc, ofoxdg.ryfcoj(0), ofoskg.jnepyc.Length);
            if (writeAsObject)
            {
                amba.Write(ofoskn.jnepyx, ofoxdg.ryfcoj(0), ofoskn.jnepyx.Length);
            }
            amba.WriteByte((byte)ofoxdg.ryfcoj(13));
        }
    }
}
