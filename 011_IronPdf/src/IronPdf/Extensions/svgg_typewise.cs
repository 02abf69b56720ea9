/*
 * Builds vector path data, keeps a shared case-insensitive table of name objects, and computes a
 * byte checksum and text sizes from font metrics. PathBuilder appends coordinates to a points list
 * and a type byte to a types list; MoveTo and LineTo always add one entry to each, and the arc,
 * curve and corner methods pass their control and end coordinates on to ybcywl.
 * RegisteredName.GetOrCreate goes through NameRegistry.Find and then NameRegistry.Register, so
 * callers asking for the same name share one object. FontHelper's static methods share no state
 * with the other classes.
 */
namespace IronPdf.Extensions
{
    internal partial class PathBuilder
    {
        private const byte TypeBezier = 3;
        private const byte TypeCloseSubpath = 128;
        private const byte TypeLine = 1;
        private const byte TypeMask = 7;
        private const byte TypeStart = 0;
        private jydawo state;
        /// <summary>
        /// MoveTo and LineTo append here and to types together, so the i-th type byte describes the
        /// i-th point in what they add.
        /// </summary>
        private readonly System.Collections.Generic.List<jydayw> points = new System.Collections.Generic.List<jydayw>();
        private readonly System.Collections.Generic.List<byte> types = new System.Collections.Generic.List<byte>();
        public PathBuilder()
        {
        }
        /// <summary>
        /// New list instances are created, so appending to either builder later leaves the other's
        /// lists unchanged; the state field is not copied.
        /// </summary>
        public PathBuilder(PathBuilder source)
        {
            points = new System.Collections.Generic.List<jydayw>((System.Collections.Generic.IEnumerable<jydayw>)source.points);
            types = new System.Collections.Generic.List<byte>((System.Collections.Generic.IEnumerable<byte>)source.types);
        }
        /// <summary>
        /// Turns one cardinal-spline span from start to end into control points for ybcywl. The
        /// first control moves from start along (end - previous) scaled by tension; the second
        /// moves back from end along (next - start). Example with tension 0.5, previous = start =
        /// (0,0) and end = next = (4,0): control1 = (0 + 0.5*4, 0) = (2,0), control2 = (4 - 0.5*4,
        /// 0) = (2,0), end (4,0).
        /// </summary>
        private void AddCardinalSegment(jydayw previous, jydayw start, jydayw end, jydayw next, double tension)
        {
            ybcywl(start.avtows + tension * (end.avtows - previous.avtows), start.avtowt + tension * (end.avtowt - previous.avtowt), end.avtows - tension * (next.avtows - start.avtows), end.avtowt - tension * (next.avtowt - start.avtowt), end.avtows, end.avtowt, jydelg.pobmof(0) != 0);
        }
        private jydawo State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// jydaxh.mubbgc turns the arc into a list whose first entry is joined to the path with
        /// LineTo. Each later group of entries then supplies two controls and an end point for
        /// ybcywl.
        /// </summary>
        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            jydays mode = jydays.ppxseg;
            System.Collections.Generic.List<jydayw> arcPoints = jydaxh.mubbgc(x, y, width, height, startAngle, sweepAngle, (jydawl)jydelg.pobmof(0), ref mode);
            int count = arcPoints.Count;
            jydayw first = arcPoints[jydelg.pobmof(0)];
            LineTo(first.avtows, first.avtowt);
            // Each pass reads the entry at index and the two entries after it, then moves index
            // past all three.
            for (int index = jydelg.pobmof(1); index < count; index += jydelg.pobmof(3))
            {
                jydayw control1 = arcPoints[index];
                jydayw control2 = arcPoints[index + jydelg.pobmof(1)];
                jydayw end = arcPoints[index + jydelg.pobmof(2)];
                ybcywl(control1.avtows, control1.avtowt, control2.avtows, control2.avtowt, end.avtows, end.avtowt, jydelg.pobmof(0) != 0);
            }
        }
        /// <summary>
        /// Works like the other AddArc overload, except that the arc is given by start and end
        /// points, radius, rotation and flags instead of a bounding box and angles.
        /// </summary>
        public void AddArc(jydayw start, jydayw end, jydayz radius, double rotation, bool largeArc, jydaxd sweep)
        {
            // The sweep value is reduced to a bool by comparing it with jydelg.pobmof(1).
            System.Collections.Generic.List<jydayw> arcPoints = jydaxh.mubbgc(start, end, radius, rotation, largeArc, (int)sweep == jydelg.pobmof(1), (jydawl)jydelg.pobmof(0));
            int count = arcPoints.Count;
            jydayw first = arcPoints[jydelg.pobmof(0)];
            LineTo(first.avtows, first.avtowt);
            for (int index = jydelg.pobmof(1); index < count; index += jydelg.pobmof(3))
            {
                jydayw control1 = arcPoints[index];
                jydayw control2 = arcPoints[index + jydelg.pobmof(1)];
                jydayw last = arcPoints[index + jydelg.pobmof(2)];
                ybcywl(control1.avtows, control1.avtowt, control2.avtows, control2.avtowt, last.avtows, last.avtowt, jydelg.pobmof(0) != 0);
            }
        }
        /// <summary>
        /// Draws a smooth curve through every entry of curvePoints by chaining AddCardinalSegment
        /// spans. Each span uses its neighbours on both sides as previous and next.
        /// </summary>
        public void AddCurve(jydayw[] curvePoints, double tension)
        {
            int count = curvePoints.Length;
            // Arrays shorter than jydelg.pobmof(2) are rejected before anything is added to the
            // path.
            if (count < jydelg.pobmof(2))
                throw new System.ArgumentException(jydelf.pobmof(394779), jydelf.pobmof(394869));
            // The tension is scaled here, once, before any span uses it.
            tension /= jydelg.ayeg(174);
            LineTo(curvePoints[jydelg.pobmof(0)].avtows, curvePoints[jydelg.pobmof(0)].avtowt);
            // With exactly this count there are no outer neighbours, so each end point stands in
            // as its own neighbour.
            if (count == jydelg.pobmof(2))
            {
                AddCardinalSegment(curvePoints[jydelg.pobmof(0)], curvePoints[jydelg.pobmof(0)], curvePoints[jydelg.pobmof(1)], curvePoints[jydelg.pobmof(1)], tension);
                return;
            }
            // The first point is passed as both previous and start, so the tangent at the curve's
            // start comes from one side only.
            AddCardinalSegment(curvePoints[jydelg.pobmof(0)], curvePoints[jydelg.pobmof(0)], curvePoints[jydelg.pobmof(1)], curvePoints[jydelg.pobmof(2)], tension);
            for (int index = jydelg.pobmof(1); index < count - jydelg.pobmof(2); index += jydelg.pobmof(1))
            {
                AddCardinalSegment(curvePoints[index - jydelg.pobmof(1)], curvePoints[index], curvePoints[index + jydelg.pobmof(1)], curvePoints[index + jydelg.pobmof(2)], tension);
            }
            // The last point is passed as both end and next, which mirrors the treatment of the
            // first span.
            AddCardinalSegment(curvePoints[count - jydelg.pobmof(3)], curvePoints[count - jydelg.pobmof(2)], curvePoints[count - jydelg.pobmof(1)], curvePoints[count - jydelg.pobmof(1)], tension);
        }
        /// <summary>
        /// Adds a line point whose type byte can carry the jydelg.pobmof(64) marker bit. The marker
        /// makes the next two-argument LineTo start a new figure with MoveTo.
        /// </summary>
        public void LineTo(double x, double y, bool marked)
        {
            int count = points.Count;
            // When ctxfnq reports a match between the last point and the new one, nothing is added
            // to either list, so the two lists stay the same length.
            if (count > jydelg.pobmof(0) && points[points.Count - jydelg.pobmof(1)].ctxfnq(new jydayw(x, y)))
                return;
            points.Add(new jydayw(x, y));
            types.Add((byte)(jydelg.pobmof(1) | (marked ? jydelg.pobmof(64) : jydelg.pobmof(0))));
        }
        /// <summary>
        /// Starts a figure when the builder is empty or when the last type byte carries the marker
        /// bit set by the marked overload. Otherwise it adds an unmarked line point.
        /// </summary>
        public void LineTo(double x, double y)
        {
            int count = types.Count;
            if (count == 0 || (types[types.Count - jydelg.pobmof(1)] & jydelg.pobmof(64)) == jydelg.pobmof(64))
            {
                MoveTo(x, y);
                return;
            }
            LineTo(x, y, jydelg.pobmof(0) != 0);
        }
        public void MoveTo(double x, double y)
        {
            points.Add(new jydayw(x, y));
            types.Add((byte)jydelg.pobmof(0));
        }
        /// <summary>
        /// Adds one quarter-ellipse corner around (x, y) with radii radiusX and radiusY. The corner
        /// argument picks the quadrant, and clockwise picks the direction of travel.
        /// </summary>
        public void AddCorner(double x, double y, double radiusX, double radiusY, int corner, bool clockwise)
        {
            // Radii below jydelg.ayeg(17) throw jydalr before any point is computed.
            if (radiusX < jydelg.ayeg(17))
                throw new jydalr(jydelf.pobmof(394830));
            if (radiusY < jydelg.ayeg(17))
                throw new jydalr(jydelf.pobmof(394824));
            // Each offset is a fixed fraction of its radius and places the control points between
            // the axis point and the box corner.
            double offsetX = jydelg.ayeg(175) * radiusX;
            double offsetY = jydelg.ayeg(175) * radiusY;
            double x1, y1, x2, y2, x3, y3;
            // After the subtraction, case 0 works in the +x/-y quadrant, case 1 in -x/-y, case 2
            // in -x/+y and case 3 in +x/+y. Any other value throws.
            switch (corner - jydelg.pobmof(1))
            {
                case 0:
                    // In every case the counter-clockwise branch uses the clockwise branch's two
                    // control points in reverse order. It ends on the other axis: here clockwise
                    // ends at (x + radiusX, y), and counter-clockwise ends at (x, y - radiusY).
                    if (clockwise)
                    {
                        x1 = x + offsetX;
                        y1 = y - radiusY;
                        x2 = x + radiusX;
                        y2 = y - offsetY;
                        x3 = x + radiusX;
                        y3 = y;
                    }
                    else
                    {
                        x1 = x + radiusX;
                        y1 = y - offsetY;
                        x2 = x + offsetX;
                        y2 = y - radiusY;
                        x3 = x;
                        y3 = y - radiusY;
                    }
                    break;
                case 1:
                    if (clockwise)
                    {
                        x1 = x - radiusX;
                        y1 = y - offsetY;
                        x2 = x - offsetX;
                        y2 = y - radiusY;
                        x3 = x;
                        y3 = y - radiusY;
                    }
                    else
                    {
                        x1 = x - offsetX;
                        y1 = y - radiusY;
                        x2 = x - radiusX;
                        y2 = y - offsetY;
                        x3 = x - radiusX;
                        y3 = y;
                    }
                    break;
                case 2:
                    if (clockwise)
                    {
                        x1 = x - offsetX;
                        y1 = y + radiusY;
                        x2 = x - radiusX;
                        y2 = y + offsetY;
                        x3 = x - radiusX;
                        y3 = y;
                    }
                    else
                    {
                        x1 = x - radiusX;
                        y1 = y + offsetY;
                        x2 = x - offsetX;
                        y2 = y + radiusY;
                        x3 = x;
                        y3 = y + radiusY;
                    }
                    break;
                case 3:
                    if (clockwise)
                    {
                        x1 = x + radiusX;
                        y1 = y + offsetY;
                        x2 = x + offsetX;
                        y2 = y + radiusY;
                        x3 = x;
                        y3 = y + radiusY;
                    }
                    else
                    {
                        x1 = x + offsetX;
                        y1 = y + radiusY;
                        x2 = x + radiusX;
                        y2 = y + offsetY;
                        x3 = x + radiusX;
                        y3 = y;
                    }
                    break;
                default:
                    throw new jydalr(jydelf.pobmof(394817));
            }
            ybcywl(x1, y1, x2, y2, x3, y3, jydelg.pobmof(0) != 0);
        }
        /// <summary>
        /// ToArray returns a new array on each call, so callers cannot change the builder's lists
        /// through it.
        /// </summary>
        public jydayw[] PathPoints => points.ToArray();
        public byte[] PathTypes => types.ToArray();
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds one shared dictionary of RegisteredName objects keyed by name. Every public access is
    /// bracketed by jydaul.hyehsv and, in a finally block, jydaul.hyehsx.
    /// </summary>
    internal sealed class NameRegistry
    {
        private static volatile NameRegistry instance;
        private readonly System.Collections.Generic.Dictionary<string, RegisteredName> entries;
        /// <summary>
        /// OrdinalIgnoreCase makes names that differ only in letter case share a single entry.
        /// </summary>
        private NameRegistry() => entries = new System.Collections.Generic.Dictionary<string, RegisteredName>((System.Collections.Generic.IEqualityComparer<string>)System.StringComparer.OrdinalIgnoreCase);
        private static NameRegistry Instance
        {
            get
            {
                // The volatile field is tested again after jydaul.hyehsv, so an instance created
                // before that call is kept rather than replaced. The finally block runs hyehsx
                // even if construction throws.
                if (instance == null) { try { jydaul.hyehsv(); if (instance == null) instance = new NameRegistry(); } finally { jydaul.hyehsx(); } } return instance;
            }
        }
        /// <summary>
        /// Lists every registered name with its DebuggerDisplay text, sorted case-insensitively so
        /// the output order does not depend on dictionary order.
        /// </summary>
        internal static string Describe()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(jydelf.pobmof(394840));
            System.Collections.Generic.Dictionary<string, RegisteredName>.KeyCollection keys = Instance.entries.Keys;
            string[] names = new string[keys.Count];
            keys.CopyTo(names, jydelg.pobmof(0));
            System.Array.Sort<string>(names, (System.Collections.Generic.IComparer<string>)System.StringComparer.OrdinalIgnoreCase);
            builder.Append(jydelf.pobmof(393633));
            for (int index = jydelg.pobmof(0); index < names.Length; index += jydelg.pobmof(1))
            {
                string name = names[index];
                // Only some slots of this array are filled; string.Concat treats the null slots as
                // empty strings.
                string[] parts = new string[jydelg.pobmof(26)];
                parts[jydelg.pobmof(0)] = jydelf.pobmof(393611);
                parts[jydelg.pobmof(1)] = name;
                parts[jydelg.pobmof(2)] = jydelf.pobmof(393608);
                parts[jydelg.pobmof(3)] = Instance.entries[name].DebuggerDisplay;
                parts[jydelg.pobmof(13)] = jydelf.pobmof(393605);
                builder.Append(string.Concat(parts));
            }
            builder.Append(jydelf.pobmof(393605));
            return builder.ToString();
        }
        /// <summary>
        /// The first registration of a name wins. For example, after registering "Arial",
        /// registering "ARIAL" returns the existing "Arial" object and leaves the dictionary
        /// unchanged.
        /// </summary>
        public static RegisteredName Register(RegisteredName entry)
        {
            try
            {
                jydaul.hyehsv();
                RegisteredName existing;
                if (Instance.entries.TryGetValue(entry.Name, out existing))
                    return existing;
                Instance.entries.Add(entry.Name, entry);
                return entry;
            }
            finally { jydaul.hyehsx(); }
        }
        /// <summary>
        /// Returns null when no entry matches, because TryGetValue sets the out value to its
        /// default.
        /// </summary>
        public static RegisteredName Find(string name)
        {
            try { jydaul.hyehsv(); RegisteredName entry; Instance.entries.TryGetValue(name, out entry); return entry; } finally { jydaul.hyehsx(); }
        }
    }
}
namespace IronPdf.Extensions
{
    /// <summary>
    /// The name and originalName fields hold the same value; the flag argument is not stored.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("{DebuggerDisplay}")] internal class RegisteredName
    {
        private readonly string name;
        private readonly string originalName;
        private RegisteredName(string value, bool flag) => originalName = name = value;
        /// <summary>
        /// Returns the registered object when Find sees the name. Otherwise it registers a new one
        /// and returns whatever Register hands back, which is the earlier entry if the name was
        /// added between the two calls.
        /// </summary>
        internal static RegisteredName GetOrCreate(string value, bool flag)
        {
            try
            {
                jydaul.hyehsv();
                RegisteredName result = NameRegistry.Find(value);
                if (result == null)
                {
                    result = new RegisteredName(value, flag);
                    result = NameRegistry.Register(result);
                }
                return result;
            }
            finally { jydaul.hyehsx(); }
        }
        internal string DebuggerDisplay => string.Format((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, jydelf.pobmof(393603), (object)Name);
        public string Name => name;
        public string OriginalName => originalName;
    }
}
namespace IronPdf.Extensions
{
    internal static class FontHelper
    {
        /// <summary>
        /// Builds a 64-bit value from two running byte sums and the data length. A null array
        /// throws, and an empty array skips the loop, so the result is just the length, 0.
        /// </summary>
        public static ulong ComputeChecksum(byte[] data)
        {
            if (data == null) throw new System.ArgumentNullException(jydelf.pobmof(393616));
            uint sum = (uint)jydelg.pobmof(0);
            uint runningSum = (uint)jydelg.pobmof(0);
            int position = jydelg.pobmof(0);
            int remaining = data.Length;
            while (remaining > jydelg.pobmof(0))
            {
                int blockLength = jydelg.pobmof(1895);
                if (blockLength > remaining) blockLength = remaining;
                remaining -= blockLength;
                // Each byte is added to sum, and the new sum is added to runningSum. For data {1,
                // 2} that gives sum 3 and runningSum 1 + 3 = 4, before the modulo step.
                while ((blockLength -= jydelg.pobmof(1)) >= jydelg.pobmof(0))
                {
                    sum += data[position];
                    position += jydelg.pobmof(1);
                    runningSum += sum;
                }
                // Reducing both sums after each block keeps them from growing without bound across
                // long inputs.
                sum %= (uint)jydelg.pobmof(166);
                runningSum %= (uint)jydelg.pobmof(166);
            }
            // runningSum goes in the high bits and sum in the low bits. The combined value is then
            // shifted again to make room for the length.
            ulong combined = (ulong)runningSum << jydelg.pobmof(35) | sum;
            ulong length = (ulong)data.Length;
            return combined << jydelg.pobmof(36) | length;
        }
        /// <summary>
        /// Sets the jydelg.pobmof(1) bit for firstFlag and the jydelg.pobmof(2) bit for secondFlag;
        /// with both false the result is jydelg.pobmof(0).
        /// </summary>
        public static jydawp CreateFlags(bool firstFlag, bool secondFlag) => (jydawp)(((!firstFlag ? 0 : 1) != 0 ? jydelg.pobmof(1) : jydelg.pobmof(0)) | ((!secondFlag ? 0 : 1) != 0 ? jydelg.pobmof(2) : jydelg.pobmof(0)));
        /// <summary>
        /// When jydauo.jdnrwg yields no jydave for the font, it returns a default size without
        /// reading text, so a null text does not fail on that path.
        /// </summary>
        public static jydayz MeasureText(string text, jydaya font, jydazb options)
        {
            jydayz size = default(jydayz);
            jydave metrics = (object)jydauo.jdnrwg(font) as jydave;
            if (metrics == null)
                return size;
            // Both dimensions scale metric units by font.efbbvm divided by metrics.ngcaww.
            size.crhjul = (((jydauz)metrics).ngcawl + ((jydauz)metrics).ngcawn) * font.efbbvm / metrics.ngcaww;
            bool applyMask = metrics.mxwsom.mvbjpa.stgyol;
            int length = text.Length;
            int width = jydelg.pobmof(0);
            for (int index = jydelg.pobmof(0); index < length; index += jydelg.pobmof(1))
            {
                char character = text[index];
                // Characters below this threshold add no width, but they still count in the length
                // used for the adjustment at the end.
                if (character >= jydelg.pobmof(36))
                {
                    if (applyMask)
                        character = (char)(character | metrics.mxwsom.mvbjpj.stgyrw & jydelg.pobmof(174));
                    int glyph = metrics.tkkigz(character);
                    width += metrics.tkkiha(glyph);
                }
            }
            size.crhjum = width * font.efbbvm / metrics.ngcaww;
            // When this bit is set, every character, including the skipped ones, adds a fixed
            // share of font.efbbvm to the width.
            if (((int)font.efbbvm.bhsxym & jydelg.pobmof(1)) == jydelg.pobmof(1))
                size.crhjum += length * font.efbbvm * jydelg.ayeg(176);
            return size;
        }
    }
}
