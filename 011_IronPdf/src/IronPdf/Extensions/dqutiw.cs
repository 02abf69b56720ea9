using System;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a named shape property together with its typed value.
    /// </summary>
    internal sealed class dqutiw : dqutgl
    {
        /// <summary>
        /// Type indication for an integer or point array value.
        /// </summary>
        private const int ArrayType = 5;

        /// <summary>
        /// Type indication for a Boolean value.
        /// </summary>
        private const int BooleanType = 2;

        /// <summary>
        /// Type indication for a color value.
        /// </summary>
        private const int ColorType = 4;

        /// <summary>
        /// Type indication for a double value.
        /// </summary>
        private const int DoubleType = 3;

        /// <summary>
        /// Type indication for a nested feature value.
        /// </summary>
        private const int FeatureType = 6;

        /// <summary>
        /// Type indication for an integer value.
        /// </summary>
        private const int IntegerType = 1;

        /// <summary>
        /// Constant holding the 'adjustValue' key.
        /// </summary>
        public const string saupqe = "adjustValue";

        /// <summary>
        /// Constant holding the 'fillColor' key.
        /// </summary>
        public const string saupqf = "fillColor";

        /// <summary>
        /// Constant holding the 'fFlipH' key.
        /// </summary>
        public const string saupqg = "fFlipH";

        /// <summary>
        /// Constant holding the 'fFlipV' key.
        /// </summary>
        public const string saupqh = "fFlipV";

        /// <summary>
        /// Constant holding the 'geoBottom' key.
        /// </summary>
        public const string saupqi = "geoBottom";

        /// <summary>
        /// Constant holding the 'geoLeft' key.
        /// </summary>
        public const string saupqj = "geoLeft";

        /// <summary>
        /// Constant holding the 'geoRight' key.
        /// </summary>
        public const string saupqk = "geoRight";

        /// <summary>
        /// Constant holding the 'geoTop' key.
        /// </summary>
        public const string saupql = "geoTop";

        /// <summary>
        /// Constant holding the 'pib' key.
        /// </summary>
        public const string saupqm = "pib";

        /// <summary>
        /// Constant holding the 'fLayoutInCell' key.
        /// </summary>
        public const string saupqn = "fLayoutInCell";

        /// <summary>
        /// Constant holding the 'lineColor' key.
        /// </summary>
        public const string saupqo = "lineColor";

        /// <summary>
        /// Constant holding the 'pVerticies' key.
        /// </summary>
        public const string saupqp = "pVerticies";

        /// <summary>
        /// Private field to hold the type indication of the value stored.
        /// </summary>
        private readonly int valueType;

        /// <summary>
        /// Private field to hold the key identifying the associated value.
        /// </summary>
        private readonly string key = string.Empty;

        /// <summary>
        /// Private field to hold the value.
        /// </summary>
        private readonly object value;

        /// <summary>
        /// Creates a new instance with the specified key and value, without a type indication.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The value object.</param>
        private dqutiw(string name, object data)
        {
            // This constructor leaves valueType at zero, which matches no case in ysifim, so such
            // an instance writes its key and an empty value dictionary but no value.
            this.key = name;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding an integer value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The integer value.</param>
        public dqutiw(string name, long data)
        {
            this.key = name;
            // The long is boxed here, and ysifim later writes it with ToString, so the exact
            // stored value is what appears in the output.
            this.valueType = IntegerType;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding a double value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The double value.</param>
        public dqutiw(string name, double data)
        {
            this.key = name;
            this.valueType = DoubleType;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding a Boolean value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The Boolean value.</param>
        public dqutiw(string name, bool data)
        {
            this.key = name;
            this.valueType = BooleanType;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding a color value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The color structure value.</param>
        public dqutiw(string name, dqutdm data)
        {
            this.key = name;
            this.valueType = ColorType;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding an integer array value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The integer array value.</param>
        public dqutiw(string name, int[] data)
        {
            this.key = name;
            // Integer and point arrays share one type indication, so ysifim tells them apart by
            // testing the runtime type of the stored value.
            this.valueType = ArrayType;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding a point array value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The point array value.</param>
        public dqutiw(string name, Point[] data)
        {
            this.key = name;
            this.valueType = ArrayType;
            this.value = data;
        }

        /// <summary>
        /// Creates a new instance holding a nested feature value.
        /// </summary>
        /// <param name="name">The name of the key.</param>
        /// <param name="data">The feature value.</param>
        public dqutiw(string name, dquteg data)
        {
            this.key = name;
            this.valueType = FeatureType;
            this.value = data;
        }

        /// <summary>
        /// Retrieves the shape property name for the value stored.
        /// </summary>
        /// <returns>Returns the name or key of the pair.</returns>
        public string bsqwrz()
        {
            return this.key;
        }

        /// <summary>
        /// Writes the name-value pair as a dictionary object.
        /// </summary>
        /// <param name="stream">Represents a stream to write the contents to.</param>
        public override void ysifim(Stream stream)
        {
            byte[] bytes;

            // Three dictionaries are opened in this header and only the key dictionary is closed
            // within it, at the ">>" below. The two that stay open are closed after the switch, so
            // every branch must leave the bracket count balanced.
            stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length); // "<<"
            bytes = dqutdt.lcnfjw(dquyji.rdaihe(515185));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length); // "<<"
            bytes = dqutdt.lcnfjw(dquyji.rdaihe(515177));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(dqutgm.ambcae, 0, dqutgm.ambcae.Length);
            bytes = dqutdt.lcnfjw(this.key);
            stream.Write(bytes, 0, bytes.Length);
            // This closes the dictionary that holds the key. The value dictionary opened next
            // stays open until the end of the method.
            stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length); // ">>"
            stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length); // "<<"
            bytes = dqutdt.lcnfjw(dquyji.rdaihe(515189));
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(dqutgm.ambcae, 0, dqutgm.ambcae.Length);

            // Check the type and write the stored value to the output stream accordingly:
            switch (this.valueType)
            {
                // Integer and double values.
                case IntegerType:
                // Integer and double values share one path and are written as their default text
                // form in the invariant culture, with no type-specific formatting.
                case DoubleType:
                    bytes = dqutdt.lcnfjw(Convert.ToString(this.value, CultureInfo.InvariantCulture));
                    stream.Write(bytes, 0, bytes.Length);
                    break;

                // Boolean value.
                case BooleanType:
                    // The unboxing cast requires that a BooleanType value is a bool. Only the bool
                    // constructor sets this type, which keeps the cast valid.
                    if ((bool)this.value)
                    {
                        bytes = dqutdt.lcnfjw(dquyji.rdaihe(515181));
                    }
                    else
                    {
                        bytes = dqutdt.lcnfjw(dquyji.rdaihe(515171));
                    }
                    stream.Write(bytes, 0, bytes.Length);
                    break;

                // Color value.
                case ColorType:
                    dqutdm color = (dqutdm)this.value;
                    // The three colour components are packed into one number by shifting two of
                    // them and OR-ing all three. The shift amounts come from rdaihh, so any change
                    // to the field order or the shifts changes the number written for every
                    // colour.
                    bytes = rxhoqi(color.gmbuau | color.gmbuat << dquyjj.rdaihh(4) | color.gmbuas << dquyjj.rdaihh(35));
                    stream.Write(bytes, 0, bytes.Length);
                    break;

                // Integer array or point array value.
                case ArrayType:
                    if (this.value is int[])
                    {
                        int[] list = (int[])this.value;
                        // The element count is written before the elements, followed by a
                        // separator. For {3, 7} the output is the prefix, then 2, a separator, 3,
                        // a separator and 7.
                        bytes = dqutdt.lcnfjw(dquyji.rdaihe(515169));
                        stream.Write(bytes, 0, bytes.Length);
                        // An empty array still writes its prefix, a count of 0 and one separator,
                        // followed by no elements.
                        bytes = rxhoqi(list.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(dqutgm.ambcad, 0, dqutgm.ambcad.Length);
                        int index;
                        for (index = 0; index < list.Length; index++)
                        {
                            bytes = rxhoqi(list[index]);
                            stream.Write(bytes, 0, bytes.Length);
                            // Separators are written only between elements, so the last element is
                            // never followed by one.
                            if (index < list.Length - 1)
                            {
                                stream.Write(dqutgm.ambcad, 0, dqutgm.ambcad.Length);
                            }
                        }
                    }
                    else if (this.value is Point[])
                    {
                        Point[] points = (Point[])this.value;
                        // Points follow the same count-then-elements layout as integer arrays.
                        // Each point is wrapped in its own opening, middle and closing texts
                        // around X and Y.
                        bytes = dqutdt.lcnfjw(dquyji.rdaihe(515172));
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = rxhoqi(points.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(dqutgm.ambcad, 0, dqutgm.ambcad.Length);
                        int pointIndex;
                        for (pointIndex = 0; pointIndex < points.Length; pointIndex++)
                        {
                            bytes = dqutdt.lcnfjw(dquyji.rdaihe(515227));
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = rxhoqi(points[pointIndex].X);
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = dqutdt.lcnfjw(dquyji.rdaihe(515225));
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = rxhoqi(points[pointIndex].Y);
                            stream.Write(bytes, 0, bytes.Length);
                            bytes = dqutdt.lcnfjw(dquyji.rdaihe(515231));
                            stream.Write(bytes, 0, bytes.Length);
                            // As with integer arrays, no separator is written after the final
                            // point.
                            if (pointIndex < points.Length - 1)
                                stream.Write(dqutgm.ambcad, 0, dqutgm.ambcad.Length);
                        }
                    }
                    break;

                // Nested feature value.
                case FeatureType:
                    dquteg dquteg = (dquteg)this.value;
                    // The nested feature is written through a separate attribute writer that uses
                    // the inherited saupnm key. oxdapa(true) is applied before writing so that
                    // this setting is in effect during that write.
                    dqutit dqutit = new dqutit(saupnm, dquteg);
                    dqutit.oxdapa(true);
                    // The nested writer's output is wrapped in its own dictionary brackets, which
                    // stay balanced inside the value dictionary.
                    stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length); // "<<"
                    dqutit.ysifim(stream);
                    stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length); // ">>"
                    break;

                // Unknown type.
                default:
                    // An unrecognised type writes nothing here, but the closing brackets below are
                    // still written so the output stays balanced.
                    break;
            }

            // Close the value dictionary:
            stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length); // ">>"

            // Close the outer dictionary:
            stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length); // ">>"
        }
    }
}
