/*
 * TiffImageReader implements the reader interface the registry loops over. It returns a TiffImage
 * only when both aptyir passes succeed, and otherwise null. TiffImage produces its metadata lazily
 * through qlvprd, where a new TiffExifData is handed to the source's mipbek to be filled.
 * TiffExifData is a plain holder whose values are set from inside the assembly, apart from Block5,
 * Value5 and the public index and flag fields.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class TiffImageReader : oqlhlc, oqlhhm
    {
        public oqlhho olxafp(oqlhhn reader, oqlgza options)
        {
            // Any exception from either aptyir pass is swallowed and turns into a null result, so
            // the registry simply moves on to its next reader.
            try
            {
                // Sets yumdmy back to zero before probing, whatever an earlier reader left there.
                reader.yumdmy = 0;

                if (!aptyir(reader, out int offset)) return null;

                // The source captures yumdmy and yumdmz as they stand after the first aptyir pass.
                var source = new oqlhkx(reader.yumdmy, reader.yumdmz);
                var image = new TiffImage(this, source, options);
                // The offset found by the first pass feeds the second pass, which must succeed
                // before the image is returned.
                if (aptyir(reader, image, offset)) return image;
            }
            catch (Exception)
            {
            }

            return null;
        }
    }


    internal sealed class TiffImage : oqlhho
    {
        public TiffImage(oqlhhm reader, oqlhkx source, oqlgza options) : base(reader, source, options)
        {
        }

        internal override oqlhhr qlvprd()
        {
            // Casts gkhbvn to oqlhkx and builds the data with gkhbvm as its options; each call
            // creates and fills a new instance.
            oqlhkx source = (oqlhkx)gkhbvn;
            TiffExifData data = new TiffExifData(gkhbvm);
            source.mipbek(data);
            return data;
        }
    }

    internal sealed class TiffExifData : oqlhhr
    {
        private byte[] block1;
        private int value1;
        private byte[] block2;
        private int value2;
        private byte[] block3;
        private byte[] block4;
        private int value3;
        private int value4;
        private byte[] block5;
        private int value5;

        private TiffExifData()
        {
        }

        /// <summary>
        /// Options is readonly and set only here, because the parameterless constructor is private.
        /// </summary>
        internal TiffExifData(oqlgza options)
        {
            Options = options;
        }

        public byte[] Block1
        {
            get => block1;

            internal set => block1 = value;
        }

        public int Value1
        {
            get => value1;

            internal set => value1 = value;
        }

        public byte[] Block2
        {
            get => block2;

            internal set => block2 = value;
        }

        public int Value2
        {
            get => value2;

            internal set => value2 = value;
        }

        public byte[] Block3
        {
            get => block3;

            internal set => block3 = value;
        }

        public byte[] Block4
        {
            get => block4;

            internal set => block4 = value;
        }

        public int Value3
        {
            get => value3;

            internal set => value3 = value;
        }

        public int Value4
        {
            get => value4;

            internal set => value4 = value;
        }

        public byte[] Block5
        {
            get => block5;
            set => block5 = value;
        }

        public int Value5
        {
            get => value5;
            set => value5 = value;
        }

        internal readonly oqlgza Options;

        public int Index1;
        public bool Flag1;
        public int Index2;
        public bool Flag2;
    }
}
