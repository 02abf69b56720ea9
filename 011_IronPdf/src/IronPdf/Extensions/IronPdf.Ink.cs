/*
 * Builds PDF objects for three kinds of resources: function objects, graphics-state parameter
 * dictionaries and ICC-based colour-space streams. Each PdfFunction factory creates an instance
 * and fills its entries. Sampled (type 0) and PostScript (type 4) functions hold a stream that is
 * Flate-compressed at the writer's compression level, while the other types hold a plain
 * dictionary. A function is added to the writer's body only when its Reference is first read. A
 * stitching function reads each child's Reference while it is being built, so its children are
 * written before the parent. PdfGraphicsState and PdfIccBased put their entries straight into
 * themselves.
 */
using System;
using System.Linq;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal class PdfFunction
    {
        /// <summary>
        /// Left null by the constructor and assigned by whichever Create overload built the
        /// instance, so Reference depends on a Create call having run first.
        /// </summary>
        protected PdfDictionary dictionary;
        protected PdfIndirectReference reference;
        protected PdfWriter writer;

        /// <summary>
        /// Protected, so instances come only from the static Create overloads, which each set the
        /// dictionary.
        /// </summary>
        protected PdfFunction(PdfWriter writer)
        {
            this.writer = writer;
        }

        internal PdfIndirectReference Reference
        {
            get
            {
                // The dictionary is added to the body once and the reference is cached, so
                // repeated reads, such as a function shared by two stitching parents, do not write
                // it twice.
                if (reference == null)
                {
                    reference = writer.AddToBody(dictionary).IndirectReference;
                }

                return reference;
            }
        }

        /// <summary>
        /// Builds a type 0 sampled function: the sample bytes become the stream content, and Encode
        /// and Decode are written only when the arrays are non-null.
        /// </summary>
        public static PdfFunction Create(PdfWriter writer, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] samples)
        {
            PdfFunction function = new PdfFunction(writer);
            function.dictionary = new PdfStream(samples);
            ((PdfStream)function.dictionary).FlateCompress(writer.CompressionLevel);
            function.dictionary.Put(PdfName.FunctionType, new PdfNumber(0));
            function.dictionary.Put(PdfName.Domain, new PdfArray(domain));
            function.dictionary.Put(PdfName.Range, new PdfArray(range));
            function.dictionary.Put(PdfName.Size, new PdfArray(size));
            function.dictionary.Put(PdfName.BitsPerSample, new PdfNumber(bitsPerSample));
            // Order 1 (linear interpolation) is the PDF default, so it is left out: order 1 writes
            // no entry, order 3 writes /Order 3.
            if (order != 1)
            {
                function.dictionary.Put(PdfName.Order, new PdfNumber(order));
            }

            if (encode != null)
            {
                function.dictionary.Put(PdfName.Encode, new PdfArray(encode));
            }

            if (decode != null)
            {
                function.dictionary.Put(PdfName.Decode, new PdfArray(decode));
            }

            return function;
        }

        /// <summary>
        /// Builds a type 2 exponential function, whose output is C0 + x^N × (C1 − C0). For example,
        /// C0 [0], C1 [1] and N 1 give a linear ramp from 0 to 1. Range, C0 and C1 are optional,
        /// but N is always written.
        /// </summary>
        public static PdfFunction Create(PdfWriter writer, float[] domain, float[] range, float[] c0, float[] c1, float n)
        {
            PdfFunction function = new PdfFunction(writer);
            function.dictionary = new PdfDictionary();
            function.dictionary.Put(PdfName.FunctionType, new PdfNumber(2));
            function.dictionary.Put(PdfName.Domain, new PdfArray(domain));
            if (range != null)
            {
                function.dictionary.Put(PdfName.Range, new PdfArray(range));
            }

            if (c0 != null)
            {
                function.dictionary.Put(PdfName.C0, new PdfArray(c0));
            }

            if (c1 != null)
            {
                function.dictionary.Put(PdfName.C1, new PdfArray(c1));
            }

            function.dictionary.Put(PdfName.N, new PdfNumber(n));
            return function;
        }

        /// <summary>
        /// Builds a type 3 stitching function; functions, bounds and encode are all required here,
        /// and for k child functions the PDF format expects k − 1 bounds and 2k encode values.
        /// </summary>
        public static PdfFunction Create(PdfWriter writer, float[] domain, float[] range, PdfFunction[] functions, float[] bounds, float[] encode)
        {
            PdfFunction function = new PdfFunction(writer);
            function.dictionary = new PdfDictionary();
            function.dictionary.Put(PdfName.FunctionType, new PdfNumber(3));
            function.dictionary.Put(PdfName.Domain, new PdfArray(domain));
            if (range != null)
            {
                function.dictionary.Put(PdfName.Range, new PdfArray(range));
            }

            PdfArray array = new PdfArray();
            for (int index = 0; index < functions.Length; index++)
            {
                // Reading Reference adds each child to the writer's body now if it has not been
                // added yet, so the array holds indirect references rather than inline
                // dictionaries.
                array.Add(functions[index].Reference);
            }

            function.dictionary.Put(PdfName.Functions, array);
            function.dictionary.Put(PdfName.Bounds, new PdfArray(bounds));
            function.dictionary.Put(PdfName.Encode, new PdfArray(encode));
            return function;
        }

        /// <summary>
        /// Builds a type 4 PostScript calculator function; unlike the other types, Range is always
        /// written, so range must not be null.
        /// </summary>
        public static PdfFunction Create(PdfWriter writer, float[] domain, float[] range, string postScript)
        {
            byte[] bytes = new byte[postScript.Length];
            for (int index = 0; index < bytes.Length; index++)
            {
                // Each char is cast to a byte, keeping only its low eight bits, so ASCII code
                // passes unchanged but characters above U+00FF are truncated.
                bytes[index] = (byte)postScript[index];
            }

            PdfFunction function = new PdfFunction(writer) { dictionary = new PdfStream(bytes) };
            ((PdfStream)function.dictionary).FlateCompress(writer.CompressionLevel);
            function.dictionary.Put(PdfName.FunctionType, new PdfNumber(4));
            function.dictionary.Put(PdfName.Domain, new PdfArray(domain));
            function.dictionary.Put(PdfName.Range, new PdfArray(range));
            return function;
        }
    }

    /// <summary>
    /// Graphics-state parameter dictionary whose properties are write-only: each setter puts one
    /// entry into this dictionary and nothing reads it back.
    /// </summary>
    internal class PdfGraphicsState : PdfDictionary
    {
        public static readonly PdfName BlendNormal;

        public static readonly PdfName BlendCompatible;

        public static readonly PdfName BlendMultiply;

        public static readonly PdfName BlendScreen;

        public static readonly PdfName BlendOverlay;

        public static readonly PdfName BlendDarken;

        public static readonly PdfName BlendLighten;

        public static readonly PdfName BlendColorDodge;

        public static readonly PdfName BlendColorBurn;

        public static readonly PdfName BlendHardLight;

        public static readonly PdfName BlendSoftLight;

        public static readonly PdfName BlendDifference;

        public static readonly PdfName BlendExclusion;

        public bool AlphaIsShape
        {
            set
            {
                Put(PdfName.AlphaIsShape, value ? PdfBoolean.True : PdfBoolean.False);
            }
        }

        public PdfName BlendMode
        {
            set
            {
                Put(PdfName.BlendMode, value);
            }
        }

        public float FillOpacity
        {
            set
            {
                // Written as given with no clamping, so a value outside 0 to 1 reaches the PDF
                // unchanged.
                Put(PdfName.FillAlpha, new PdfNumber(value));
            }
        }

        public int OverPrintMode
        {
            set
            {
                // Any nonzero value is stored as 1: for example, 5 writes /OPM 1 and 0 writes /OPM
                // 0.
                Put(PdfName.OverprintMode, new PdfNumber(value == 0 ? 0 : 1));
            }
        }

        public bool OverPrintNonStroking
        {
            set
            {
                Put(PdfName.OverprintNonStroking, value ? PdfBoolean.True : PdfBoolean.False);
            }
        }

        public bool OverPrintStroking
        {
            set
            {
                // Stroking overprint uses the Overprint key, while the non-stroking setter above
                // uses OverprintNonStroking.
                Put(PdfName.Overprint, value ? PdfBoolean.True : PdfBoolean.False);
            }
        }

        public float StrokeOpacity
        {
            set
            {
                Put(PdfName.StrokeAlpha, new PdfNumber(value));
            }
        }

        public bool TextKnockout
        {
            set
            {
                Put(PdfName.TextKnockout, value ? PdfBoolean.True : PdfBoolean.False);
            }
        }

        public PdfGraphicsState()
        {
        }
    }

    internal class PdfIccBased : PdfStream
    {
        public PdfIccBased(IccProfile profile) : this(profile, -1)
        {
        }

        public PdfIccBased(IccProfile profile, int compressionLevel)
        {
            int components = profile.NumberOfComponents;
            // The component count picks the alternate device space: 1 gives Gray, 3 gives RGB and
            // 4 gives CMYK. Any other count, such as 2, throws PdfException before any profile
            // data is stored.
            switch (components)
            {
                case 1:
                    Put(PdfName.Alternate, PdfName.DeviceGray);
                    break;

                case 3:
                    Put(PdfName.Alternate, PdfName.DeviceRgb);
                    break;

                case 4:
                    Put(PdfName.Alternate, PdfName.DeviceCmyk);
                    break;

                default:
                    throw new PdfException(string.Format(Messages.not_valid_color_space_with_component_number, components));
            }

            Put(PdfName.N, new PdfNumber(components));
            // The raw profile bytes become the stream content and are then compressed at the given
            // level.
            bytes = profile.Data;
            FlateCompress(compressionLevel);
        }
    }
}
