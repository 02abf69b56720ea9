/*
 * Holds one named property and writes it to a stream as a group of delimited text. The value is a
 * long, double, bool, lvmsvi color, int array, point array or lvmswc object. Each public
 * constructor stores the value together with a kind code. ytbnwn writes a fixed header and the
 * name, then chooses the value format by that kind, and for lvmswc values it recurses through a
 * lvmtap. kogdgf returns the name, and the string constants give property names such as
 * "fillColor" or "pVerticies" for callers to pass in.
 */
namespace IronPdf.Extensions
{
    internal class lvmtas : lvmsyh
    {
        public const string jhbjdo = "adjustValue";
        public const string jhbjdp = "fillColor";
        public const string jhbjdq = "fFlipH";
        public const string jhbjdr = "fFlipV";
        public const string jhbjds = "geoBottom";
        public const string jhbjdt = "geoLeft";
        public const string jhbjdu = "geoRight";
        public const string jhbjdv = "geoTop";
        public const string jhbjdw = "pib";
        public const string jhbjdx = "fLayoutInCell";
        public const string jhbjdy = "lineColor";
        public const string jhbjdz = "pVerticies";
        private const int ArrayValue = 5;
        private const int BooleanValue = 2;
        private const int ColorValue = 4;
        private const int DoubleValue = 3;
        private const int ComplexValue = 6;
        private const int IntegerValue = 1;
        /// <summary>
        /// Kind code taken from lvmxrj.dykfqh; ytbnwn subtracts lvmxrj.dykfqh(1) from it to get the
        /// switch case, so each constructor's code must land on the case whose cast fits the stored
        /// value.
        /// </summary>
        private readonly int propertyKind;
        /// <summary>
        /// Boxed value whose runtime type must match the kind, because the bool, color and lvmswc
        /// cases cast it directly and would throw InvalidCastException otherwise.
        /// </summary>
        private readonly object propertyValue;
        private readonly string propertyName = "";

        public lvmtas(string name, long value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(1);
            propertyValue = value;
        }

        public lvmtas(string name, double value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(18);
            propertyValue = value;
        }

        public lvmtas(string name, bool value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(7);
            propertyValue = value;
        }

        public lvmtas(string name, lvmsvi value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(8);
            propertyValue = value;
        }

        /// <summary>
        /// int[] and Point[] share one kind code, and ytbnwn tells them apart by the runtime type
        /// of the value.
        /// </summary>
        public lvmtas(string name, int[] value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(32);
            propertyValue = value;
        }

        public lvmtas(string name, System.Drawing.Point[] value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(32);
            propertyValue = value;
        }

        public lvmtas(string name, lvmswc value)
        {
            propertyName = name;
            propertyKind = lvmxrj.dykfqh(30);
            propertyValue = value;
        }

        private lvmtas(string name, object value)
        {
            propertyName = name;
            propertyValue = value;
        }

        public string kogdgf()
        {
            return propertyName;
        }

        /// <summary>
        /// Three gkdnwd openers are written, and each is matched by one gkdnwa: one right after the
        /// name and two at the very end, so the output stays balanced whichever case runs.
        /// </summary>
        public override void ytbnwn(System.IO.Stream stream)
        {
            byte[] bytes;
            stream.Write(lvmsyi.gkdnwd, 0, lvmsyi.gkdnwd.Length);
            bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311408));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(lvmsyi.gkdnwd, 0, lvmsyi.gkdnwd.Length);
            bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311368));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(lvmsyi.gkdnwc, 0, lvmsyi.gkdnwc.Length);
            bytes = lvmsvp.bkwyji(propertyName);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(lvmsyi.gkdnwa, 0, lvmsyi.gkdnwa.Length);
            stream.Write(lvmsyi.gkdnwd, 0, lvmsyi.gkdnwd.Length);
            bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311372));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(lvmsyi.gkdnwc, 0, lvmsyi.gkdnwc.Length);

            // Rebasing on lvmxrj.dykfqh(1) turns the stored kind into a small case index; a kind
            // outside 0 to 5 writes no value but still closes both groups.
            switch (propertyKind - lvmxrj.dykfqh(1))
            {
                case 0:
                case 2:
                    // Both of these kinds are written as text in the invariant culture.
                    bytes = lvmsvp.bkwyji(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(bytes, 0, bytes.Length);
                    break;

                case 1:
                    // Each branch writes one of two fixed strings, so true and false differ only
                    // in that token.
                    if ((bool)propertyValue)
                        bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311364));
                    else
                        bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311366));
                    stream.Write(bytes, 0, bytes.Length);
                    break;

                case 3:
                    {
                        var color = (lvmsvi)propertyValue;
                        // Packs the three color components into one integer, with dbrgex in the
                        // low bits and the other two shifted left by amounts from lvmxrj, and
                        // writes that single number.
                        bytes = igiqpz(color.dbrgex | (color.dbrgew << lvmxrj.dykfqh(2)) | (color.dbrgev << lvmxrj.dykfqh(35)));
                        stream.Write(bytes, 0, bytes.Length);
                        break;
                    }

                case 4:
                    // Writes a header string, the element count, a gkdnwb separator, then the
                    // elements with gkdnwb between them and none after the last; for {3, 5} that
                    // is header, 2, separator, 3, separator, 5, and an empty array stops after the
                    // first separator.
                    if (propertyValue is int[])
                    {
                        var numbers = (int[])propertyValue;
                        bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311360));
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = igiqpz(numbers.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(lvmsyi.gkdnwb, 0, lvmsyi.gkdnwb.Length);
                        for (int i = 0; i < numbers.Length; i++)
                        {
                            bytes = igiqpz(numbers[i]);
                            stream.Write(bytes, 0, bytes.Length);
                            if (i < numbers.Length - 1)
                                stream.Write(lvmsyi.gkdnwb, 0, lvmsyi.gkdnwb.Length);
                        }
                    }
                    else if (propertyValue is System.Drawing.Point[])
                    {
                        // Same layout as the int array, with a different header string and each
                        // point in place of a number.
                        var points = (System.Drawing.Point[])propertyValue;
                        bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311389));
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = igiqpz(points.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(lvmsyi.gkdnwb, 0, lvmsyi.gkdnwb.Length);
                        for (int i = 0; i < points.Length; i++)
                        {
                            // Each point is framed by three fixed strings, before X, between X and
                            // Y and after Y, so both coordinates form one token.
                            bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311390));
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = igiqpz(points[i].X);
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311384));
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = igiqpz(points[i].Y);
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = lvmsvp.bkwyji(lvmxri.dykfqh(311386));
                            stream.Write(bytes, 0, bytes.Length);
                            if (i < points.Length - 1)
                                stream.Write(lvmsyi.gkdnwb, 0, lvmsyi.gkdnwb.Length);
                        }
                    }

                    break;

                case 5:
                    {
                        // The lvmswc value is written by a lvmtap built with the inherited jhbjbc
                        // name and switched by pkuyfu(true) before writing, and it sits in its own
                        // gkdnwd/gkdnwa pair inside the value group.
                        var nested = new lvmtap(jhbjbc, (lvmswc)propertyValue);
                        nested.pkuyfu(true);
                        stream.Write(lvmsyi.gkdnwd, 0, lvmsyi.gkdnwd.Length);
                        nested.ytbnwn(stream);
                        stream.Write(lvmsyi.gkdnwa, 0, lvmsyi.gkdnwa.Length);
                        break;
                    }
            }

            // Closes the value group and then the outer group opened at the start.
            stream.Write(lvmsyi.gkdnwa, 0, lvmsyi.gkdnwa.Length);
            stream.Write(lvmsyi.gkdnwa, 0, lvmsyi.gkdnwa.Length);
        }
    }
}
