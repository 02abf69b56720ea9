/*
 * Prepares and validates PNG encoding settings, and recognizes and describes PNG data. The helper
 * class fills missing encoder options from image metadata and checks the color type and bit depth
 * against the `ggahyo.tatfon` table. For one color type it also quantizes the image and derives a
 * final bit depth from the palette size. A singleton format object, a fixed-layout header parser,
 * a leading-bytes detector and a cloneable metadata holder round out the file.
 */
using IronPdf.Extensions;
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class PngEncoderOptionsHelpers
    {
        /// <summary>
        /// Must run before `CreateQuantizedFrame` and `CalculateBitDepth`, because both read
        /// `wuauer.Value` and would throw `InvalidOperationException` on a still-null depth. After
        /// the fill, the color type must be a key of `ggahyo.tatfon`, or a `NotSupportedException`
        /// is raised.
        /// </summary>
        public static void EnsureOptionsDefaults(ggahyu options,
            PngMetadata metadata,
            out bool use16Bit,
            out int bytesPerPixel)
        {
            // Each `??` keeps an option the caller set and falls back to metadata only when it is
            // null. Metadata's `ColorType` and `BitDepth` are not nullable, so those two options
            // always hold values afterwards. Interlace may stay null.
            options.wuauew = options.wuauew ?? metadata
                .Gamma;
            options.wuaues = options.wuaues ?? metadata
                .ColorType;
            options.wuauer = options.wuauer ?? metadata
                .BitDepth;
            options.wuauey = options.wuauey ?? metadata
                .InterlaceMethod;

            if (!ggahyo.tatfon.ContainsKey(options.wuaues.Value))
            {
                throw new NotSupportedException(ggakdc.aibjvo(408750));
            }

            // `use16Bit` is true only when the bit depth equals this one constant. It then selects
            // the wider branch in `CalculateBytesPerPixel`.
            use16Bit = options.wuauer == (ggahyj)(byte)ggakdd.aibjvo(35);
            bytesPerPixel = CalculateBytesPerPixel(options.wuaues, use16Bit);
        }

        /// <summary>
        /// Returns null for every color type but the one tested below, so callers must expect null.
        /// Otherwise it checks the bit depth, then builds or reuses the quantizer factory in
        /// `options.yklfhk`, and quantizes the frame at `image.ncxlog.ulppam`.
        /// </summary>
        public static ggahmx<TPixel> CreateQuantizedFrame<TPixel>(ggahyu options,
            ggahik<TPixel> image)
            where TPixel : struct,
            ggahsi<TPixel>
        {
            if (options.wuaues != (ggahym)(byte)ggakdd.aibjvo(3))
            {
                return null;
            }

            // This `.Value` relies on `EnsureOptionsDefaults` having filled the depth.
            byte bitDepth = (byte)options.wuauer.Value;
            if (Array.IndexOf(ggahyo.tatfon[options.wuaues.Value], bitDepth) == -1)
            {
                throw new NotSupportedException(ggakdc.aibjvo(408704));
            }

            if (options.yklfhk == null)
            {
                // The factory is created only when absent and is stored back on `options`. Later
                // calls with the same options object reuse it instead of rebuilding from
                // `bitDepth`.
                options.yklfhk = new ggahnl(ggahhp.vakujk(bitDepth));
            }

            // The `using` disposes the quantizer after `safqxe` returns or throws.
            using (ggahmw<TPixel> quantizer = options.yklfhk.whcwwp<TPixel>(ggaifi.fyufqe(image)))
            {
                return quantizer.safqxe(image.ncxlog.ulppam);
            }
        }

        /// <summary>
        /// For the quantized color type, `quantizedFrame` must be the non-null result of
        /// `CreateQuantizedFrame`; for other types it is ignored. Both branches end at the same
        /// table check, so an unsupported depth throws either way.
        /// </summary>
        public static byte CalculateBitDepth<TPixel>(ggahyu options, ggahik<TPixel> image,
            ggahmx<TPixel> quantizedFrame)
            where TPixel : struct,
            ggahsi<TPixel>
        {
            byte bitDepth;
            if (options.wuaues == (ggahym)(byte)ggakdd.aibjvo(3))
            {
                ggajde<TPixel> palette = quantizedFrame.wlevtu;
                // The palette length is turned into a bit count by `ggahhp.vakujj`, then passed
                // through `ggahhj.fpkwvy` with two bounds.
                byte paletteBits = (byte)ggahhj.fpkwvy(ggahhp.vakujj(palette.vnwaur), ggakdd.aibjvo(1),
                    ggakdd.aibjvo(4));
                // `Math.Max` makes the requested depth a floor: a small palette never lowers it,
                // and a large one can raise it.
                byte depth = Math.Max((byte)options.wuauer.Value, paletteBits);

                // Two remaps follow: one exact depth is replaced by another value, and any depth
                // in the inclusive range is replaced by a single value. Only then is the result
                // checked against the table.
                if (depth == ggakdd.aibjvo(3))
                {
                    depth = (byte)ggakdd.aibjvo(13);
                }
                else if (depth >= ggakdd.aibjvo(26) && depth <= ggakdd.aibjvo(33))
                {
                    depth = (byte)ggakdd.aibjvo(4);
                }

                bitDepth = depth;
            }
            else
            {
                bitDepth = (byte)options.wuauer.Value;
            }

            if (Array.IndexOf(ggahyo.tatfon[options.wuaues.Value], bitDepth) == -1)
            {
                throw new NotSupportedException(ggakdc.aibjvo(408955));
            }

            return bitDepth;
        }

        /// <summary>
        /// A null color type, or one not among the four cases, falls through to the default return.
        /// The `spiklw` case ignores `use16Bit`.
        /// </summary>
        private static int CalculateBytesPerPixel(ggahym? colorType,
            bool use16Bit)
        {
            if (colorType.HasValue)
            {
                switch (colorType.GetValueOrDefault())
                {
                    case ggahym.spiklu:
                        return use16Bit ? ggakdd.aibjvo(2) : ggakdd.aibjvo(1);
                    case ggahym.spiklx:
                        return use16Bit ? ggakdd.aibjvo(13) : ggakdd.aibjvo(2);
                    case ggahym.spiklw:
                        return ggakdd.aibjvo(1);
                    case ggahym.spiklv:
                        return use16Bit ? ggakdd.aibjvo(32) : ggakdd.aibjvo(3);
                }
            }

            return use16Bit ? ggakdd.aibjvo(4) : ggakdd.aibjvo(13);
        }
    }
    /// <summary>
    /// Exposes one shared instance through a private constructor. Its name strings and its two
    /// lists come from fixed sources. `ydddqm` returns a fresh default metadata object on every
    /// call.
    /// </summary>
    internal sealed class PngFormat : ggahya<PngMetadata>, ggahxz
    {
        private PngFormat()
        {
        }
        public static PngFormat Instance
        {
            get => instance;
        }

        public string Name
        {
            get => ggakdc.aibjvo(408914);
        }

        public string wdopuj
        {
            get => ggakdc.aibjvo(408878);
        }

        public IEnumerable<string> wdopuk
        {
            get => ggahyo.tatfoj;
        }

        public IEnumerable<string> wdopul
        {
            get => ggahyo.tatfok;
        }

        public PngMetadata ydddqm()
        {
            return new PngMetadata();
        }

        /// <summary>
        /// Created once when the type initializes, so `Instance` always returns this same object.
        /// </summary>
        private static readonly PngFormat instance = new PngFormat();
    }

    [ggahgx]
    internal partial struct PngHeader
    {
        /// <summary>
        /// `Parse` passes `Size` through `ggakdd.aibjvo` to get the offset and length of the first
        /// two slices.
        /// </summary>
        public const int Size = 13;
        public int Width
        {
            [ggahgx]
            get => width;
        }

        public int Height
        {
            [ggahgx]
            get => height;
        }

        public byte BitDepth
        {
            [ggahgx]
            get => bitDepth;
        }

        public ggahym ColorType
        {
            [ggahgx]
            get => colorType;
        }

        public byte CompressionMethod
        {
            [ggahgx]
            get => compressionMethod;
        }

        public byte FilterMethod
        {
            [ggahgx]
            get => filterMethod;
        }

        public ggahza InterlaceMethod
        {
            [ggahgx]
            get => interlaceMethod;
        }

        /// <summary>
        /// Width and height are read by `ggajem.axoi` from two slices. The other five fields are
        /// single bytes at fixed indices, with color type and interlace cast straight to their
        /// enums. No field value is range-checked here.
        /// </summary>
        public static PngHeader Parse(ggajdf<byte> data)
        {
            return new PngHeader(ggajem.axoi(data.rowudb(ggakdd.aibjvo(0), ggakdd.aibjvo(Size))),
                ggajem.axoi(data.rowudb(ggakdd.aibjvo(Size), ggakdd.aibjvo(Size))), data[ggakdd.aibjvo(4)],
                (ggahym)data[ggakdd.aibjvo(31)], data[ggakdd.aibjvo(14)], data[ggakdd.aibjvo(76)], (ggahza)data[ggakdd.aibjvo(77)]);
        }

        private readonly int width;

        private readonly int height;

        private readonly byte bitDepth;

        private readonly ggahym colorType;

        private readonly byte compressionMethod;

        private readonly byte filterMethod;

        private readonly ggahza interlaceMethod;
    }

    /// <summary>
    /// `qdwdlk` answers with the shared `PngFormat.Instance` on a match and null otherwise, so
    /// callers can try several detectors in turn.
    /// </summary>
    internal sealed class PngImageFormatDetector : ggahyc
    {
        public int sqooiw
        {
            get => ggakdd.aibjvo(4);
        }

        public ggahxz qdwdlk(ggajdf<byte> header)
        {
            if (!IsSupportedFileFormat(header))
            {
                return null;
            }

            return PngFormat.Instance;
        }

        private bool IsSupportedFileFormat(ggajdf<byte> header)
        {
            // Short headers take this early return, so `ggajem.axom` only sees at least `sqooiw`
            // bytes.
            if (header.dnoynn < sqooiw)
            {
                return ggakdd.aibjvo(0) != 0;
            }

            // The value read by `ggajem.axom` is widened to `long` before comparing with the fixed
            // signature constant.
            return (long)ggajem.axom(header) == ggakdd.ayep(119);
        }

        public PngImageFormatDetector()
        {
        }
    }

    /// <summary>
    /// `ystrei` clones through the private copy constructor.
    /// </summary>
    internal class PngMetadata : ggahhz
    {
        private ggahyj bitDepth;

        private ggahym colorType;

        private ggahza? interlaceMethod;

        private float gamma;

        private ggahsz? transparentColorA;

        private ggahta? transparentColorB;

        private ggahsy? transparentColorC;

        private ggahsx? transparentColorD;

        private bool hasTransparency;

        private IList<ggahzd> textData;

        /// <summary>
        /// Created per instance and never replaced. The copy constructor does not carry its entries
        /// over, so a clone starts with this list empty.
        /// </summary>
        private readonly IList<ggahzd> additionalTextData;

        public PngMetadata()
        {
            bitDepth = (ggahyj)(byte)ggakdd.aibjvo(4);
            colorType = (ggahym)(byte)ggakdd.aibjvo(32);
            interlaceMethod = new ggahza?((ggahza)(byte)ggakdd.aibjvo(0));
            textData = new List<ggahzd>();
            additionalTextData = new List<ggahzd>();
        }

        /// <summary>
        /// Resets every field to the same defaults as the public constructor, then overwrites them
        /// from `other` through the properties.
        /// </summary>
        private PngMetadata(PngMetadata other)
        {
            bitDepth = (ggahyj)(byte)ggakdd.aibjvo(4);
            colorType = (ggahym)(byte)ggakdd.aibjvo(32);
            interlaceMethod = new ggahza?((ggahza)(byte)ggakdd.aibjvo(0));
            textData = new List<ggahzd>();
            additionalTextData = new List<ggahzd>();
            BitDepth = other.BitDepth;
            ColorType = other.ColorType;
            InterlaceMethod = other.InterlaceMethod;
            Gamma = other.Gamma;
            TransparentColorA = other.TransparentColorA;
            TransparentColorB = other.TransparentColorB;
            TransparentColorC = other.TransparentColorC;
            TransparentColorD = other.TransparentColorD;
            HasTransparency = other.HasTransparency;

            // Entries are added to this instance's own new list rather than sharing `other`'s
            // list. Adding or removing on the clone leaves the source list unchanged.
            for (int i = ggakdd.aibjvo(0); i < other.TextData.Count; i += ggakdd.aibjvo(1))
            {
                TextData.Add(other.TextData[i]);
            }
        }

        public ggahyj BitDepth
        {
            get => bitDepth;
            set => bitDepth = value;
        }

        public ggahym ColorType
        {
            get => colorType;
            set => colorType = value;
        }

        public ggahza? InterlaceMethod
        {
            get => interlaceMethod;
            set => interlaceMethod = value;
        }

        public float Gamma
        {
            get => gamma;
            set => gamma = value;
        }

        public ggahsz? TransparentColorA
        {
            get => transparentColorA;
            set => transparentColorA = value;
        }

        public ggahta? TransparentColorB
        {
            get => transparentColorB;
            set => transparentColorB = value;
        }

        public ggahsy? TransparentColorC
        {
            get => transparentColorC;
            set => transparentColorC = value;
        }

        public ggahsx? TransparentColorD
        {
            get => transparentColorD;
            set => transparentColorD = value;
        }

        public bool HasTransparency
        {
            get => hasTransparency;
            set => hasTransparency = value;
        }

        /// <summary>
        /// The setter swaps in any list. `TryGetTextData` and the copy constructor read `Count`
        /// from it, so it must not be null when they run.
        /// </summary>
        public IList<ggahzd> TextData
        {
            get => textData;
            set => textData = value;
        }

        public IList<ggahzd> AdditionalTextData
        {
            get => additionalTextData;
        }

        public ggahhz ystrei()
        {
            return new PngMetadata(this);
        }

        /// <summary>
        /// A linear scan in list order, comparing `cwbtvb` to `keyword` with string `==`, so
        /// matching is exact and case-sensitive. With duplicate keywords, the first one wins. With
        /// no match, `result` gets the default value.
        /// </summary>
        internal bool TryGetTextData(string keyword, out ggahzd result)
        {
            for (int i = ggakdd.aibjvo(0); i < TextData.Count; i += ggakdd.aibjvo(1))
            {
                ggahzd candidate = TextData[i];
                if (candidate
                    .cwbtvb == keyword)
                {
                    ggahzd found = TextData[i];
                    {
                        result = found;
                        return ggakdd.aibjvo(1) != 0;
                    }
                }
            }

            result = default(ggahzd);
            return ggakdd.aibjvo(0) != 0;
        }
    }
}
