/*
 * Holds one named shape property whose value is a long, double, bool, kbligk colour, int array,
 * Point array or kblihe enum, and writes it to a stream. The public constructor overload that is
 * called records a private type code, and the override ywdgql uses that code to pick how the value
 * is written. Output has two framed parts: a name part with fixed strings and the name, then a
 * value part with the formatted value. Both Point[] and int[] share one type code, so the writer
 * tells them apart by their runtime type.
 */
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a named shape property with a typed value.
    /// </summary>
    internal class kblilu : kblijj
    {
        /// <summary>
        /// These private codes only tag which constructor stored the value; they are compared in
        /// the switch of ywdgql and never written.
        /// </summary>
        private const int ArrayType = 5;
        private const int BooleanType = 2;
        private const int ColorType = 4;
        private const int DoubleType = 3;
        private const int EnumType = 6;
        private const int LongType = 1;
        /// <summary>
        /// Public property-name strings; the constructors store whatever name they receive and
        /// never check it against these.
        /// </summary>
        public const string xfhqww = "adjustValue";
        public const string xfhqwx = "fillColor";
        public const string xfhqwy = "fFlipH";
        public const string xfhqwz = "fFlipV";
        public const string xfhqxa = "geoBottom";
        public const string xfhqxb = "geoLeft";
        public const string xfhqxc = "geoRight";
        public const string xfhqxd = "geoTop";
        public const string xfhqxe = "pib";
        public const string xfhqxf = "fLayoutInCell";
        public const string xfhqxg = "lineColor";
        public const string xfhqxh = "pVerticies";

        private readonly string name  = string.Empty;
        private readonly object value;
        /// <summary>
        /// Set only by the public constructors; the private constructor leaves it at zero, which
        /// matches no switch case, so ywdgql then writes the framing with nothing between.
        /// </summary>
        private readonly int valueType;

        private kblilu(string name, object value)
        {
            this.name  = name;
            this.value = value;
        }

        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Long value.</param>
        public kblilu(string name, long value)
        {
            this.name  = name;
            this.value = value;
            valueType   = LongType;
        }
        
        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Double value.</param>
        public kblilu(string name, double value)
        {
            this.name  = name;
            this.value = value;
            valueType   = DoubleType;
        }

        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Boolean value.</param>
        public kblilu(string name, bool value)
        {
            this.name  = name;
            this.value = value;
            valueType   = BooleanType;
        }

        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Color value.</param>
        public kblilu(string name, kbligk value)
        {
            this.name  = name;
            this.value = value;
            valueType   = ColorType;
        }

        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Integer array value.</param>
        public kblilu(string name, int[] value)
        {
            this.name  = name;
            // The array is stored by reference, so elements changed by the caller before ywdgql
            // runs are written with their new values.
            this.value = value;
            valueType   = ArrayType;
        }

        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Point array value.</param>
        public kblilu(string name, Point[] value)
        {
            this.name  = name;
            this.value = value;
            valueType   = ArrayType;
        }

        /// <summary>
        /// Create a new shape property value.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="value">Enum value.</param>
        public kblilu(string name, kblihe value)
        {
            this.name  = name;
            this.value = value;
            valueType   = EnumType;
        }

        /// <summary>
        /// Gets the property name.
        /// </summary>
        public string pttqyw()
        {
            return name;
        }

        /// <summary>
        /// Writes the property to the stream.
        /// </summary>
        /// <param name="stream">The stream where the property is written.</param>
        public override void ywdgql(Stream stream)
        {
            // Name part: an opening jxqbiu, two fixed strings from kbljmn each preceded by a
            // jxqbiu or jxqbit, then the name between jxqbit and a closing jxqbir.
            stream.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
            var bytes = kbligr.yix(kbljmn.uemyro("", 62702));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
            bytes = kbligr.yix(kbljmn.uemyro("", 62479));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(kblijk.jxqbit, 0, kblijk.jxqbit.Length);
            bytes = kbligr.yix(name);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
            // The value part opens here; the final two jxqbir writes close it together with the
            // opening jxqbiu still outstanding from the name part, so three openings meet three
            // closings.
            stream.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
            bytes = kbligr.yix(kbljmn.uemyro("", 59911));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(kblijk.jxqbit, 0, kblijk.jxqbit.Length);

            // Every case writes its bytes after the jxqbit just written, so the value always
            // follows that marker directly.
            switch (valueType)
            {
                case LongType:
                case DoubleType:
                    // InvariantCulture keeps the text fixed across machines: a double 1.5 becomes
                    // "1.5" even where the current culture writes "1,5".
                    bytes = kbligr.yix(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case BooleanType:
                    // True and false each map to their own fixed string from kbljmn rather than to
                    // text from Convert.
                    bytes = (bool)value
                        ? kbligr.yix(kbljmn.uemyro("", 58080))
                        : kbligr.yix(kbljmn.uemyro("", 63385));
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case ColorType:
                    var color = (kbligk) value;
                    // Packs three byte fields with whtrdl lowest: whtrdl 0x12, whtrdk 0x34, whtrdj
                    // 0x56 give 0x563412 (5649426), which ejehmt encodes as one integer.
                    bytes = ejehmt(color.whtrdl | color.whtrdk << 8 | color.whtrdj << 16);
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case ArrayType:
                    // For int[]: a fixed marker, the element count, a jxqbis, then each element
                    // with jxqbis only between elements; [3, 7] gives marker, 2, jxqbis, 3,
                    // jxqbis, 7, and an empty array gives marker, 0 and one jxqbis.
                    if (value is int[])
                    {
                        var values = (int[]) value;
                        bytes = kbligr.yix(kbljmn.uemyro("", 62641));
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = ejehmt(values.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(kblijk.jxqbis, 0, kblijk.jxqbis.Length);
                        for (var index = 0; index < values.Length; index ++) 
                        {
                            bytes = ejehmt(values[index]);
                            stream.Write(bytes, 0, bytes.Length);
                            if(index < values.Length - 1) 
                                stream.Write(kblijk.jxqbis, 0, kblijk.jxqbis.Length);
                        }
                    } 
                    else if (value is Point[])
                    {
                        // Same count-then-separator header as the int case, but under its own
                        // marker string.
                        var verticies = (Point[]) value;
                        bytes = kbligr.yix(kbljmn.uemyro("", 62015));
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = ejehmt(verticies.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(kblijk.jxqbis, 0, kblijk.jxqbis.Length);
                        for (var index = 0; index < verticies.Length; index ++) 
                        {
                            // Each point is written as a fixed string, X, a second fixed string, Y
                            // and a closing fixed string, with jxqbis only between points.
                            bytes = kbligr.yix(kbljmn.uemyro("", 57992));
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = ejehmt(verticies[index].X);
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = kbligr.yix(kbljmn.uemyro("", 59659));
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = ejehmt(verticies[index].Y);
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = kbligr.yix(kbljmn.uemyro("", 57483));
                            stream.Write(bytes, 0, bytes.Length);
                            if (index < verticies.Length - 1)
                                stream.Write(kblijk.jxqbis, 0, kblijk.jxqbis.Length);
                        }
                    }
                    // No other array type can reach this case, because only the int[] and Point[]
                    // constructors set ArrayType.
                    break;
                case EnumType:
                    var enumValue = (kblihe)value;
                    // The enum is written by a kblilr built from the inherited xfhque and the
                    // value, with cffghr(true) called before it writes, and its output is framed
                    // by its own jxqbiu and jxqbir.
                    var element = new kblilr(xfhque, enumValue);
                    element.cffghr(true);
                    stream.Write(kblijk.jxqbiu, 0, kblijk.jxqbiu.Length);
                    element.ywdgql(stream);
                    stream.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
                    break;
            }

            // These two closings must stay after the switch so that every value type ends with the
            // same framing.
            stream.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
            stream.Write(kblijk.jxqbir, 0, kblijk.jxqbir.Length);
        }
    }
}
