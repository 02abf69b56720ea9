/*
 * Holds one named property whose value is a long, double, bool, pwwdso, int or Point array, or
 * pwwdti, and serializes it to a stream as bytes. Each public constructor stores the name and
 * value together with a kind code, and yjsjwx later switches on that code to choose how the value
 * is encoded. The name and the markup around it are written the same way for every kind; only the
 * value section differs. Strings are turned into bytes by pwwdsv.yio before each write.
 */
using System.IO;
using System.Drawing;

#pragma warning disable CS1587

namespace IronPdf.Extensions
{
    internal class pwwdxy : pwwdvn
    {
        public pwwdxy(string name, long value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            // The kind stored here is what yjsjwx subtracts the long kind from to pick its switch
            // case.
            this.valueKind = pwweyq.fcnweh(1);
        }
        public pwwdxy(string name, double value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            this.valueKind = pwweyq.fcnweh(6);
        }
        public pwwdxy(string name, bool value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            this.valueKind = pwweyq.fcnweh(5);
        }
        public pwwdxy(string name, pwwdso value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            this.valueKind = pwweyq.fcnweh(2);
        }
        public pwwdxy(string name, int[] value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            // int[] and Point[] get the same kind argument, so both reach the array case, which
            // tells them apart by runtime type.
            this.valueKind = pwweyq.fcnweh(28);
        }
        public pwwdxy(string name, Point[] value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            this.valueKind = pwweyq.fcnweh(28);
        }
        public pwwdxy(string name, pwwdti value)
        {
            this.propertyName = name;
            this.propertyValue = value;
            this.valueKind = pwweyq.fcnweh(34);
        }

        public string edmdsx()
        {
            return this.propertyName;
        }

        /// <summary>
        /// Sets no valueKind, so an instance made here keeps that field at its default.
        /// </summary>
        private pwwdxy(string name, object value)
        {
            this.propertyName = name;
            this.propertyValue = value;
        }

        private readonly string propertyName = string.Empty;

        /// <summary>
        /// Boxed value whose runtime type must match the kind code, because yjsjwx casts it
        /// directly (to bool, pwwdso or pwwdti), and a mismatch throws InvalidCastException.
        /// </summary>
        private readonly object propertyValue;

        private readonly int valueKind;

        /// <summary>
        /// Writes bxbdgn, a fixed string, bxbdgn, a second fixed string, bxbdgm, the name and
        /// bxbdgk, then bxbdgn, a third string, bxbdgm and the value, closed by two bxbdgk. The
        /// three bxbdgn writes are matched by three bxbdgk writes, so the output stays balanced
        /// whichever value case runs.
        /// </summary>
        public override void yjsjwx(Stream stream)
        {
            stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);

            stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 60110)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 60110)).Length);

            stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);

            stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 58450)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 58450)).Length);

            stream.Write(pwwdvo.bxbdgm, pwweyq.fcnweh(0), pwwdvo.bxbdgm.Length);

            stream.Write(pwwdsv.yio(this.propertyName), pwweyq.fcnweh(0), pwwdsv.yio(this.propertyName).Length);

            stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);

            stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);

            stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 60348)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 60348)).Length);

            stream.Write(pwwdvo.bxbdgm, pwweyq.fcnweh(0), pwwdvo.bxbdgm.Length);

            // Subtracting the long kind maps the stored kind onto zero-based cases; if no case
            // matches, the value section is empty and only the closing bytes follow.
            switch (this.valueKind - pwweyq.fcnweh(1))
            {
                case 0:
                case 2:
                    // Cases 0 and 2 are the numeric kinds, the ones left after the bool, color,
                    // array and shape casts below; InvariantCulture keeps the text
                    // locale-independent, so 1.5 is written as 1.5, never 1,5.
                    byte[] valueBytes = pwwdsv.yio(System.Convert.ToString(this.propertyValue, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(valueBytes, pwweyq.fcnweh(0), valueBytes.Length);
                    break;
                case 1:
                    // Booleans become one of two fixed strings.
                    if ((bool)this.propertyValue)
                    {
                        stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 61488)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 61488)).Length);
                        break;
                    }

                    stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 59979)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 59979)).Length);
                    break;
                case 3:
                    var color = (pwwdso)this.propertyValue;
                    // Shift binds tighter than |, so thwvop and thwvoo are each shifted before the
                    // three fields are OR-ed into one integer, which sllmmw encodes; the
                    // expression is built twice, once for the bytes and once for their length.
                    stream.Write(this.sllmmw((color).thwvoq | (color).thwvop << pwweyq.fcnweh(7) | (color).thwvoo << pwweyq.fcnweh(37)), pwweyq.fcnweh(0), this.sllmmw((color).thwvoq | (color).thwvop << pwweyq.fcnweh(7) | (color).thwvoo << pwweyq.fcnweh(37)).Length);
                    break;
                case 4:
                    // Written as a fixed marker, the element count, bxbdgl, then the elements
                    // separated by bxbdgl with none after the last; e.g. {3, 5} gives marker, 2,
                    // bxbdgl, 3, bxbdgl, 5, and an empty array gives marker, 0, bxbdgl.
                    if (this.propertyValue is int[])
                    {
                        var values = ((int[])this.propertyValue);
                        stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 60148)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 60148)).Length);
                        stream.Write(this.sllmmw(values.Length), pwweyq.fcnweh(0), this.sllmmw(values.Length).Length);
                        stream.Write(pwwdvo.bxbdgl, pwweyq.fcnweh(0), pwwdvo.bxbdgl.Length);
                        for (var index = pwweyq.fcnweh(0); index < values.Length; index += pwweyq.fcnweh(1))
                        {
                            stream.Write(this.sllmmw(values[index]), pwweyq.fcnweh(0), this.sllmmw(values[index]).Length);
                            if (index < values.Length - pwweyq.fcnweh(1))
                            {
                                stream.Write(pwwdvo.bxbdgl, pwweyq.fcnweh(0), pwwdvo.bxbdgl.Length);
                            }
                        }

                        break;
                    }

                    // Each point is an opening string, X, a middle string, Y and a closing string,
                    // with bxbdgl only between points, never after the last.
                    if (this.propertyValue is Point[])
                    {
                        var points = ((Point[])this.propertyValue);
                        stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 61395)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 61395)).Length);
                        stream.Write(this.sllmmw(points.Length), pwweyq.fcnweh(0), this.sllmmw(points.Length).Length);
                        stream.Write(pwwdvo.bxbdgl, pwweyq.fcnweh(0), pwwdvo.bxbdgl.Length);
                        for (var index = pwweyq.fcnweh(0); index < points.Length; index += pwweyq.fcnweh(1))
                        {
                            stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 58690)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 58690)).Length);
                            stream.Write(this.sllmmw(points[index].X), pwweyq.fcnweh(0), this.sllmmw(points[index].X).Length);
                            stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 61227)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 61227)).Length);
                            stream.Write(this.sllmmw(points[index].Y), pwweyq.fcnweh(0), this.sllmmw(points[index].Y).Length);
                            stream.Write(pwwdsv.yio(pwweyr.bddbwd("", 61884)), pwweyq.fcnweh(0), pwwdsv.yio(pwweyr.bddbwd("", 61884)).Length);
                            if (index < points.Length - pwweyq.fcnweh(1))
                            {
                                stream.Write(pwwdvo.bxbdgl, pwweyq.fcnweh(0), pwwdvo.bxbdgl.Length);
                            }
                        }
                    }

                    break;
                case 5:
                    var shape = ((pwwdti)this.propertyValue);
                    // The shape is serialized by a separate pwwdxv built from the inherited rdggzp
                    // and configured through hfuktq before writing; its output sits inside its own
                    // bxbdgn and bxbdgk pair, which keeps the nesting balanced.
                    var shapeWriter = new pwwdxv(this.rdggzp, shape);
                    shapeWriter.hfuktq(pwweyq.fcnweh(1) != 0);
                    stream.Write(pwwdvo.bxbdgn, pwweyq.fcnweh(0), pwwdvo.bxbdgn.Length);
                    shapeWriter.yjsjwx(stream);
                    stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
                    break;
            }

            // These two bxbdgk writes close the groups opened by the bxbdgn writes at the start of
            // the property and before the value.
            stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);

            stream.Write(pwwdvo.bxbdgk, pwweyq.fcnweh(0), pwwdvo.bxbdgk.Length);
        }

        /// <summary>
        /// Each Kind constant minus one is the switch case in yjsjwx that writes that type:
        /// KindLong 1 is case 0, KindBool 2 is case 1, KindShape 6 is case 5.
        /// </summary>
        private const int KindArray = 5;

        private const int KindBool = 2;

        private const int KindColor = 4;

        private const int KindDouble = 3;

        private const int KindShape = 6;

        private const int KindLong = 1;

        /// <summary>
        /// Public property-name strings that callers can pass as the name argument.
        /// </summary>
        public const string rdghch = "adjustValue";

        public const string rdghci = "fillColor";

        public const string rdghcj = "fFlipH";

        public const string rdghck = "fFlipV";

        public const string rdghcl = "geoBottom";

        public const string rdghcm = "geoLeft";

        public const string rdghcn = "geoRight";

        public const string rdghco = "geoTop";

        public const string rdghcp = "pib";

        public const string rdghcq = "fLayoutInCell";

        public const string rdghcr = "lineColor";

        public const string rdghcs = "pVerticies";
    }
}
