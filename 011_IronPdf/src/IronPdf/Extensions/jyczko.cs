/*
 * Writes named, typed properties to a stream, plus an element that pairs a named header with an
 * embedded jyczim. Each public jyczko constructor stores a name and a value and fixes a kind code
 * from jydelg.pobmof. yvufco then emits delimiter fragments from jyczie, encoded strings from
 * jyczfl.avfd and the name, and then the value in the form its kind selects. jyczkp splits its
 * output into a header override, which writes a prefix and its name, and a body override, which
 * hands off to the jyczim built in its constructor.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczko : jyczid
    {
        private const int KindArray = 5;
        private const int KindBoolean = 2;
        private const int KindColor = 4;
        private const int KindDouble = 3;
        private const int KindNested = 6;
        private const int KindInteger = 1;

        public const string tawxuc = "adjustValue";
        public const string tawxud = "fillColor";
        public const string tawxue = "fFlipH";
        public const string tawxuf = "fFlipV";
        public const string tawxug = "geoBottom";
        public const string tawxuh = "geoLeft";
        public const string tawxui = "geoRight";
        public const string tawxuj = "geoTop";
        public const string tawxuk = "pib";
        public const string tawxul = "fLayoutInCell";
        public const string tawxum = "lineColor";
        public const string tawxun = "pVerticies";

        private readonly int _kind;

        private readonly object _value;

        /// <summary>
        /// Every constructor overwrites this initial value.
        /// </summary>
        private readonly string _name = string.Empty;

        /// <summary>
        /// Private constructor
        /// </summary>
        private jyczko(string name, object value)
        {
            _name = name;
            _value = value;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, long value)
        {
            _name = name;
            _value = value;
            // The kind code comes from jydelg.pobmof, and yvufco subtracts jydelg.pobmof(1) from
            // it to choose how the value is written.
            _kind = jydelg.pobmof(1);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, double value)
        {
            _name = name;
            _value = value;
            _kind = jydelg.pobmof(3);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, bool value)
        {
            _name = name;
            _value = value;
            _kind = jydelg.pobmof(2);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, jyczfe value)
        {
            _name = name;
            _value = value;
            _kind = jydelg.pobmof(13);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, int[] value)
        {
            _name = name;
            _value = value;
            // int[] and Point[] share this kind code. yvufco therefore tells them apart by testing
            // the runtime type of _value.
            _kind = jydelg.pobmof(26);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, System.Drawing.Point[] value)
        {
            _name = name;
            _value = value;
            _kind = jydelg.pobmof(26);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczko(string name, jyczfy value)
        {
            _name = name;
            _value = value;
            _kind = jydelg.pobmof(32);
        }

        /// <summary>
        /// Gets the name property.
        /// </summary>
        public string kgdxaw() => _name;

        /// <summary>
        /// Writes the property in a fixed order: opening and label fragments, the name, a further
        /// label, the kind-specific value, then closing fragments. Outside the value there are
        /// three jyczie.opiaev writes and three jyczie.opiaes writes, so the closing writes at the
        /// end of the method balance the openings.
        /// </summary>
        public override void yvufco(System.IO.Stream stream)
        {
            byte[] bytes;
            stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
            bytes = jyczfl.avfd(jydelf.pobmof(278699));
            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
            stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
            bytes = jyczfl.avfd(jydelf.pobmof(278703));
            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
            stream.Write(jyczie.opiaeu, jydelg.pobmof(0), jyczie.opiaeu.Length);
            bytes = jyczfl.avfd(_name);
            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
            stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
            stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
            bytes = jyczfl.avfd(jydelf.pobmof(278867));
            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
            stream.Write(jyczie.opiaeu, jydelg.pobmof(0), jyczie.opiaeu.Length);

            // A kind that matches no case writes no value, but the closing fragments after the
            // switch are still written.
            int kind = _kind;
            switch (kind - jydelg.pobmof(1))
            {
                // Integers and doubles go through ToString with the invariant culture's number
                // format.
                case 0:
                case 2:
                    bytes = jyczfl.avfd(System.Convert.ToString(_value, System.Globalization.CultureInfo.InvariantCulture));
                    stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                    break;
                case 1:
                    bytes = jyczfl.avfd((bool)_value ? jydelf.pobmof(278695) : jydelf.pobmof(278693));
                    stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                    break;
                case 3:
                    jyczfe color = (jyczfe)_value;
                    // The three colour components are combined into one integer by OR and two
                    // shifts, and yhenbm writes that integer as a single value rather than three.
                    bytes = yhenbm(color.bybiiz | color.bybiiy << jydelg.pobmof(4) | color.bybiix << jydelg.pobmof(35));
                    stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                    break;
                case 4:
                    // Writes a header string, the element count, and a separator, then the
                    // elements with separators only between them. For {7, 8} the order is: header,
                    // yhenbm(2), separator, yhenbm(7), separator, yhenbm(8). An empty array still
                    // writes the header, the count and one separator.
                    if (_value is int[])
                    {
                        int[] numbers = (int[])_value;
                        bytes = jyczfl.avfd(jydelf.pobmof(278691));
                        stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                        bytes = yhenbm(numbers.Length);
                        stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                        stream.Write(jyczie.opiaet, jydelg.pobmof(0), jyczie.opiaet.Length);
                        for (int index = jydelg.pobmof(0); index < numbers.Length; index += jydelg.pobmof(1))
                        {
                            bytes = yhenbm(numbers[index]);
                            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                            if (index < numbers.Length - jydelg.pobmof(1))
                            {
                                stream.Write(jyczie.opiaet, jydelg.pobmof(0), jyczie.opiaet.Length);
                            }
                        }
                    }
                    else if (_value is System.Drawing.Point[])
                    {
                        System.Drawing.Point[] points = (System.Drawing.Point[])_value;
                        bytes = jyczfl.avfd(jydelf.pobmof(278688));
                        stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                        bytes = yhenbm(points.Length);
                        stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                        stream.Write(jyczie.opiaet, jydelg.pobmof(0), jyczie.opiaet.Length);
                        for (int index = jydelg.pobmof(0); index < points.Length; index += jydelg.pobmof(1))
                        {
                            bytes = jyczfl.avfd(jydelf.pobmof(278717));
                            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                            bytes = yhenbm(points[index].X);
                            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                            bytes = jyczfl.avfd(jydelf.pobmof(278715));
                            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                            bytes = yhenbm(points[index].Y);
                            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                            bytes = jyczfl.avfd(jydelf.pobmof(278713));
                            stream.Write(bytes, jydelg.pobmof(0), bytes.Length);
                            if (index < points.Length - jydelg.pobmof(1))
                            {
                                stream.Write(jyczie.opiaet, jydelg.pobmof(0), jyczie.opiaet.Length);
                            }
                        }
                    }

                    // If _value is neither int[] nor Point[], nothing is written for the value.
                    break;
                case 5:
                    // The nested jyczfy is wrapped in a jyczkl built with tawxrk and written
                    // recursively between its own opening and closing fragments. vjkooj receives
                    // the bool that jydelg.pobmof(1) != 0 produces.
                    jyczkl nested = new jyczkl(tawxrk, (jyczfy)_value);
                    nested.vjkooj(jydelg.pobmof(1) != 0);
                    stream.Write(jyczie.opiaev, jydelg.pobmof(0), jyczie.opiaev.Length);
                    nested.yvufco(stream);
                    stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
                    break;
            }

            // These two closings pair with the two opiaev writes still open before the value.
            stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
            stream.Write(jyczie.opiaes, jydelg.pobmof(0), jyczie.opiaes.Length);
        }
    }

    internal class jyczkp : jyczkq
    {
        /// <summary>
        /// Static, so the prefix is encoded once and shared by every jyczkp instance.
        /// </summary>
        private static readonly byte[] _prefix = jyczfl.avfd(jydelf.pobmof(278711));

        private readonly jyczim _image;

        private readonly string _name;

        /// <summary>
        /// Constructor
        /// </summary>
        public jyczkp(jyczkw owner, jyczfb source) : base(owner)
        {
            _name = string.Empty;
            _name = source.gweayp;
            // The image is built from the same owner and source as this element, and the body
            // override writes it.
            _image = new jyczim(owner, source);
        }

        /// <summary>
        /// Header: the cached prefix, the base class's tawxve bytes, then the name written through
        /// tawxvo.udlilp. Both bool flags passed to udlilp come from jydelg.pobmof(1) != 0.
        /// </summary>
        protected override void xxgcxm(System.IO.Stream stream)
        {
            stream.Write(_prefix, jydelg.pobmof(0), _prefix.Length);
            stream.Write(jyczkq.tawxve, jydelg.pobmof(0), jyczkq.tawxve.Length);
            tawxvo.udlilp(stream, _name, jydelg.pobmof(1) != 0, jydelg.pobmof(1) != 0);
        }

        /// <summary>
        /// The body is entirely the embedded image's own serialization.
        /// </summary>
        protected override void xxgcxn(System.IO.Stream stream) => _image.yvufco(stream);
    }
}
