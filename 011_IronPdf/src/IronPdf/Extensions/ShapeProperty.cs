using System.Drawing;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a named shape property and its value.
    /// </summary>
    internal class ShapeProperty : dttkhl
    {
        #region Constants

        public const string PictureName = "pib";
        public const string VerticesName = "pVerticies";
        public const string GeoTopName = "geoTop";
        public const string GeoLeftName = "geoLeft";
        public const string GeoRightName = "geoRight";
        public const string GeoBottomName = "geoBottom";
        public const string LayoutInCellName = "fLayoutInCell";
        public const string FlipVerticalName = "fFlipV";
        public const string FlipHorizontalName = "fFlipH";
        public const string FillColorName = "fillColor";
        public const string LineColorName = "lineColor";
        public const string AdjustValueName = "adjustValue";

        private const int LongValue = 1;
        private const int BoolValue = 2;
        private const int DoubleValue = 3;
        private const int ColorValue = 4;
        private const int ArrayValue = 5;
        private const int VerticesValue = 6;

        #endregion

        #region Fields

        /// <summary>
        /// The kind of value held by the property.
        /// </summary>
        private int valueType = dttmln.egwpxv(0);

        /// <summary>
        /// The name of the geometry or adjustment property.
        /// </summary>
        private string propertyName = "";

        /// <summary>
        /// The value of the geometry or adjustment property.
        /// </summary>
        private object propertyValue = null;

        #endregion

        #region Constructors

        private ShapeProperty(string name, object value)
        {
            propertyName = name;
            propertyValue = value;
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, long value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(2);
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, double value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(22);
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, bool value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(5);
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, dttkbp value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(1);
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, int[] value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(36);
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, System.Drawing.Point[] value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(36);
        }

        /// <summary>
        /// Initializes a new instance of the ShapeProperty class.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value for the property.</param>
        public ShapeProperty(string name, dttkmh value)
        {
            propertyName = name;
            propertyValue = value;
            valueType = dttmln.egwpxv(34);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the name of this property.
        /// </summary>
        public string GetName()
        {
            return propertyName;
        }

        /// <summary>
        /// Compiles and writes the object to a stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public override void yslbbf(System.IO.Stream stream)
        {
            WriteBytes(stream, dttkhu.pelrmz);
            WriteText(stream, dttmlo.bbcvlm("", 60438));
            WriteBytes(stream, dttkhu.pelrmz);
            WriteText(stream, dttmlo.bbcvlm("", 61997));
            WriteBytes(stream, dttkhu.pelrnb);
            WriteText(stream, propertyName);
            WriteBytes(stream, dttkhu.pelrna);
            WriteBytes(stream, dttkhu.pelrmz);
            WriteText(stream, dttmlo.bbcvlm("", 63416));
            WriteBytes(stream, dttkhu.pelrnb);

            switch (valueType - dttmln.egwpxv(2))
            {
                case 0:
                case 2:
                    WriteText(stream, System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case 1:
                    if ((bool)propertyValue)
                    {
                        WriteText(stream, dttmlo.bbcvlm("", 60704));
                    }
                    else
                    {
                        WriteText(stream, dttmlo.bbcvlm("", 59059));
                    }
                    break;
                case 3:
                    dttkbp color = (dttkbp)propertyValue;
                    WriteBytes(stream, cvvgwh(color.wtwrbs | color.wtwrbt << dttmln.egwpxv(8) | color.wtwrbu << dttmln.egwpxv(6)));
                    break;
                case 4:
                    if (propertyValue is int[])
                    {
                        int[] adjustValue = (int[])propertyValue;
                        WriteText(stream, dttmlo.bbcvlm("", 61566));
                        WriteBytes(stream, cvvgwh(adjustValue.Length));
                        WriteBytes(stream, dttkhu.pelrnc);
                        for (int i = 0; i < adjustValue.Length; i++)
                        {
                            WriteBytes(stream, cvvgwh(adjustValue[i]));
                            if (i < adjustValue.Length - 1)
                            {
                                WriteBytes(stream, dttkhu.pelrnc);
                            }
                        }
                    }
                    else if (propertyValue is System.Drawing.Point[])
                    {
                        System.Drawing.Point[] points = (System.Drawing.Point[])propertyValue;
                        WriteText(stream, dttmlo.bbcvlm("", 62918));
                        WriteBytes(stream, cvvgwh(points.Length));
                        WriteBytes(stream, dttkhu.pelrnc);
                        for (int i = 0; i < points.Length; i++)
                        {
                            WriteText(stream, dttmlo.bbcvlm("", 62630));
                            WriteBytes(stream, cvvgwh(points[i].X));
                            WriteText(stream, dttmlo.bbcvlm("", 62952));
                            WriteBytes(stream, cvvgwh(points[i].Y));
                            WriteText(stream, dttmlo.bbcvlm("", 59060));
                            if (i < points.Length - 1)
                            {
                                WriteBytes(stream, dttkhu.pelrnc);
                            }
                        }
                    }
                    break;
                case 5:
                    dttkmh pVerticies = (dttkmh)propertyValue;
                    dttkim shapeVerticies = new dttkim(nleyun, pVerticies);
                    shapeVerticies.jnrmqu(true);
                    WriteBytes(stream, dttkhu.pelrmz);
                    shapeVerticies.yslbbf(stream);
                    WriteBytes(stream, dttkhu.pelrna);
                    break;
            }

            WriteBytes(stream, dttkhu.pelrna);
            WriteBytes(stream, dttkhu.pelrna);
        }

        /// <summary>
        /// Writes a block of bytes to a stream.
        /// </summary>
        private static void WriteBytes(System.IO.Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Encodes a text and writes it to a stream.
        /// </summary>
        private static void WriteText(System.IO.Stream stream, string text)
        {
            WriteBytes(stream, dttjxy.dbrtki(text));
        }

        #endregion
    }
}
