/*
 * Serializes one named shape property as nested groups of tokens: a property group holding a name
 * group and a value group. Each public constructor fixes the kind of value by tagging it with one
 * of the type codes. Write switches on that tag to pick the encoding: invariant-culture text for
 * numbers, a true or false token, a packed color number, a counted list of numbers or points, or
 * an embedded shape element. The embedded element is written through ShapeElement, using the
 * document this annotation belongs to. Name, value and tag are set once at construction and never
 * change.
 */
using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    #pragma warning disable 1591

    internal sealed class Shape : Annotation
    {
        #region Private Fields - Constant

        #region Value Types

        /// <summary>
        /// Tags that Write switches on to choose an encoding; zero, the field's default, matches
        /// none of them.
        /// </summary>
        private const int m_TypeArray = 5;
        private const int m_TypeBoolean = 2;
        private const int m_TypeColor = 4;
        private const int m_TypeDouble = 3;
        private const int m_TypeShape = 6;
        private const int m_TypeLong = 1;

        #endregion

        #region Property

        //-------------------------------------
        // Property

        // adjustValue
        public const string m_AdjustValue = "adjustValue";

        // fillColor
        public const string m_FillColor = "fillColor";

        // fFlipH
        public const string m_FFlipH = "fFlipH";

        // fFlipV
        public const string m_FFlipV = "fFlipV";

        // geoBottom
        public const string m_GeoBottom = "geoBottom";

        // geoLeft
        public const string m_GeoLeft = "geoLeft";

        // geoRight
        public const string m_GeoRight = "geoRight";

        // geoTop
        public const string m_GeoTop = "geoTop";

        // pib
        public const string m_Pib = "pib";

        // fLayoutInCell
        public const string m_FLayoutInCell = "fLayoutInCell";

        // lineColor
        public const string m_LineColor = "lineColor";

        // pVerticies
        public const string m_PVerticies = "pVerticies";

        #endregion
        #endregion

        #region Private Fields

        /// <summary>
        /// Set by each public constructor; the private constructor leaves it at zero, so Write
        /// emits an empty value group.
        /// </summary>
        private readonly int m_Type;
        private readonly object m_Value;
        private readonly string m_Name = string.Empty;

        #endregion

        #region Constructor

        private Shape(string name, object value)
        {
            m_Name = name;
            m_Value = value;
        }

        public Shape(string name, long value)
        {
            m_Name = name;
            m_Value = value;
            m_Type = m_TypeLong;
        }

        public Shape(string name, double value)
        {
            m_Name = name;
            m_Value = value;
            m_Type = m_TypeDouble;
        }

        public Shape(string name, bool value)
        {
            m_Name = name;
            m_Value = value;
            m_Type = m_TypeBoolean;
        }

        public Shape(string name, RgbColor value)
        {
            m_Name = name;
            m_Value = value;
            m_Type = m_TypeColor;
        }

        public Shape(string name, int[] pib)
        {
            m_Name = name;
            m_Value = pib;
            m_Type = m_TypeArray;
        }

        /// <summary>
        /// Shares the array tag with the int[] constructor; Write tells the two apart by the
        /// runtime type of the value.
        /// </summary>
        public Shape(string name, Point[] value)
        {
            m_Name = name;
            m_Value = value;
            m_Type = m_TypeArray;
        }

        public Shape(string name, DrawingShape value)
        {
            m_Name = name;
            m_Value = value;
            m_Type = m_TypeShape;
        }

        #endregion

        #region Public Methods

        public string GetName() { return m_Name; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Writes the property group and then the name group, made of start, tag, delimiter, name
        /// and end. The value group follows, with its encoding chosen by the type tag. The two
        /// group ends at the bottom close the value and property groups, so each branch of the
        /// switch must leave its own nested groups balanced.
        /// </summary>
        public override void Write(Stream stream)
        {
            stream.Write(Tokens.GroupStart, 0, Tokens.GroupStart.Length);
            stream.Write(TextEncoder.GetBytes("<property>"), 0, TextEncoder.GetBytes("<property>").Length);

            //Name
            stream.Write(Tokens.GroupStart, 0, Tokens.GroupStart.Length);
            stream.Write(TextEncoder.GetBytes("<name>"), 0, TextEncoder.GetBytes("<name>").Length);
            stream.Write(Tokens.Delimiter, 0, Tokens.Delimiter.Length);
            stream.Write(TextEncoder.GetBytes(m_Name), 0, TextEncoder.GetBytes(m_Name).Length);
            stream.Write(Tokens.GroupEnd, 0, Tokens.GroupEnd.Length);

            //Value
            stream.Write(Tokens.GroupStart, 0, Tokens.GroupStart.Length);
            stream.Write(TextEncoder.GetBytes("<value>"), 0, TextEncoder.GetBytes("<value>").Length);
            stream.Write(Tokens.Delimiter, 0, Tokens.Delimiter.Length);

            switch (m_Type)
            {
                case m_TypeLong: //Long
                case m_TypeDouble: //Double
                    // Invariant culture keeps the decimal point fixed, so 1.5 is written as 1.5
                    // even where the current culture uses a comma.
                    stream.Write(TextEncoder.GetBytes(System.Convert.ToString(m_Value, System.Globalization.CultureInfo.InvariantCulture)), 0, TextEncoder.GetBytes(System.Convert.ToString(m_Value, System.Globalization.CultureInfo.InvariantCulture)).Length);
                    break;

                case m_TypeBoolean: //Boolean
                    if ((bool)m_Value == true)
                        stream.Write(TextEncoder.GetBytes("<true>"), 0, TextEncoder.GetBytes("<true>").Length);
                    else
                        stream.Write(TextEncoder.GetBytes("<false>"), 0, TextEncoder.GetBytes("<false>").Length);
                    break;

                case m_TypeColor: //Color
                    {
                        RgbColor color = (RgbColor)m_Value;

                        // Packs the channels as 0xRRGGBB with blue in the low byte: R=0x12,
                        // G=0x34, B=0x56 gives 0x123456, which is 1193046.
                        stream.Write(GetNumberBytes(color.B | color.G << 8 | color.R << 16), 0, GetNumberBytes(color.B | color.G << 8 | color.R << 16).Length);
                    }

                    break;

                case m_TypeArray: //Number array or point array
                    if (m_Value is int[])
                    {
                        int[] pints = (int[])m_Value;

                        stream.Write(TextEncoder.GetBytes("<number-list>"), 0, TextEncoder.GetBytes("<number-list>").Length);
                        // The count comes before the items and is always followed by one
                        // separator. So {7, 9} becomes count 2, separator, 7, separator, 9, and an
                        // empty array still writes count 0 and one separator.
                        stream.Write(GetNumberBytes(pints.Length), 0, GetNumberBytes(pints.Length).Length);
                        stream.Write(Tokens.ItemSeparator, 0, Tokens.ItemSeparator.Length);

                        int length = pints.Length - 1;
                        for (int i = 0; i <= length; i++)
                        {
                            stream.Write(GetNumberBytes(pints[i]), 0, GetNumberBytes(pints[i]).Length);

                            // Separators go only between items, never after the last one.
                            if (i < pints.Length - 1)
                                stream.Write(Tokens.ItemSeparator, 0, Tokens.ItemSeparator.Length);
                        }

                        break;
                    }

                    // A null array matches neither type check, so nothing is written inside the
                    // value group.
                    if (!(m_Value is Point[])) break;

                    {
                        Point[] points = (Point[])m_Value;

                        // Uses the same count-then-separator layout as the number list. Each point
                        // is written as a point3d opener, X, a coordinate separator, Y and a
                        // point-end token; only X and Y are written.
                        stream.Write(TextEncoder.GetBytes("(dcg:point3dlist"), 0, TextEncoder.GetBytes("(dcg:point3dlist").Length);
                        stream.Write(GetNumberBytes(points.Length), 0, GetNumberBytes(points.Length).Length);
                        stream.Write(Tokens.ItemSeparator, 0, Tokens.ItemSeparator.Length);

                        int length = points.Length - 1;
                        for (int i = 0; i <= length; i++)
                        {
                            stream.Write(TextEncoder.GetBytes("(dcg:point3d"), 0, TextEncoder.GetBytes("(dcg:point3d").Length);

                            //X
                            stream.Write(GetNumberBytes(points[i].X), 0, GetNumberBytes(points[i].X).Length);
                            stream.Write(TextEncoder.GetBytes("<coordinate-separator>"), 0, TextEncoder.GetBytes("<coordinate-separator>").Length);

                            //Y
                            stream.Write(GetNumberBytes(points[i].Y), 0, GetNumberBytes(points[i].Y).Length);
                            stream.Write(TextEncoder.GetBytes("<point-end>"), 0, TextEncoder.GetBytes("<point-end>").Length);

                            if (i < points.Length - 1)
                                stream.Write(Tokens.ItemSeparator, 0, Tokens.ItemSeparator.Length);
                        }
                    }

                    break;

                case m_TypeShape: //Nested shape
                    {
                        DrawingShape shape = (DrawingShape)m_Value;

                        // The nested element reuses this annotation's document and is flagged as
                        // embedded before it is written. Its output is wrapped in an extra group
                        // inside the value group.
                        ShapeElement element = new ShapeElement(m_Document, shape);
                        element.SetEmbedded(true);

                        stream.Write(Tokens.GroupStart, 0, Tokens.GroupStart.Length);
                        element.Write(stream);
                        stream.Write(Tokens.GroupEnd, 0, Tokens.GroupEnd.Length);
                    }

                    break;
            }

            // Closes the value group, then the property group.
            stream.Write(Tokens.GroupEnd, 0, Tokens.GroupEnd.Length);
            stream.Write(Tokens.GroupEnd, 0, Tokens.GroupEnd.Length);
        }

        #endregion
    }

    #pragma warning restore 1591

}//End Namespace
