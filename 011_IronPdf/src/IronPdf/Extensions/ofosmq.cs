using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes one named shape property as a nested group: a fixed header, the name, then a value
    /// whose layout depends on which constructor set valueKind.
    /// </summary>
    internal class ofosmq : ofoskf
    {
        #region Constants

        /// <summary>
        /// Kind codes pick the branch in ynpbao. Zero matches none, so a property built by the
        /// private constructor writes only its header and closing bytes.
        /// </summary>
        private const int ArrayKind = 5;

        private const int BooleanKind = 2;

        private const int FlagsKind = 4;

        private const int DoubleKind = 3;

        private const int ShapeKind = 6;

        private const int LongKind = 1;

        #endregion

        #region Public Fields

        /// <summary>
        /// Name/Value pairs for the geometry adjust handles.
        /// 
        /// For each adjust handle <c>n</c> on the shape, there is an <c>adj</c> ‘n’ name/value pair
        /// and a <c>gd</c> element with a name of ‘adj' + ‘n'.
        /// 
        /// The name/value pair beginning with ‘adj’ allows a producer to override the guide in the
        /// gdLst with this name, if present, with the specified value. A missing pair means that
        /// any guide with the same name that appears in the shape is not overridden.
        /// </summary>
        public const string csgwht =  "adjustValue";

        /// <summary>
        /// The preferred fill color to be used when the generating application by default does not
        /// render the DrawingML geometry.
        /// 
        /// For an adaptive preset geometry shape with guides defined when the fillRef and effectRef
        /// are color based, the generating application may display a fill/effect-less shape. To
        /// override the appearance of the shape and to display a shape when the fill/effect are not
        /// preserved, hints are given within the shape to inform the generating applications which
        /// colors shall be used for a rendering of this shape.
        /// </summary>
        public const string csgwhu =  "fillColor";

        /// <summary>
        /// Specifies that the combination of specified transforms 'rot', or scale, or skew of the
        /// shape should be interpreted as a flip horizontally or vertically along the new local
        /// axes of the transformed shape.
        /// 
        /// For example, if the shape was rotated by 45 degrees the flip along the horizontal axis
        /// would flip the shape down and left rather than flipping up and right.
        /// </summary>
        public const string csgwhv =  "fFlipH";

        /// <summary>
        /// Specifies that the combination of specified transforms 'rot', or scale, or skew of the
        /// shape should be interpreted as a flip horizontally or vertically along the new local
        /// axes of the transformed shape.
        /// 
        /// For example, if the shape was rotated by 45 degrees the flip along the horizontal axis
        /// would flip the shape down and left rather than flipping up and right.
        /// </summary>
        public const string csgwhw =  "fFlipV";

        /// <summary>
        /// Name/Value pairs for the shape geometry adjust text rectangle(s).
        /// 
        /// The inset rectangle to use for text within this shape given as a set of “margins” from
        /// the shape bounding box. A missing pair, or a pair with an unknown name uses the default
        /// text insets, top, left, bottom, or right respectively.
        /// </summary>
        public const string csgwhx =  "geoBottom";

        /// <summary>
        /// Name/Value pairs for the shape geometry adjust text rectangle(s).
        /// 
        /// The inset rectangle to use for text within this shape given as a set of “margins” from
        /// the shape bounding box. A missing pair, or a pair with an unknown name uses the default
        /// text insets, top, left, bottom, or right respectively.
        /// </summary>
        public const string csgwhy =  "geoLeft";

        /// <summary>
        /// Name/Value pairs for the shape geometry adjust text rectangle(s).
        /// 
        /// The inset rectangle to use for text within this shape given as a set of “margins” from
        /// the shape bounding box. A missing pair, or a pair with an unknown name uses the default
        /// text insets, top, left, bottom, or right respectively.
        /// </summary>
        public const string csgwhz =  "geoRight";

        /// <summary>
        /// Name/Value pairs for the shape geometry adjust text rectangle(s).
        /// 
        /// The inset rectangle to use for text within this shape given as a set of “margins” from
        /// the shape bounding box. A missing pair, or a pair with an unknown name uses the default
        /// text insets, top, left, bottom, or right respectively.
        /// </summary>
        public const string csgwia =  "geoTop";

        public const string csgwib =  "pib";

        /// <summary>
        /// Specifies that the shape should be positioned within cell, not relative to margin. If
        /// not located within a cell this attribute if present shall be ignored.
        /// </summary>
        public const string csgwic =  "fLayoutInCell";

        /// <summary>
        /// The outline or line color to be used when a generating application by default does not
        /// render the DrawingML geometry.
        /// 
        /// If the generating application does not maintain the line color of the original
        /// presentation as part of the perceived visual formatting, the generating application
        /// should use the value contained within this element as an alternate visual representation
        /// of the shape identifying the key content.
        /// </summary>
        public const string csgwid =  "lineColor";

        /// <summary>
        /// List of vertices for a freeform shape.
        /// </summary>
        public const string csgwie =  "pVerticies";

        #endregion

        /// <summary>
        /// Set only by the typed constructors; it stays 0 when the private constructor is used.
        /// </summary>
        private readonly int valueKind;

        /// <summary>
        /// Holds the boxed argument. Its runtime type always matches valueKind, which the casts in
        /// ynpbao depend on.
        /// </summary>
        private readonly object value;

        private readonly string name = string.Empty;

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        public string jpjclv() => name;

        /// <summary>
        /// Leaves valueKind at 0, so ynpbao writes the name with an empty value.
        /// </summary>
        private ofosmq(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public ofosmq(string name, long value)
        {
            this.name = name;
            this.value = value;
            valueKind = LongKind;
        }

        public ofosmq(string name, double value)
        {
            this.name = name;
            this.value = value;
            valueKind = DoubleKind;
        }

        public ofosmq(string name, bool value)
        {
            this.name = name;
            this.value = value;
            valueKind = BooleanKind;
        }

        public ofosmq(string name, ofoshg value)
        {
            this.name = name;
            this.value = value;
            valueKind = FlagsKind;
        }

        /// <summary>
        /// Integer arrays and point arrays share one kind; ynpbao tells them apart by runtime type.
        /// </summary>
        public ofosmq(string name, int[] value)
        {
            this.name = name;
            this.value = value;
            valueKind = ArrayKind;
        }

        public ofosmq(string name, Point[] value)
        {
            this.name = name;
            this.value = value;
            valueKind = ArrayKind;
        }

        public ofosmq(string name, ofosia value)
        {
            this.name = name;
            this.value = value;
            valueKind = ShapeKind;
        }

        /// <summary>
        /// Writes jnepyf three times and jnepyc three times in all, so the output stays balanced.
        /// The ShapeKind branch adds one more of each. Keep these counts equal when adding steps.
        /// </summary>
        public override void ynpbao(Stream stream)
        {
            stream.Write(ofoskg.jnepyf, 0, ofoskg.jnepyf.Length);

            byte[] array = ofoshn.avdh(ofoxdf.ryfcoj(279101));
            stream.Write(array, 0, array.Length);

            stream.Write(ofoskg.jnepyf, 0, ofoskg.jnepyf.Length);

            array = ofoshn.avdh(ofoxdf.ryfcoj(279093));
            stream.Write(array, 0, array.Length);

            stream.Write(ofoskg.jnepye, 0, ofoskg.jnepye.Length);

            array = ofoshn.avdh(name);
            stream.Write(array, 0, array.Length);

            // Ends the part that holds the name; the value part follows in its own group.
            stream.Write(ofoskg.jnepyc, 0, ofoskg.jnepyc.Length);

            stream.Write(ofoskg.jnepyf, 0, ofoskg.jnepyf.Length);

            array = ofoshn.avdh(ofoxdf.ryfcoj(279097));
            stream.Write(array, 0, array.Length);

            stream.Write(ofoskg.jnepye, 0, ofoskg.jnepye.Length);

            // Each value is written between the value prefix and the two closing writes at the
            // end.
            int num = valueKind;

            switch (num)
            {
                case LongKind:
                case DoubleKind:
                    // Long and double values are both written in the invariant culture, so they share one branch.
                    array = ofoshn.avdh(System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(array, 0, array.Length);
                    break;
                // A flag is written as one of two fixed keywords, not as a number.
                case BooleanKind:
                    bool flag = (bool)value;
                    if (flag)
                    {
                        array = ofoshn.avdh(ofoxdf.ryfcoj(279089));
                        stream.Write(array, 0, array.Length);
                    }
                    else
                    {
                        array = ofoshn.avdh(ofoxdf.ryfcoj(279055));
                        stream.Write(array, 0, array.Length);
                    }
                    break;
                case FlagsKind:
                    // The three flag fields are packed into one integer. Shift binds tighter than
                    // |, so each field is shifted before the OR. Fields must fit below the next
                    // shift, or their bits overlap.
                    ofoshg flags = (ofoshg)value;
                    array = evbhmf(flags.spftax | flags.spftaw << ofoxdg.ryfcoj(2) | flags.spftav << ofoxdg.ryfcoj(35));
                    stream.Write(array, 0, array.Length);
                    break;
                // A null array matches neither the int[] test nor the Point[] test, so nothing is
                // written between the prefix and the closing bytes.
                case ArrayKind:
                    var numbers = value as int[];
                    if (numbers != null)
                    {
                        int[] fromConstants = numbers;

                        array = ofoshn.avdh(ofoxdf.ryfcoj(279053));
                        stream.Write(array, 0, array.Length);

                        // The count comes first, followed by a separator even when the array is
                        // empty. For {4, 7} the output is the prefix, 2, a separator, 4, a
                        // separator, 7.
                        array = evbhmf(fromConstants.Length);
                        stream.Write(array, 0, array.Length);

                        stream.Write(ofoskg.jnepyd, 0, ofoskg.jnepyd.Length);

                        for (int i = 0; i < fromConstants.Length; i++)
                        {
                            array = evbhmf(fromConstants[i]);
                            stream.Write(array, 0, array.Length);

                            // A separator goes only between elements, never after the last one.
                            if (i < fromConstants.Length - 1)
                            {
                                stream.Write(ofoskg.jnepyd, 0, ofoskg.jnepyd.Length);
                            }
                        }
                    }
                    else if (value is Point[])
                    {
                        var points = (Point[])value;
                        array = ofoshn.avdh(ofoxdf.ryfcoj(279050));
                        stream.Write(array, 0, array.Length);
                        // The point count is written before the points, as the integer form does.
                        array = evbhmf(points.Length);

                        stream.Write(array, 0, array.Length);
                        stream.Write(ofoskg.jnepyd, 0, ofoskg.jnepyd.Length);

                        for (int i = 0; i < points.Length; i++)
                        {
                            // Each point is written as X and Y between fixed keywords, with the
                            // same between-element separator rule as integers.
                            array = ofoshn.avdh(ofoxdf.ryfcoj(279047));
                            stream.Write(array, 0, array.Length);

                            array = evbhmf(points[i].X);
                            stream.Write(array, 0, array.Length);

                            array = ofoshn.avdh(ofoxdf.ryfcoj(279045));
                            stream.Write(array, 0, array.Length);

                            array = evbhmf(points[i].Y);
                            stream.Write(array, 0, array.Length);

                            array = ofoshn.avdh(ofoxdf.ryfcoj(279043));
                            stream.Write(array, 0, array.Length);

                            if (i < points.Length - 1)
                            {
                                stream.Write(ofoskg.jnepyd, 0, ofoskg.jnepyd.Length);
                            }
                        }
                    }
                    break;
                case ShapeKind:
                    ofosia shape = (ofosia)value;
                    // The nested shape gets its own writer. fjdsrb(true) is set before writing,
                    // and the writer's output is wrapped in one extra jnepyf/jnepyc pair.
                    ofosmn shapeWriter = new ofosmn(csgwfb, shape);
                    shapeWriter.fjdsrb(true);

                    stream.Write(ofoskg.jnepyf, 0, ofoskg.jnepyf.Length);
                    shapeWriter.ynpbao(stream);
                    stream.Write(ofoskg.jnepyc, 0, ofoskg.jnepyc.Length);
                    break;
            }

            // These two writes close the value group and then the outer property group opened at
            // the start.
            stream.Write(ofoskg.jnepyc, 0, ofoskg.jnepyc.Length);

            stream.Write(ofoskg.jnepyc, 0, ofoskg.jnepyc.Length);
        }
    }
}
