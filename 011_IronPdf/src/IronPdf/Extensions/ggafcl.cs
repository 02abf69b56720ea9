/*
 * Writes one named shape property to a stream as encoded text. The record is a property tag, a
 * name tag followed by the property name, and a value tag followed by the value, with byte runs
 * from ggafab between the parts. Each public constructor takes one value type and records its
 * kind, and the switch in ywacxk uses that kind to choose the value's format. Text goes through
 * ggaexi.avfh before it is written, and a complex value is written by a nested ggafci writer.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    ///  A single shape property: its name together with a typed value.
    /// </summary>
    internal class ggafcl : ggafaa
    {
        /// <summary>
        ///  Return the property name of this class.
        /// </summary>
        /// <returns></returns>
        public string tqgfxo() { return (propertyName); }

        /// <summary>
        /// The order of the Write calls is the output format, so moving or dropping any of them
        /// changes every record this class writes.
        /// </summary>
        public override void ywacxk(Stream amdz)
        {
            amdz.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);

            byte[] propertyTag = ggaexi.avfh(ggakdc.aibjvo(314553));
            amdz.Write(propertyTag, 0, propertyTag.Length);
            amdz.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);

            byte[] nameTag = ggaexi.avfh(ggakdc.aibjvo(314545));
            amdz.Write(nameTag, 0, nameTag.Length);
            amdz.Write(ggafab.qinxde, 0, ggafab.qinxde.Length);

            byte[] nameBytes = ggaexi.avfh(propertyName);
            amdz.Write(nameBytes, 0, nameBytes.Length);
            amdz.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
            amdz.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);

            byte[] valueTag = ggaexi.avfh(ggakdc.aibjvo(314549));
            amdz.Write(valueTag, 0, valueTag.Length);
            amdz.Write(ggafab.qinxde, 0, ggafab.qinxde.Length);

            // A valueKind of 0 matches no case, so nothing is written between the value tag and
            // the two closing writes. Only the private constructor leaves the kind at 0.
            switch (valueKind)
            {
                case IntegerKind:
                case DoubleKind:
                    {
                        // Integers are boxed as long and doubles as double, so ToString gives
                        // their text form, written in the invariant culture.
                        byte[] quantity = ggaexi.avfh(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                        amdz.Write(quantity, 0, quantity.Length);
                        break;
                    }
                case BooleanKind:
                    {
                        // The break inside the if makes a true value write only its own word and
                        // skip the false branch.
                        if ((bool)value)
                        {
                            byte[] trueBytes = ggaexi.avfh(ggakdc.aibjvo(314509));
                            amdz.Write(trueBytes, 0, trueBytes.Length);
                            break;
                        }
                        byte[] falseBytes = ggaexi.avfh(ggakdc.aibjvo(314511));
                        amdz.Write(falseBytes, 0, falseBytes.Length);
                        break;
                    }
                case ColorKind:
                    {
                        ggaexb color = (ggaexb)value;
                        // Packs the three fields of ggaexb into one number by OR-ing them together
                        // after left shifts given by ggakdd.aibjvo. ajfbdp is not shifted, so it
                        // takes the lowest bits.
                        byte[] colorBytes = clwadf(color.ajfbdp | color.ajfbdo << ggakdd.aibjvo(4) | color.ajfbdn << ggakdd.aibjvo(35));
                        amdz.Write(colorBytes, 0, colorBytes.Length);
                        break;
                    }
                case ArrayKind:
                    // An ArrayKind value that is neither int[] nor Point[] writes nothing here.
                    // The only constructors that set ArrayKind take one of these two types.
                    if (value is int[])
                    {
                        int[] values = (int[])value;
                        byte[] arrayHeader = ggaexi.avfh(ggakdc.aibjvo(314505));
                        amdz.Write(arrayHeader, 0, arrayHeader.Length);
                        // The count comes first, then a qinxdd separator. After that, separators
                        // go only between elements. For {7, 9} the output is header, 2, separator,
                        // 7, separator, 9. An empty array writes header, 0 and one separator, and
                        // the loop does not run.
                        byte[] count = clwadf(values.Length);
                        amdz.Write(count, 0, count.Length);
                        amdz.Write(ggafab.qinxdd, 0, ggafab.qinxdd.Length);
                        for (int i = 0; i < values.Length; i++)
                        {
                            byte[] item = clwadf(values[i]);
                            amdz.Write(item, 0, item.Length);
                            if (i < values.Length - 1) amdz.Write(ggafab.qinxdd, 0, ggafab.qinxdd.Length);
                        }
                    }
                    else if (value is System.Drawing.Point[])
                    {
                        System.Drawing.Point[] points = (System.Drawing.Point[])value;
                        byte[] arrayHeader = ggaexi.avfh(ggakdc.aibjvo(314506));
                        amdz.Write(arrayHeader, 0, arrayHeader.Length);
                        byte[] count = clwadf(points.Length);
                        amdz.Write(count, 0, count.Length);
                        amdz.Write(ggafab.qinxdd, 0, ggafab.qinxdd.Length);
                        for (int i = 0; i < points.Length; i++)
                        {
                            // Each point is written as an opening token, X, a separator token, Y
                            // and a closing token. The tokens are encoded again for every point in
                            // the loop.
                            byte[] pointOpen = ggaexi.avfh(ggakdc.aibjvo(314503));
                            amdz.Write(pointOpen, 0, pointOpen.Length);
                            byte[] x = clwadf(points[i].X);
                            amdz.Write(x, 0, x.Length);
                            byte[] pointSeparator = ggaexi.avfh(ggakdc.aibjvo(314497));
                            amdz.Write(pointSeparator, 0, pointSeparator.Length);
                            byte[] y = clwadf(points[i].Y);
                            amdz.Write(y, 0, y.Length);
                            byte[] pointClose = ggaexi.avfh(ggakdc.aibjvo(314499));
                            amdz.Write(pointClose, 0, pointClose.Length);
                            if (i < points.Length - 1) amdz.Write(ggafab.qinxdd, 0, ggafab.qinxdd.Length);
                        }
                    }
                    break;
                case ComplexKind:
                    {
                        ggaexv complex = (ggaexv)value;
                        // The nested writer gets this property's eptcrs and the complex value, and
                        // sdlfii(true) is set before it writes. Its output is wrapped between a
                        // qinxdf run and a qinxdc run.
                        ggafci complexWriter = new ggafci(eptcrs, complex);
                        complexWriter.sdlfii(true);
                        amdz.Write(ggafab.qinxdf, 0, ggafab.qinxdf.Length);
                        complexWriter.ywacxk(amdz);
                        amdz.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
                    }
                    break;
            }

            // These two closing writes run for every kind, including the kinds that wrote no
            // value.
            amdz.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
            amdz.Write(ggafab.qinxdc, 0, ggafab.qinxdc.Length);
        }
        /// <summary>
        /// These are the codes stored in valueKind. The default of 0 is none of them.
        /// </summary>
        private const int IntegerKind = 1, BooleanKind = 2, DoubleKind = 3, ColorKind = 4, ArrayKind = 5, ComplexKind = 6;
        /// <summary>
        ///  The kind of value held by this property.
        /// </summary>
        private readonly int valueKind;
        /// <summary>
        ///  The value of the property.
        /// </summary>
        private readonly object value;
        /// <summary>
        ///  The name of the property.
        /// </summary>
        private readonly string propertyName = string.Empty;

        /// <summary>
        /// These are the known names for eptcsf. The constructors accept any string and do not
        /// check it against this list.
        /// </summary>
        public const string eptcuk = "adjustValue";
        public const string eptcul = "fillColor";
        public const string eptcum = "fFlipH";
        public const string eptcun = "fFlipV";
        public const string eptcuo = "geoBottom";
        public const string eptcup = "geoLeft";
        public const string eptcuq = "geoRight";
        public const string eptcur = "geoTop";
        public const string eptcus = "pib";
        public const string eptcut = "fLayoutInCell";
        public const string eptcuu = "lineColor";
        public const string eptcuv = "pVerticies";

        /// <summary>
        /// This constructor sets no kind, so valueKind stays 0 and ywacxk writes no value for the
        /// property.
        /// </summary>
        private ggafcl(string eptcsf, object omojomo)
        {
            propertyName = eptcsf;
            value = omojomo;
        }

        /// <summary>
        /// An int argument resolves to this overload, because int converts to long in preference to
        /// double, so integers are boxed as long.
        /// </summary>
        public ggafcl(string eptcsf, long a)
        {
            propertyName = eptcsf;
            valueKind = IntegerKind;
            value = a;
        }

        public ggafcl(string eptcsf, double a)
        {
            propertyName = eptcsf;
            valueKind = DoubleKind;
            value = a;
        }

        public ggafcl(string eptcsf, bool a)
        {
            propertyName = eptcsf;
            valueKind = BooleanKind;
            value = a;
        }

        /// <summary>
        /// The colour is boxed as ggaexb and cast back in the ColorKind branch of ywacxk.
        /// </summary>
        public ggafcl(string eptcsf, ggaexb a)
        {
            propertyName = eptcsf;
            valueKind = ColorKind;
            value = a;
        }

        public ggafcl(string eptcsf, int[] a)
        {
            propertyName = eptcsf;

            value = a;
            valueKind = ArrayKind;
        }

        public ggafcl(string eptcsf, System.Drawing.Point[] a)
        {
            propertyName = eptcsf;
            valueKind = ArrayKind;

            value = a;
        }
        /// <summary>
        /// constructor for complex type property.
        /// </summary>
        public ggafcl(string eptcsf, ggaexv a)
        {
            propertyName = eptcsf;
            valueKind = ComplexKind;

            value = a;
        }
    }
}
