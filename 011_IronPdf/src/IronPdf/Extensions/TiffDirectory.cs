/*
 * Holds the fields of one TIFF image directory as plain public fields that other code reads and
 * writes: dimensions, tiling, sample layout, compression, photometric mode, resolution, strip
 * locations, sub-directory offsets, YCbCr settings, ink names and custom values. The only behavior
 * is the constructor. It allocates the fixed-size arrays and gives the scalar fields starting
 * values inside a state-driven loop. State variables in that loop decide which assignment runs
 * next.
 */
namespace IronPdf.Extensions {
    internal sealed class TiffDirectory {
        public int[] FieldsSet;
        public int ImageWidth;
        public int ImageLength;
        public int ImageDepth;
        public int TileWidth;
        public int TileLength;
        public int TileDepth;
        public seyqwc SubFileType;
        public short BitsPerSample;
        public seyqwq SampleFormat;
        public seyqvz Compression;
        public seyqwm Photometric;
        public seyqwr Thresholding;
        public seyqwd FillOrder;
        public seyqwl Orientation;
        public short SamplesPerPixel;
        public int RowsPerStrip;
        public ushort MinSampleValue;
        public ushort MaxSampleValue;
        public double SMinSampleValue;
        public double SMaxSampleValue;
        public float XResolution;
        public float YResolution;
        public seyqwp ResolutionUnit;
        public seyqwn PlanarConfig;
        public float XPosition;
        public float YPosition;
        public short[] PageNumber;
        /// <summary>
        /// Only the outer array is allocated by the constructor, so each inner element stays null
        /// until other code fills that row.
        /// </summary>
        public short[][] ColorMap;
        public short[] HalftoneHints;
        public short ExtraSamples;
        public seyqwa[] SampleInfo;
        public int StripsPerImage;
        public int StripCount;
        /// <summary>
        /// StripOffset, StripByteCount, SubIfd, ReferenceBlackWhite, SampleInfo, CustomValues and
        /// InkNames are never assigned in the constructor. They stay null after construction, so
        /// readers must check them or rely on the matching count field.
        /// </summary>
        public ulong[] StripOffset;
        public ulong[] StripByteCount;
        public bool StripByteCountSorted;
        public int SubIfdCount;
        public long[] SubIfd;
        public short[] YCbCrSubsampling;
        public seyqwt YCbCrPositioning;
        public float[] ReferenceBlackWhite;
        /// <summary>
        /// Like ColorMap, only the outer array is allocated, and its inner arrays start as null.
        /// </summary>
        public short[][] TransferFunction;
        public int InkNamesLength;
        public string InkNames;
        public int CustomValueCount;
        public seyqxn[] CustomValues;
        public TiffDirectory() {
            // Each array length comes from a seyvvw.vgnykc call. PageNumber, HalftoneHints and
            // YCbCrSubsampling all request their size with the same argument.
            FieldsSet = new int[seyvvw.vgnykc(2)];
            PageNumber = new short[seyvvw.vgnykc(6)];
            ColorMap = new short[seyvvw.vgnykc(7)][];
            HalftoneHints = new short[seyvvw.vgnykc(6)];
            YCbCrSubsampling = new short[seyvvw.vgnykc(6)];
            TransferFunction = new short[seyvvw.vgnykc(7)][];
            SubFileType = (seyqwc)seyvvw.vgnykc(0);
            // Four values drive the loop: step picks the branch to run, and a selects which field
            // step 5 assigns. b and c steer the intermediate dispatch in step 2. Their values come
            // from XORs with helper results, so the path through the loop cannot be read from the
            // literal constants alone.
            int a = 0;
            int b = 0;
            int c = 0;
            int step = 6;
            // The loop has no exit condition; the only way out is the return when a equals -125 in
            // step 5.
            while (true) {
                switch (step) {
                case 0:
                    a ^= seyvvw.vgnykc(243);
                    step = 4;
                    break;
                case 1:
                    b ^= seyvvw.vgnykc(266);
                    step = 3;
                    break;
                // Step 2 XORs c with a helper value and dispatches on the result. The -149 branch
                // then dispatches again on b to pick the next step, and the default branches loop
                // back through steps 2 or 3 with a new c.
                case 2:
                    c ^= seyvvw.vgnykc(239);
                    switch (c) {
                    case -151:
                        step = 4;
                        break;
                    case -150:
                        c = seyujn.vspctr(75);
                        step = 2;
                        break;
                    case -149:
                        switch (b) {
                        case -149:
                            step = 5;
                            break;
                        case -148:
                            step = 6;
                            break;
                        case -147:
                            step = 7;
                            break;
                        case -146:
                            step = 0;
                            break;
                        default:
                            c = -32;
                            step = 2;
                            break;
                        }
                        break;
                    case -148:
                        step = 1;
                        break;
                    default:
                        step = 3;
                        break;
                    }
                    break;
                case 3:
                    c = seyqrj.yvntni(91);
                    step = 2;
                    break;
                case 4:
                    b = seysbc.csjrqi(108);
                    c = -27;
                    step = 2;
                    break;
                // Step is set to 0 before the inner switch. So after any field assignment, control
                // passes to step 0, which XORs a and moves to step 4, which reloads b and c before
                // re-entering step 2. Only the default branch overrides this, resetting b and
                // going to step 1.
                case 5:
                    step = 0;
                    switch (a) {
                    default:
                        b = -3;
                        step = 1;
                        break;
                    case -143:
                        a = -26;
                        break;
                    case -142:
                        FillOrder = (seyqwd)seyvvw.vgnykc(1);
                        a = -32;
                        break;
                    case -141:
                        TileDepth = seyvvw.vgnykc(1);
                        a = -20;
                        break;
                    case -140:
                        ImageDepth = seyvvw.vgnykc(1);
                        a = -21;
                        break;
                    case -139:
                        SampleFormat = (seyqwq)seyvvw.vgnykc(1);
                        a = -29;
                        break;
                    case -138:
                        YCbCrPositioning = (seyqwt)seyvvw.vgnykc(1);
                        a = -236;
                        break;
                    case -137:
                        BitsPerSample = (short)seyvvw.vgnykc(1);
                        a = -17;
                        break;
                    case -136:
                        Thresholding = (seyqwr)seyvvw.vgnykc(1);
                        a = seyqrj.yvntni(72);
                        break;
                    case -135:
                        SamplesPerPixel = (short)seyvvw.vgnykc(1);
                        a = -235;
                        break;
                    case -134:
                        PlanarConfig = (seyqwn)seyvvw.vgnykc(0);
                        a = -27;
                        break;
                    case -133:
                        // Set to true exactly when the helper result is nonzero.
                        StripByteCountSorted = seyvvw.vgnykc(1) != 0;
                        a = -23;
                        break;
                    case -132:
                        // The index comes from a helper call, and YCbCrSubsampling is a
                        // fixed-length array. A result outside that length throws
                        // IndexOutOfRangeException here, and the same holds for the assignment at
                        // -127.
                        YCbCrSubsampling[seyvvw.vgnykc(0)] = (short)seyvvw.vgnykc(6);
                        a = -234;
                        break;
                    case -131:
                        Compression = (seyqvz)seyvvw.vgnykc(0);
                        a = -233;
                        break;
                    case -130:
                        ResolutionUnit = (seyqwp)seyvvw.vgnykc(6);
                        a = -30;
                        break;
                    case -129:
                        Orientation = (seyqwl)seyvvw.vgnykc(1);
                        a = -18;
                        break;
                    case -128:
                        Photometric = (seyqwm)seyvvw.vgnykc(0);
                        a = -19;
                        break;
                    case -127:
                        YCbCrSubsampling[seyvvw.vgnykc(1)] = (short)seyvvw.vgnykc(6);
                        a = -31;
                        break;
                    case -126:
                        // This is the only field given a literal value rather than a helper
                        // result, so code reading RowsPerStrip must handle a negative value before
                        // using it as a count.
                        RowsPerStrip = -1;
                        a = -28;
                        break;
                    case -125:
                        return;
                    }
                    break;
                // Step 6 is the entry state, because step starts at 6. It seeds a and b from
                // helper calls and hands off to step 1.
                case 6:
                    a = seyucv.sobphs(122);
                    b = seyqrj.yvntni(84);
                    step = 1;
                    break;
                case 7:
                    b = -4;
                    step = 1;
                    break;
                }
            }
        }
    }
}
