/*
 * Holds one named shape property with a typed value and writes it to a stream as a name element
 * followed by a value element. Each public constructor overload records a private type tag next to
 * the value. WriteTo switches on that tag to choose how the value is written: numbers as invariant
 * text, colors as one packed integer, arrays as space-separated lists, and nested collections as
 * an effect property set. Group values reuse the Context inherited from ShapeBase, so that context
 * must be available before WriteTo runs.
 */
using System.IO;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class Shape : ShapeBase
    {
        /// <summary>
        /// Type tags stored in valueType; WriteTo dispatches on them, and both int[] and Point[]
        /// share ArrayType and are told apart at write time.
        /// </summary>
        private const int ArrayType = 5;
        private const int BooleanType = 2;
        private const int ColorType = 4;
        private const int DoubleType = 3;
        private const int GroupType = 6;
        private const int IntegerType = 1;
        public const string adjustValue = "adjustValue";
        public const string fillColor = "fillColor";
        public const string fFlipH = "fFlipH";
        public const string fFlipV = "fFlipV";
        public const string geoBottom = "geoBottom";
        public const string geoLeft = "geoLeft";
        public const string geoRight = "geoRight";
        public const string geoTop = "geoTop";
        public const string pib = "pib";
        public const string fLayoutInCell = "fLayoutInCell";
        public const string lineColor = "lineColor";
        public const string pVerticies = "pVerticies";
        private readonly int valueType;
        private readonly object value;
        private readonly string name = string.Empty;
        /// <summary>
        /// This overload sets no tag, so valueType stays 0, which matches no case in WriteTo; only
        /// the name and an empty value element are written.
        /// </summary>
        private Shape(string name, object value)
        {
            this.name = name;
            this.value = value;
        }
        public Shape(string name, long value)
        {
            this.name = name;
            this.value = value;
            this.valueType = IntegerType;
        }
        public Shape(string name, double value)
        {
            this.name = name;
            this.value = value;
            this.valueType = DoubleType;
        }
        public Shape(string name, bool value)
        {
            this.name = name;
            this.value = value;
            this.valueType = BooleanType;
        }
        public Shape(string name, ShapeColor value)
        {
            this.name = name;
            this.value = value;
            this.valueType = ColorType;
        }
        public Shape(string name, int[] value)
        {
            this.name = name;
            this.value = value;
            this.valueType = ArrayType;
        }
        public Shape(string name, Point[] value)
        {
            this.name = name;
            this.value = value;
            this.valueType = ArrayType;
        }
        public Shape(string name, SecondaryShapeCollection value)
        {
            this.name = name;
            this.value = value;
            this.valueType = GroupType;
        }
        public string GetName()
        {
            return this.name;
        }

        /// <summary>
        /// Writes three element openings and three closings: the name element is closed on its own,
        /// and the value element plus the outer element are closed together at the end.
        /// </summary>
        public override void WriteTo(Stream stream)
        {
            stream.Write(XmlTokens.ElementBegin, 0, XmlTokens.ElementBegin.Length);
            stream.Write(XmlTokens.ElementBegin, 0, XmlTokens.ElementBegin.Length);
            byte[] bytes = XmlText.GetBytes("");
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(XmlTokens.ContentBegin, 0, XmlTokens.ContentBegin.Length);
            bytes = XmlText.GetBytes(this.name);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(XmlTokens.ElementEnd, 0, XmlTokens.ElementEnd.Length);
            stream.Write(XmlTokens.ElementBegin, 0, XmlTokens.ElementBegin.Length);
            bytes = XmlText.GetBytes("");
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(XmlTokens.ContentBegin, 0, XmlTokens.ContentBegin.Length);

            switch (this.valueType)
            {
                case IntegerType:
                case DoubleType:
                    // Invariant culture keeps the output fixed whatever the thread culture, so 1.5
                    // is written as 1.5 and never as 1,5.
                    bytes = XmlText.GetBytes(System.Convert.ToString(this.value, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case BooleanType:
                    if ((bool)this.value)
                    {
                        bytes = XmlText.GetBytes("");
                    }
                    else
                    {
                        bytes = XmlText.GetBytes("");
                    }
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case ColorType:
                    var color = (ShapeColor)this.value;
                    // Packs the channels with blue in the low byte, green above it and red on top,
                    // so R=0x12, G=0x34, B=0x56 gives 0x123456.
                    bytes = ToBytes(color.B | color.G << 8 | color.R << 16);
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                case ArrayType:
                    // The int[] form is tried first; if the value is not an int[], the code falls
                    // through to the Point[] form.
                    var intArray = this.value as int[];
                    if (intArray != null)
                    {
                        bytes = XmlText.GetBytes("");
                        stream.Write(bytes, 0, bytes.Length);
                        // The element count comes first, then a space, then the elements
                        // themselves, so {7, 8} is written as the count 2 followed by 7 and 8.
                        bytes = ToBytes(intArray.Length);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Write(XmlTokens.SpaceString, 0, XmlTokens.SpaceString.Length);
                        for (int num = 0; num < intArray.Length; num++)
                        {
                            bytes = ToBytes(intArray[num]);
                            stream.Write(bytes, 0, bytes.Length);
                            // Separators go only between elements, so no space follows the last
                            // one, and an empty array writes only the count and a single space.
                            if (num < intArray.Length - 1)
                            {
                                stream.Write(XmlTokens.SpaceString, 0, XmlTokens.SpaceString.Length);
                            }
                        }
                        break;
                    }
                    var points = this.value as Point[];
                    // A value that is neither int[] nor Point[] leaves the value element empty
                    // rather than throwing.
                    if (points == null)
                    {
                        break;
                    }
                    bytes = XmlText.GetBytes("");
                    stream.Write(bytes, 0, bytes.Length);
                    bytes = ToBytes(points.Length);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Write(XmlTokens.SpaceString, 0, XmlTokens.SpaceString.Length);
                    // Each point is written as X and then Y, each placed between fixed marker
                    // strings, with the same between-items space rule as the int[] form.
                    for (int point = 0; point < points.Length; point++)
                    {
                        bytes = XmlText.GetBytes("rbx9R");
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = ToBytes(points[point].X);
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = XmlText.GetBytes("rD4lD");
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = ToBytes(points[point].Y);
                        stream.Write(bytes, 0, bytes.Length);
                        bytes = XmlText.GetBytes("rbx9W");
                        stream.Write(bytes, 0, bytes.Length);
                        if (point < points.Length - 1)
                        {
                            stream.Write(XmlTokens.SpaceString, 0, XmlTokens.SpaceString.Length);
                        }
                    }
                    break;
                case GroupType:
                    var collection = (SecondaryShapeCollection)this.value;
                    // The nested collection is wrapped in a property set that shares this shape's
                    // drawing context and is marked as an effect before it writes itself inside
                    // its own element.
                    var group = new ShapePropertySet(Context, collection);
                    group.SetAsEffect(true);
                    stream.Write(XmlTokens.ElementBegin, 0, XmlTokens.ElementBegin.Length);
                    group.WriteTo(stream);
                    stream.Write(XmlTokens.ElementEnd, 0, XmlTokens.ElementEnd.Length);
                    break;
            }

            // Closes the value element and then the outer element opened at the start of WriteTo.
            stream.Write(XmlTokens.ElementEnd, 0, XmlTokens.ElementEnd.Length);
            stream.Write(XmlTokens.ElementEnd, 0, XmlTokens.ElementEnd.Length);
        }
    }
}
