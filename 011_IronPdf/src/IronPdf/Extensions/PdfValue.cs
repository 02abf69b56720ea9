/*
 * Holds one keyed value whose type code is fixed by the constructor overload used, and writes it
 * to a stream as a bracketed property entry through RenderPdf. The entry has a name part carrying
 * the id and a value part whose encoding is chosen by that code. Numbers are written as text and
 * booleans as words. A pib is packed into one integer, arrays are written as a count followed by
 * their items, and a color is handed to a PdfColorWriter. All fields are readonly and set only in
 * the constructors, so each instance renders the same bytes every time.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal class PdfValue : PdfItem
    {
        /// <summary>
        /// Type codes kept in AvType; both array overloads share code 5, and RenderPdf tells them
        /// apart by the runtime type of AvValue.
        /// </summary>
        private const int TypeArray = 5;

        private const int TypeBool = 2;

        private const int TypePib = 4;

        private const int TypeDouble = 3;

        private const int TypeColor = 6;

        private const int TypeLong = 1;

        /// <summary>
        /// Public key strings offered for the id argument; RenderPdf writes whatever id it is given
        /// without checking it against these.
        /// </summary>
        public const string External_Adjust = "adjustValue";

        public const string External_FillColor = "fillColor";

        public const string External_FlipH = "fFlipH";

        public const string External_FlipV = "fFlipV";

        public const string External_GeoBottom = "geoBottom";

        public const string External_GeoLeft = "geoLeft";

        public const string External_GeoRight = "geoRight";

        public const string External_GeoTop = "geoTop";

        public const string External_Pib = "pib";

        public const string External_FLayoutInCell = "fLayoutInCell";

        public const string External_LineColor = "lineColor";

        public const string External_Pverticies = "pVerticies";

        /// <summary>
        /// Stays 0 when the private constructor is used; 0 matches no case in RenderPdf's switch.
        /// </summary>
        private readonly int AvType;

        private readonly object AvValue;

        private readonly string id = string.Empty;

        /// <summary>
        /// Sets no type code, so RenderPdf writes only the name part, the value label and the
        /// closing brackets, with no value between them.
        /// </summary>
        private PdfValue(string id, object value)
        {
            this.id = id;
            AvValue = value;
        }

        public PdfValue(string id, long value)
        {
            this.id = id;
            AvType = TypeLong;
            AvValue = value;
        }

        public PdfValue(string id, double value)
        {
            this.id = id;
            AvType = TypeDouble;
            AvValue = value;
        }

        public PdfValue(string id, bool value)
        {
            this.id = id;
            AvType = TypeBool;
            AvValue = value;
        }

        public PdfValue(string id, PdfPib value)
        {
            this.id = id;
            AvType = TypePib;
            AvValue = value;
        }

        /// <summary>
        /// A null array still gets TypeArray, but both "is" tests in RenderPdf fail on null, so the
        /// value part is left empty.
        /// </summary>
        public PdfValue(string id, int[] value)
        {
            this.id = id;
            AvType = TypeArray;
            AvValue = value;
        }

        public PdfValue(string id, Point[] value)
        {
            this.id = id;
            AvType = TypeArray;
            AvValue = value;
        }

        public PdfValue(string id, PdfColor value)
        {
            this.id = id;
            AvType = TypeColor;
            AvValue = value;
        }

        public string GetKey()
        {
            return id;
        }

        /// <summary>
        /// Writes: open, PropertyLabel, open, NameLabel, separator, id, close, open, ValueLabel,
        /// separator, value, close, close. Each case must leave its own brackets balanced, because
        /// the two trailing closes end the value part and then the property part.
        /// </summary>
        public override void RenderPdf(Stream stream)
        {
            byte[] bytes;

            stream.Write(AvavtlPdfConstants.SqbrStart, 0, AvavtlPdfConstants.SqbrStart.Length);
            stream.Write(AvavtlPdfConstants.PropertyLabel, 0, AvavtlPdfConstants.PropertyLabel.Length);
            stream.Write(AvavtlPdfConstants.SqbrStart, 0, AvavtlPdfConstants.SqbrStart.Length);
            stream.Write(AvavtlPdfConstants.NameLabel, 0, AvavtlPdfConstants.NameLabel.Length);
            stream.Write(AvavtlPdfConstants.KeyValueSeparator, 0, AvavtlPdfConstants.KeyValueSeparator.Length);
            bytes = AvavtlPdfGlobal.PdfEncoding.GetBytes(id);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(AvavtlPdfConstants.SqbrClose, 0, AvavtlPdfConstants.SqbrClose.Length);
            stream.Write(AvavtlPdfConstants.SqbrStart, 0, AvavtlPdfConstants.SqbrStart.Length);
            stream.Write(AvavtlPdfConstants.ValueLabel, 0, AvavtlPdfConstants.ValueLabel.Length);
            stream.Write(AvavtlPdfConstants.KeyValueSeparator, 0, AvavtlPdfConstants.KeyValueSeparator.Length);
            int num = AvType;
            // There is no default branch, so any code outside 1–6 writes nothing here.
            switch (num)
            {
                // Long and double share one path, because both convert to text with the same call.
                case TypeLong:
                case TypeDouble:
                {
                    // Uses the invariant culture, so a double is always written with a period
                    // as the decimal mark.
                    bytes = AvavtlPdfGlobal.PdfEncoding.GetBytes(Convert.ToString(AvValue, CultureInfo.InvariantCulture));
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                }
                case TypeBool:
                {
                    // Written as "True" or "False" with capitals, the same text that bool's
                    // ToString gives.
                    bool flag3 = (bool)AvValue;
                    if (flag3)
                    {
                        byte[] bytes3 = AvavtlPdfGlobal.PdfEncoding.GetBytes("True");
                        bytes = bytes3;

                        stream.Write(bytes3, 0, bytes.Length);
                    }
                    else
                    {
                        byte[] bytes4 = AvavtlPdfGlobal.PdfEncoding.GetBytes("False");
                        bytes = bytes4;
                        stream.Write(bytes4, 0, bytes.Length);
                    }

                    break;
                }
                case TypePib:
                {
                    PdfPib pdfPib = (PdfPib)AvValue;
                    // Packs three fields into one integer: Ipib in bits 0–3, YAlign in bits 4–5
                    // and XAlign from bit 6 up. For example, Ipib 3, YAlign 1 and XAlign 2 give 3
                    // | 16 | 128 = 147. The fields stay apart only while Ipib is below 16 and
                    // YAlign below 4.
                    byte[] bytes5 = GetBytes(pdfPib.Ipib | pdfPib.YAlign << 4 | pdfPib.XAlign << 6);
                    bytes = bytes5;

                    stream.Write(bytes5, 0, bytes.Length);
                    break;
                }
                case TypeArray:
                {
                    bool flag4 = AvValue is int[];
                    if (flag4)
                    {
                        int[] array = (int[])AvValue;

                        // The bracket opened here is closed after the last item, so the two
                        // trailing closes end the value entry and the outer
                        // property bracket.
                        stream.Write(AvavtlPdfConstants.SqbrStart, 0, AvavtlPdfConstants.SqbrStart.Length);
                        // The count comes before the items. For {7, 9} the output is open, 2,
                        // separator, 7, separator, 9, close. An empty array gives open, 0,
                        // separator, close.
                        byte[] bytes6 = GetBytes(array.Length);
                        bytes = bytes6;

                        stream.Write(bytes6, 0, bytes.Length);
                        stream.Write(AvavtlPdfConstants.DblArrowHead, 0, AvavtlPdfConstants.DblArrowHead.Length);
                        for (int i = 0; i < array.Length; i++)
                        {
                            byte[] bytes7 = GetBytes(array[i]);
                            bytes = bytes7;
                            stream.Write(bytes7, 0, bytes.Length);
                            // The separator goes only between items, never after the last one.
                            bool flag6 = i < array.Length - 1;
                            if (flag6)
                            {
                                stream.Write(AvavtlPdfConstants.DblArrowHead, 0, AvavtlPdfConstants.DblArrowHead.Length);
                            }
                        }
                        stream.Write(AvavtlPdfConstants.SqbrClose, 0, AvavtlPdfConstants.SqbrClose.Length);
                    }
                    else if (AvValue is Point[])
                    {
                        Point[] array2 = (Point[])AvValue;
                        stream.Write(AvavtlPdfConstants.SqbrStart, 0, AvavtlPdfConstants.SqbrStart.Length);
                        byte[] bytes8 = GetBytes(array2.Length);
                        bytes = bytes8;

                        stream.Write(bytes8, 0, bytes.Length);
                        stream.Write(AvavtlPdfConstants.DblArrowHead, 0, AvavtlPdfConstants.DblArrowHead.Length);
                        for (int j = 0; j < array2.Length; j++)
                        {
                            // Each point is written as Lt, X, Comma, Y, Gt, and the points are
                            // separated the same way as the int items.
                            stream.Write(AvavtlPdfConstants.Lt, 0, AvavtlPdfConstants.Lt.Length);
                            byte[] bytes9 = GetBytes(array2[j].X);
                            bytes = bytes9;
                            stream.Write(bytes9, 0, bytes.Length);
                            stream.Write(AvavtlPdfConstants.Comma, 0, AvavtlPdfConstants.Comma.Length);
                            byte[] bytes10 = GetBytes(array2[j].Y);
                            bytes = bytes10;
                            stream.Write(bytes10, 0, bytes.Length);
                            stream.Write(AvavtlPdfConstants.Gt, 0, AvavtlPdfConstants.Gt.Length);
                            bool flag8 = j < array2.Length - 1;
                            if (flag8)
                            {
                                stream.Write(AvavtlPdfConstants.DblArrowHead, 0, AvavtlPdfConstants.DblArrowHead.Length);
                            }
                        }
                        stream.Write(AvavtlPdfConstants.SqbrClose, 0, AvavtlPdfConstants.SqbrClose.Length);
                    }

                    break;
                }
                case TypeColor:
                {
                    PdfColor info = (PdfColor)AvValue;
                    // The writer gets the inherited Parser, and IsChildItem(true) is set before it
                    // renders. Its output sits inside an extra bracket pair, which is closed
                    // before the two trailing closes.
                    PdfColorWriter writer = new PdfColorWriter(Parser, info);
                    writer.IsChildItem(true);
                    stream.Write(AvavtlPdfConstants.SqbrStart, 0, AvavtlPdfConstants.SqbrStart.Length);
                    writer.RenderPdf(stream);
                    stream.Write(AvavtlPdfConstants.SqbrClose, 0, AvavtlPdfConstants.SqbrClose.Length);
                    break;
                }
            }

            stream.Write(AvavtlPdfConstants.SqbrClose, 0, AvavtlPdfConstants.SqbrClose.Length);
            stream.Write(AvavtlPdfConstants.SqbrClose, 0, AvavtlPdfConstants.SqbrClose.Length);
        }
    }
}
