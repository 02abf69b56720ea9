/*
 * Serializes named shape properties and shapes into a byte stream. ShapeProperty keeps a name and
 * a value whose type tag is set by the constructor overload. Its yufoxk writes framing bytes, then
 * the name, then a value encoding chosen by that tag. ShapeBase holds the document, a properties
 * object built from the document and the settings, and boolean flags that pick which optional byte
 * blocks its private writers emit. Subclasses supply WriteHeader and WriteBody: EmbeddedShape
 * forwards its body to a content object built from a source, and BasicShape writes a fixed header
 * and an empty body.
 */
using System.Drawing;
using System.IO;
namespace IronPdf.Extensions {
    /// <summary>
    /// One named shape property with a single value. Each public constructor pairs a value type
    /// with a tag in propertyType, and yufoxk switches on that tag to pick how the value is
    /// written.
    /// </summary>
    internal sealed class ShapeProperty : ctcqpq {
        private const int TypeArray = 5;
        private const int TypeBoolean = 2;
        private const int TypeColor = 4;
        private const int TypeDouble = 3;
        private const int TypeNested = 6;
        private const int TypeInteger = 1;
        public const string AdjustValue = "adjustValue";
        public const string FillColor = "fillColor";
        public const string FlipHorizontal = "fFlipH";
        public const string FlipVertical = "fFlipV";
        public const string GeoBottom = "geoBottom";
        public const string GeoLeft = "geoLeft";
        public const string GeoRight = "geoRight";
        public const string GeoTop = "geoTop";
        public const string Picture = "pib";
        public const string LayoutInCell = "fLayoutInCell";
        public const string LineColor = "lineColor";
        public const string Vertices = "pVerticies";
        /// <summary>
        /// Type tag set by each public constructor. The private constructor leaves it at its
        /// default of zero.
        /// </summary>
        private readonly int propertyType;
        private readonly object propertyValue;
        private readonly string propertyName = string.Empty;
        /// <summary>
        /// Sets only the name and the value, so propertyType keeps its default of zero.
        /// </summary>
        private ShapeProperty(string name, object value)
        {
            propertyName = name;
            propertyValue = value;
        }
        /// <summary>
        /// Stores the value as a long; the long and double tags both go through invariant-culture
        /// text in yufoxk.
        /// </summary>
        public ShapeProperty(string name, long value)
        {
            propertyName = name;
            propertyType = ctcrst.rxbajm(1);
            propertyValue = value;
        }
        public ShapeProperty(string name, double value)
        {
            propertyName = name;
            propertyValue = value;
            propertyType = ctcrst.rxbajm(6);
        }
        public ShapeProperty(string name, bool value)
        {
            propertyName = name;
            propertyValue = value;
            propertyType = ctcrst.rxbajm(5);
        }
        /// <summary>
        /// The colour case in yufoxk casts the value back to ctcqmr, so this overload must set that
        /// case's tag.
        /// </summary>
        public ShapeProperty(string name, ctcqmr value)
        {
            propertyName = name;
            propertyType = ctcrst.rxbajm(2);
            propertyValue = value;
        }
        /// <summary>
        /// Shares its tag with the Point[] overload; yufoxk then tells the two apart by the value's
        /// runtime type.
        /// </summary>
        public ShapeProperty(string name, int[] value)
        {
            propertyName = name;
            propertyType = ctcrst.rxbajm(28);
            propertyValue = value;
        }
        public ShapeProperty(string name, System.Drawing.Point[] value)
        {
            propertyName = name;
            propertyValue = value;
            propertyType = ctcrst.rxbajm(28);
        }
        /// <summary>
        /// The nested case in yufoxk casts the value to ctcqnl and writes it through a ctcqry
        /// writer.
        /// </summary>
        public ShapeProperty(string name, ctcqnl value)
        {
            propertyName = name;
            propertyType = ctcrst.rxbajm(34);
            propertyValue = value;
        }
        public string GetName()
        {
            return propertyName;
        }
        /// <summary>
        /// Each mwyyuo written here is matched by one mwyyul: three opens before the value and
        /// three closes, two of them at the end, with an extra pair around a nested value. Adding
        /// or removing an open means changing a close to match.
        /// </summary>
        public override void yufoxk(Stream output)
        {
            byte[] buffer;
            output.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
            buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 59837));
            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
            output.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
            buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 60036));
            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
            output.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
            buffer = ctcqmy.ybh(propertyName);
            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
            output.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
            output.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
            buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 57413));
            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
            output.Write(ctcqpr.mwyyun, ctcrst.rxbajm(0), ctcqpr.mwyyun.Length);
            // The tag is shifted down by rxbajm(1) before matching. Each case casts propertyValue
            // to the type its constructor stored, so a value that does not match its tag throws
            // InvalidCastException.
            switch (propertyType - ctcrst.rxbajm(1)) {
                case 0:
                case 2:
                    // Invariant culture keeps the text the same on any machine: a double 1.5 is
                    // written as "1.5", never "1,5". The long and double values share this path.
                    buffer = ctcqmy.ybh(System.Convert.ToString(propertyValue, System.Globalization.CultureInfo.InvariantCulture));
                    output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                    break;
                case 1:
                    if ((bool)propertyValue) {
                        buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 57452));
                    } else {
                        buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 57632));
                    }
                    output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                    break;
                case 3:
                    ctcqmr color = (ctcqmr)propertyValue;
                    // Packs the three colour components into one integer by OR-ing the shifted
                    // fields, then encodes it with nyraxm.
                    buffer = nyraxm(color.efaqqp | color.efaqqo << ctcrst.rxbajm(7) | color.efaqqn << ctcrst.rxbajm(37));
                    output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                    break;
                case 4:
                    // int[] and Point[] share this case, so the branch goes by runtime type. A
                    // value of any other type writes nothing here, but the closing bytes after the
                    // switch are still written.
                    if (propertyValue is int[]) {
                        int[] values = (int[])propertyValue;
                        buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 63287));
                        output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                        // The element count comes first, then a separator. For {4, 7, 9} the
                        // output is count 3, separator, 4, separator, 7, separator, 9. An empty
                        // array writes only the count and one separator.
                        buffer = nyraxm(values.Length);
                        output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                        output.Write(ctcqpr.mwyyum, ctcrst.rxbajm(0), ctcqpr.mwyyum.Length);
                        for (int index = ctcrst.rxbajm(0); index < values.Length; index += ctcrst.rxbajm(1)) {
                            buffer = nyraxm(values[index]);
                            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                            // Skips the separator after the last element, so no separator trails
                            // the list.
                            if (index < values.Length - ctcrst.rxbajm(1)) {
                                output.Write(ctcqpr.mwyyum, ctcrst.rxbajm(0), ctcqpr.mwyyum.Length);
                            }
                        }
                    } else if (propertyValue is System.Drawing.Point[]) {
                        System.Drawing.Point[] points = (System.Drawing.Point[])propertyValue;
                        buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 61756));
                        output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                        buffer = nyraxm(points.Length);
                        output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                        output.Write(ctcqpr.mwyyum, ctcrst.rxbajm(0), ctcqpr.mwyyum.Length);
                        // Each point is written as a prefix string, X, a middle string and Y, then
                        // a closing string. Points are separated the same way as the integer list.
                        for (int index = ctcrst.rxbajm(0); index < points.Length; index += ctcrst.rxbajm(1)) {
                            buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 61455));
                            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                            buffer = nyraxm(points[index].X);
                            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                            buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 61719));
                            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                            buffer = nyraxm(points[index].Y);
                            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                            buffer = ctcqmy.ybh(ctcrsw.rxbajm("", 61814));
                            output.Write(buffer, ctcrst.rxbajm(0), buffer.Length);
                            if (index < points.Length - ctcrst.rxbajm(1)) {
                                output.Write(ctcqpr.mwyyum, ctcrst.rxbajm(0), ctcqpr.mwyyum.Length);
                            }
                        }
                    }
                    break;
                case 5:
                    ctcqnl nested = (ctcqnl)propertyValue;
                    // The nested value is written by its own ctcqry writer, built from the
                    // inherited bsmqbs. Its output is wrapped in its own mwyyuo and mwyyul pair.
                    ctcqry writer = new ctcqry(bsmqbs, nested);
                    writer.ttgsfl(ctcrst.rxbajm(1) != 0);
                    output.Write(ctcqpr.mwyyuo, ctcrst.rxbajm(0), ctcqpr.mwyyuo.Length);
                    writer.yufoxk(output);
                    output.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
                    break;
            }
            // These two closes match the opens written before the name and before the value.
            output.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
            output.Write(ctcqpr.mwyyul, ctcrst.rxbajm(0), ctcqpr.mwyyul.Length);
        }
    }
    internal sealed partial class EmbeddedShape : ShapeBase {
        private static readonly byte[] HeaderBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 63177));
        private readonly ctcqpz content;
        private readonly string name = string.Empty;
        /// <summary>
        /// source is cast to ctcqod, so a source that is not a ctcqod throws InvalidCastException.
        /// The name is read from source.othfis.
        /// </summary>
        public EmbeddedShape(ctcqsj document, ctcqmo source) : base(document)
        {
            name = source.othfis;
            content = new ctcqpz(document, (ctcqod)source);
        }
        /// <summary>
        /// The whole body comes from the content object.
        /// </summary>
        protected override void WriteBody(Stream output)
        {
            content.yufoxk(output);
        }
    }
    /// <summary>
    /// Common base for shapes. It owns the document reference, a properties object derived from the
    /// document and the settings, and seven option flags that choose which optional blocks the
    /// private writers emit.
    /// </summary>
    internal abstract class ShapeBase : ctcqmv , ctcqpo, ctcqnr {
        public const double DefaultSpacing = 20;
        private static readonly byte[] OptionalCloseBytes;
        private static readonly byte[] OptionsPrefixBytes;
        private static readonly byte[] OptionBBytes;
        private static readonly byte[] OptionCBytes;
        private static readonly byte[] ExtraBytes;
        private static readonly byte[] OptionDBytes;
        private static readonly byte[] OptionEBytes;
        private static readonly byte[] OpeningBytes;
        public static readonly byte[] GroupEndBytes;
        public static readonly byte[] AuxiliaryBytes;
        public static readonly byte[] MarkerBytes;
        public static readonly byte[] ShapeStartBytes;
        private bool optionA;
        private bool optionB;
        private bool optionC;
        private bool optionD;
        private bool optionE;
        /// <summary>
        /// Rebuilt when the settings change and updated when the document changes, so it follows
        /// this shape's current document and settings.
        /// </summary>
        private ctcqqk properties;
        private bool optionF;
        private bool optionG;
        protected ctcqsj document;
        protected abstract void WriteHeader(Stream output);
        protected abstract void WriteBody(Stream output);
        /// <summary>
        /// Uses fresh default settings.
        /// </summary>
        protected ShapeBase(ctcqsj document) : this(document, new ctcqnb())
        {
        }
        protected ShapeBase(ctcqsj document, ctcqnb settings) : base(string.Empty, settings)
        {
            this.document = document;
            // The properties object takes the same document and settings as the shape. A null
            // document is passed on unchanged and can be replaced later through vjvkrw.
            properties = new ctcqqk(this.document, settings);
        }
        /// <summary>
        /// Writes the shape start and the options prefix, then one block for each of options B, C,
        /// D and E that is set, always in that order.
        /// </summary>
        private void WriteOptions(Stream output)
        {
            output.Write(ShapeStartBytes, ctcrst.rxbajm(0), ShapeStartBytes.Length);
            output.Write(OptionsPrefixBytes, ctcrst.rxbajm(0), OptionsPrefixBytes.Length);
            if (optionB) {
                output.Write(OptionBBytes, ctcrst.rxbajm(0), OptionBBytes.Length);
            }
            if (optionC) {
                output.Write(OptionCBytes, ctcrst.rxbajm(0), OptionCBytes.Length);
            }
            if (optionD) {
                output.Write(OptionDBytes, ctcrst.rxbajm(0), OptionDBytes.Length);
            }
            if (optionE) {
                output.Write(OptionEBytes, ctcrst.rxbajm(0), OptionEBytes.Length);
            }
        }
        private void WriteEnd(Stream output)
        {
            output.Write(GroupEndBytes, ctcrst.rxbajm(0), GroupEndBytes.Length);
        }
        /// <summary>
        /// With option A set, a marker and the optional close block come before the group end;
        /// otherwise only the group end is written.
        /// </summary>
        private void WriteClosing(Stream output)
        {
            if (optionA) {
                output.Write(MarkerBytes, ctcrst.rxbajm(0), MarkerBytes.Length);
                output.Write(OptionalCloseBytes, ctcrst.rxbajm(0), OptionalCloseBytes.Length);
            }
            output.Write(GroupEndBytes, ctcrst.rxbajm(0), GroupEndBytes.Length);
        }
        private void WriteOpening(Stream output)
        {
            output.Write(ShapeStartBytes, ctcrst.rxbajm(0), ShapeStartBytes.Length);
            output.Write(OpeningBytes, ctcrst.rxbajm(0), OpeningBytes.Length);
            output.Write(MarkerBytes, ctcrst.rxbajm(0), MarkerBytes.Length);
        }
        /// <summary>
        /// Writes a marker and then the group end.
        /// </summary>
        private void WriteTerminator(Stream output)
        {
            output.Write(MarkerBytes, ctcrst.rxbajm(0), MarkerBytes.Length);
            output.Write(GroupEndBytes, ctcrst.rxbajm(0), GroupEndBytes.Length);
        }
        /// <summary>
        /// The result is a fixed expression, with no use of instance state.
        /// </summary>
        public override bool wmlbeo()
        {
            return ctcrst.rxbajm(0) != 0;
        }
        public bool IsOptionA()
        {
            return optionA;
        }
        public bool IsOptionB()
        {
            return optionB;
        }
        public bool IsOptionC()
        {
            return optionC;
        }
        public bool IsOptionD()
        {
            return optionD;
        }
        public bool IsOptionE()
        {
            return optionE;
        }
        public bool IsOptionF()
        {
            return optionF;
        }
        public bool IsOptionG()
        {
            return optionG;
        }
        public void SetOptionA(bool value)
        {
            optionA = value;
        }
        public void SetOptionB(bool value)
        {
            optionB = value;
        }
        public void SetOptionC(bool value)
        {
            optionC = value;
        }
        public void SetOptionD(bool value)
        {
            optionD = value;
        }
        public void SetOptionE(bool value)
        {
            optionE = value;
        }
        public void vjvkru(bool value)
        {
            optionF = value;
        }
        public void vjvkrv(bool value)
        {
            optionG = value;
        }
        /// <summary>
        /// Sets the document on this shape and on its properties object too, so the two keep the
        /// same document.
        /// </summary>
        public void vjvkrw(ctcqsj value)
        {
            document = value;
            properties.vjvkrw(document);
        }
        /// <summary>
        /// After the base stores the new settings, the properties object is rebuilt from the
        /// current document and those settings; the old properties object is dropped.
        /// </summary>
        public override ctcqnb uvhkdc {
            set {
                base.uvhkdc = value;
                properties = new ctcqqk(document, value);
            }
        }
    }
    /// <summary>
    /// A shape with a fixed header and no body content.
    /// </summary>
    internal sealed class BasicShape : ShapeBase {
        private static readonly byte[] HeaderBytes = ctcqmy.ybh(ctcrsw.rxbajm("", 58737));
        /// <summary>
        /// Builds a shape with a null document; the document can be set later through vjvkrw.
        /// </summary>
        public BasicShape() : base((ctcqsj)null)
        {
        }
        public BasicShape(ctcqnb settings) : base((ctcqsj)null, settings)
        {
        }
        public BasicShape(ctcqsj document) : base(document)
        {
        }
        public BasicShape(ctcqsj document, ctcqnb settings) : base(document, settings)
        {
        }
        protected override void WriteHeader(Stream output)
        {
            output.Write(HeaderBytes, ctcrst.rxbajm(0), HeaderBytes.Length);
        }
        /// <summary>
        /// Writes nothing, so this shape adds only its header.
        /// </summary>
        protected override void WriteBody(Stream output)
        {
        }
    }
}
