/*
 * Holds one named value of a single kind (integer, double, bool, color, int array, point array or
 * picture) and serializes it to a stream with yvufcq. The constructor overload chosen sets
 * valueKind, and yvufcq uses that kind to pick the format. Output is built from marker bytes in
 * lmbtdz, keyword strings from lmbyha encoded by lmbtbg.avcx, the name, and the formatted value.
 * The instance is immutable, so yvufcq can be called more than once and writes the same bytes each
 * time.
 */
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtgj : lmbtdy
    {
        /// <summary>
        /// Names a caller can pass as the name argument; nothing here checks the name against them.
        /// </summary>
        public const string baybth = "adjustValue";

        public const string baybti = "fillColor";

        public const string baybtj = "fFlipH";

        public const string baybtk = "fFlipV";

        public const string baybtl = "geoBottom";

        public const string baybtm = "geoLeft";

        public const string baybtn = "geoRight";

        public const string baybto = "geoTop";

        public const string baybtp = "pib";

        public const string baybtq = "fLayoutInCell";

        public const string baybtr = "lineColor";

        public const string baybts = "pVerticies";

        /// <summary>
        /// Kind codes tested by the switch in yvufcq. Int arrays and point arrays share ArrayKind
        /// and are told apart by their runtime type when written.
        /// </summary>
        private const int ArrayKind = 5;

        private const int BoolKind = 2;

        private const int ColorKind = 4;

        private const int DoubleKind = 3;

        private const int PictureKind = 6;

        private const int IntegerKind = 1;

        /// <summary>
        /// Stays 0 when the private constructor is used; 0 matches no switch case, so only the
        /// header and the closing markers are written.
        /// </summary>
        private readonly int valueKind;

        private readonly object value;

        private readonly string name = string.Empty;

        private lmbtgj(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// A long is boxed as long, so Convert.ToString writes it as a plain integer.
        /// </summary>
        public lmbtgj(string name, long value)
        {
            this.name = name;
            this.value = value;
            valueKind = IntegerKind;
        }

        public lmbtgj(string name, double value)
        {
            this.name = name;
            valueKind = DoubleKind;
            this.value = value;
        }

        public lmbtgj(string name, bool value)
        {
            this.name = name;
            valueKind = BoolKind;
            this.value = value;
        }

        public lmbtgj(string name, lmbtaz value)
        {
            this.name = name;
            this.value = value;
            valueKind = ColorKind;
        }

        public lmbtgj(string name, int[] value)
        {
            this.name = name;
            this.value = value;
            valueKind = ArrayKind;
        }

        public lmbtgj(string name, System.Drawing.Point[] value)
        {
            this.name = name;
            valueKind = ArrayKind;
            this.value = value;
        }

        public lmbtgj(string name, lmbtbt value)
        {
            this.name = name;
            valueKind = PictureKind;
            this.value = value;
        }

        public string rhclwb()
        {
            return name;
        }

        public override void yvufcq(System.IO.Stream stream)
        {
            // Header: marker/keyword pairs, then the name closed by uadbai, then a third marker
            // and keyword that introduce the value.
            stream.Write(lmbtdz.uadbal, 0, lmbtdz.uadbal.Length);
            byte[] array = lmbtbg.avcx(lmbyha.ykscjw(279140));
            stream.Write(array, 0, array.Length);
            stream.Write(lmbtdz.uadbal, 0, lmbtdz.uadbal.Length);
            array = lmbtbg.avcx(lmbyha.ykscjw(279144));
            stream.Write(array, 0, array.Length);
            stream.Write(lmbtdz.uadbak, 0, lmbtdz.uadbak.Length);
            array = lmbtbg.avcx(name);
            stream.Write(array, 0, array.Length);
            stream.Write(lmbtdz.uadbai, 0, lmbtdz.uadbai.Length);
            stream.Write(lmbtdz.uadbal, 0, lmbtdz.uadbal.Length);
            array = lmbtbg.avcx(lmbyha.ykscjw(279136));
            stream.Write(array, 0, array.Length);
            stream.Write(lmbtdz.uadbak, 0, lmbtdz.uadbak.Length);

            switch (valueKind)
            {
                // Integer and double share one conversion; for example 12.5 becomes the text 12.5
                // whatever the current culture is.
                case IntegerKind:
                case DoubleKind:
                    {
                        // Formatted with the invariant culture, so a decimal is always written
                        // with a period as its separator.
                        string text = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                        array = lmbtbg.avcx(text);
                        stream.Write(array, 0, array.Length);
                        break;
                    }
                case BoolKind:
                    {
                        // Writes one of two fixed keyword strings, depending on the flag.
                        array = (bool)value
                            ? lmbtbg.avcx(lmbyha.ykscjw(279164))
                            : lmbtbg.avcx(lmbyha.ykscjw(279162));
                        stream.Write(array, 0, array.Length);
                        break;
                    }
                case ColorKind:
                    {
                        lmbtaz color = (lmbtaz)value;
                        // The three color fields are packed into one integer, with kkpurf in the
                        // high byte. For example, fields 1, 2, 3 give 65536 + 512 + 3 = 66051, and
                        // ehkjty writes that number.
                        array = ehkjty((int)color.kkpurf << 16 | (int)color.kkpurg << 8 | color.kkpurh);
                        stream.Write(array, 0, array.Length);
                        break;
                    }
                case ArrayKind:
                    {
                        // An array is written as a keyword, its element count, uadbaj, and then
                        // the elements with uadbaj only between them. For example, {4, 7} writes
                        // keyword, 2, sep, 4, sep, 7, and an empty array writes keyword, 0, sep.
                        if (value is int[])
                        {
                            int[] numbers = (int[])value;
                            array = lmbtbg.avcx(lmbyha.ykscjw(279160));
                            stream.Write(array, 0, array.Length);
                            array = ehkjty(numbers.Length);
                            stream.Write(array, 0, array.Length);
                            stream.Write(lmbtdz.uadbaj, 0, lmbtdz.uadbaj.Length);
                            for (int i = 0; i < numbers.Length; i++)
                            {
                                array = ehkjty(numbers[i]);
                                stream.Write(array, 0, array.Length);
                                if (i < numbers.Length - 1)
                                {
                                    stream.Write(lmbtdz.uadbaj, 0, lmbtdz.uadbaj.Length);
                                }
                            }
                        }
                        else if (value is System.Drawing.Point[])
                        {
                            // Each point is written as keyword, X, keyword, Y, keyword. uadbaj
                            // goes between points but not after the last one.
                            System.Drawing.Point[] pVerticies = (System.Drawing.Point[])value;
                            array = lmbtbg.avcx(lmbyha.ykscjw(279157));
                            stream.Write(array, 0, array.Length);
                            array = ehkjty(pVerticies.Length);
                            stream.Write(array, 0, array.Length);
                            stream.Write(lmbtdz.uadbaj, 0, lmbtdz.uadbaj.Length);
                            for (int i = 0; i < pVerticies.Length; i++)
                            {
                                array = lmbtbg.avcx(lmbyha.ykscjw(279154));
                                stream.Write(array, 0, array.Length);
                                array = ehkjty(pVerticies[i].X);
                                stream.Write(array, 0, array.Length);
                                array = lmbtbg.avcx(lmbyha.ykscjw(279118));
                                stream.Write(array, 0, array.Length);
                                array = ehkjty(pVerticies[i].Y);
                                stream.Write(array, 0, array.Length);
                                array = lmbtbg.avcx(lmbyha.ykscjw(279152));
                                stream.Write(array, 0, array.Length);
                                if (i < pVerticies.Length - 1)
                                {
                                    stream.Write(lmbtdz.uadbaj, 0, lmbtdz.uadbaj.Length);
                                }
                            }
                        }

                        break;
                    }
                case PictureKind:
                    {
                        // The picture is wrapped in an lmbtgg that uses the inherited baybqp, and
                        // ldrgrn(true) is called on it before it writes. Its output is enclosed in
                        // a uadbal/uadbai pair, like the header groups.
                        lmbtgg picture = new lmbtgg(baybqp, (lmbtbt)value);
                        picture.ldrgrn(true);
                        stream.Write(lmbtdz.uadbal, 0, lmbtdz.uadbal.Length);
                        picture.yvufcq(stream);
                        stream.Write(lmbtdz.uadbai, 0, lmbtdz.uadbai.Length);
                        break;
                    }
            }

            // Three uadbal writes come before the value and only one uadbai follows the name, so
            // these two uadbai writes pair off the remaining two.
            stream.Write(lmbtdz.uadbai, 0, lmbtdz.uadbai.Length);
            stream.Write(lmbtdz.uadbai, 0, lmbtdz.uadbai.Length);
        }
    }
}
