/*
 * PathBuilder records a drawing path as two parallel lists, one point and one type byte per entry.
 * MoveTo starts a figure, LineTo and AddLinePoint add line points, and arcs, smooth curves and
 * rounded corners all turn into AddBezier calls. A close mark is OR'd into the last type byte of a
 * figure, and LineTo reads it to decide whether the next point opens a new figure. NameRegistry is
 * a lazily created singleton that maps names to RegisteredName objects, ignoring case.
 * RegisteredName.GetOrCreate searches it and registers only on a miss; registry work runs between
 * ofottu.sllyaw and ofottu.sllyay, with the latter in a finally block.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
namespace IronPdf.Extensions
{
    internal class PathBuilder
    {
        private const byte BezierType = 3;
        private const byte CloseSubpathFlag = 128;
        private const byte LineType = 1;
        private const byte TypeMask = 7;
        private const byte StartType = 0;
        private int flags;
        /// <summary>
        /// Kept index-aligned with types: entry i of points has its kind and close mark in entry i
        /// of types, and every append method adds to both lists together.
        /// </summary>
        private readonly System.Collections.Generic.List<ofotxk> points = new System.Collections.Generic.List<ofotxk>();
        private readonly System.Collections.Generic.List<byte> types = new System.Collections.Generic.List<byte>();
        public PathBuilder()
        {
        }
        /// <summary>
        /// Only points and types are copied, so the new builder's flags field starts at its default
        /// value.
        /// </summary>
        public PathBuilder(PathBuilder other)
        {
            points = new System.Collections.Generic.List<ofotxk>(other.points);
            types = new System.Collections.Generic.List<byte>(other.types);
        }
        /// <summary>
        /// Converts one smooth-curve span into a cubic Bezier. The first control is start +
        /// tension*(end - previous), and the second is end - tension*(next - start). For example,
        /// previous=start=(0,0), end=next=(3,0) and tension 0.25 give controls (0.75,0) and
        /// (2.25,0).
        /// </summary>
        private void AddCurveSegment(ofotxk previous, ofotxk start, ofotxk end, ofotxk next, double tension) =>
            AddBezier(start.deyxnu + tension * (end.deyxnu - previous.deyxnu), start.deyxnv + tension * (end.deyxnv - previous.deyxnv), end.deyxnu - tension * (next.deyxnu - start.deyxnu), end.deyxnv - tension * (next.deyxnv - start.deyxnv), end.deyxnu, end.deyxnv, ofoxdg.ryfcoj(0) != 0);
        private int Flags
        {
            get => flags;
            set => flags = value;
        }
        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            ofotxg arcMode = ofotxg.ymhckh;
            // The arc comes back as a flat list of points. Its first entry is the start point,
            // followed by groups read as two controls and an end point.
            var curve = ofotvx.ybslnt(x, y, width, height, startAngle, sweepAngle, ofoxdg.ryfcoj(0), ref arcMode);
            var first = curve[ofoxdg.ryfcoj(0)];
            // Using LineTo opens a new figure when none is open; otherwise it draws a connecting
            // line from the current point to the arc start.
            LineTo(first.deyxnu, first.deyxnv);
            int count = curve.Count;
            // Each pass reads the two controls and the end point at the ryfcoj offsets from i,
            // then moves to the next group.
            for (int i = ofoxdg.ryfcoj(1); i < count; i += ofoxdg.ryfcoj(18))
            {
                var control1 = curve[i];
                var control2 = curve[i + ofoxdg.ryfcoj(1)];
                var end = curve[i + ofoxdg.ryfcoj(7)];
                AddBezier(control1.deyxnu, control1.deyxnv, control2.deyxnu, control2.deyxnv,
                    end.deyxnu, end.deyxnv, ofoxdg.ryfcoj(0) != 0);
            }
        }
        public void AddEllipticalArc(ofotxk start, ofotxk end, ofotxn radius, double rotation, bool largeArc, int sweep)
        {
            // The sweep flag becomes a bool by comparing sweep with ofoxdg.ryfcoj(1). Any other
            // value selects the opposite direction.
            var curve = ofotvx.ybslnt(start, end, radius, rotation, largeArc, sweep == ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(0));
            var first = curve[ofoxdg.ryfcoj(0)];
            LineTo(first.deyxnu, first.deyxnv);
            int count = curve.Count;
            for (int i = ofoxdg.ryfcoj(1); i < count; i += ofoxdg.ryfcoj(18))
            {
                var control1 = curve[i];
                var control2 = curve[i + ofoxdg.ryfcoj(1)];
                var endPoint = curve[i + ofoxdg.ryfcoj(7)];
                AddBezier(control1.deyxnu, control1.deyxnv, control2.deyxnu, control2.deyxnv,
                    endPoint.deyxnu, endPoint.deyxnv, ofoxdg.ryfcoj(0) != 0);
            }
        }
        /// <summary>
        /// Curve points are passed through, so each interior segment bends toward its neighbours
        /// and the curve runs through every given point.
        /// </summary>
        public void AddCurve(ofotxk[] curvePoints, double tension)
        {
            int count = curvePoints.Length;
            // Too few points throws ArgumentException before anything is appended, so the path is
            // unchanged on failure.
            if (count < ofoxdg.ryfcoj(7))
                throw new ArgumentException(ofoxdf.ryfcoj(393288), ofoxdf.ryfcoj(394146));
            tension /= ofoxdg.ayct(174);
            LineTo(curvePoints[ofoxdg.ryfcoj(0)].deyxnu, curvePoints[ofoxdg.ryfcoj(0)].deyxnv);
            // With the minimum count there are no outer neighbours, so each endpoint stands in as
            // its own neighbour.
            if (count == ofoxdg.ryfcoj(7))
            {
                AddCurveSegment(curvePoints[ofoxdg.ryfcoj(0)], curvePoints[ofoxdg.ryfcoj(0)], curvePoints[ofoxdg.ryfcoj(1)],
                    curvePoints[ofoxdg.ryfcoj(1)], tension);
                return;
            }
            // The first point serves as its own predecessor, which keeps the first span's start
            // tangent pointing toward the second point.
            AddCurveSegment(curvePoints[ofoxdg.ryfcoj(0)], curvePoints[ofoxdg.ryfcoj(0)], curvePoints[ofoxdg.ryfcoj(1)],
                curvePoints[ofoxdg.ryfcoj(7)], tension);
            for (int i = ofoxdg.ryfcoj(1); i < count - ofoxdg.ryfcoj(7); i += ofoxdg.ryfcoj(1))
            {
                AddCurveSegment(curvePoints[i - ofoxdg.ryfcoj(1)], curvePoints[i], curvePoints[i + ofoxdg.ryfcoj(1)],
                    curvePoints[i + ofoxdg.ryfcoj(7)], tension);
            }
            // The last point serves as its own successor, mirroring the treatment of the first
            // span.
            AddCurveSegment(curvePoints[count - ofoxdg.ryfcoj(18)], curvePoints[count - ofoxdg.ryfcoj(7)], curvePoints[count - ofoxdg.ryfcoj(1)],
                curvePoints[count - ofoxdg.ryfcoj(1)], tension);
        }
        /// <summary>
        /// Appends only the two controls and the end point. The curve starts at whatever point was
        /// added last, so a figure must already be open.
        /// </summary>
        public void AddBezier(double x1, double y1, double x2, double y2, double x3, double y3, bool closeSubpath)
        {
            points.Add(new ofotxk(x1, y1));
            types.Add((byte) ofoxdg.ryfcoj(18));
            points.Add(new ofotxk(x2, y2));
            types.Add((byte) ofoxdg.ryfcoj(18));
            points.Add(new ofotxk(x3, y3));
            // Only the end point can carry the close mark, because it is the figure's final entry.
            types.Add((byte) (ofoxdg.ryfcoj(18) | (closeSubpath ? ofoxdg.ryfcoj(64) : ofoxdg.ryfcoj(0))));
        }
        /// <summary>
        /// Does nothing on an empty path. Calling it again is harmless, because OR-ing the same
        /// mark into the byte changes nothing.
        /// </summary>
        public void CloseFigure()
        {
            int count = types.Count;
            if (count > ofoxdg.ryfcoj(0))
            {
                int last = count - ofoxdg.ryfcoj(1);
                types[last] = (byte) (types[last] | ofoxdg.ryfcoj(64));
            }
        }
        public void AddLinePoint(double x, double y, bool closeSubpath)
        {
            int count = points.Count;
            // When fomsor reports that the new point matches the last stored one, nothing is
            // added. This stops repeated coordinates from forming zero-length segments.
            if (count > ofoxdg.ryfcoj(0) && points[points.Count - ofoxdg.ryfcoj(1)].fomsor(new ofotxk(x, y)))
                return;
            points.Add(new ofotxk(x, y));
            types.Add((byte) (ofoxdg.ryfcoj(1) | (closeSubpath ? ofoxdg.ryfcoj(64) : ofoxdg.ryfcoj(0))));
        }
        public void LineTo(double x, double y)
        {
            // An empty path, or a last entry carrying the close mark, means no figure is open. In
            // that case the point becomes a new start, not a line end.
            if (types.Count == 0 ||
                (types[types.Count - ofoxdg.ryfcoj(1)] & ofoxdg.ryfcoj(64)) == ofoxdg.ryfcoj(64))
            {
                MoveTo(x, y);
                return;
            }
            AddLinePoint(x, y, ofoxdg.ryfcoj(0) != 0);
        }
        public void MoveTo(double x, double y)
        {
            // Always appends, even when the previous entry was also a start, so consecutive MoveTo
            // calls leave separate one-point figures.
            points.Add(new ofotxk(x, y));
            types.Add((byte) ofoxdg.ryfcoj(0));
        }
        public void AddCorner(double x, double y, double radiusX, double radiusY, int corner, bool clockwise)
        {
            // Radii below the ayct(17) threshold are rejected with ofotmc before any point is
            // added.
            if (radiusX < ofoxdg.ayct(17))
                throw new ofotmc(ofoxdf.ryfcoj(394171));
            if (radiusY < ofoxdg.ayct(17))
                throw new ofotmc(ofoxdf.ryfcoj(394165));
            // The control offsets are radius times the ayct(175) factor. They sit along the
            // tangents at each end of the quarter curve.
            double controlX = ofoxdg.ayct(175) * radiusX;
            double controlY = ofoxdg.ayct(175) * radiusY;
            double x1, y1, x2, y2, x3, y3;
            // Corner values run from 1 upward. Subtracting ryfcoj(1) maps them onto the cases
            // below, and any other value reaches default and throws.
            int cornerIndex = corner - ofoxdg.ryfcoj(1);
            switch (cornerIndex)
            {
                // (x, y) is the centre of a quarter ellipse. Each variant ends at one axis point,
                // (x±radiusX, y) or (x, y±radiusY), and clockwise picks the other end of the same
                // quarter. For x=10, y=20, radiusX=4, radiusY=2, case 0 ends at (14,20) when
                // clockwise and at (10,18) otherwise.
                case 0:
                    if (clockwise)
                    {
                        x1 = x + controlX;
                        y1 = y - radiusY;
                        x2 = x + radiusX;
                        y2 = y - controlY;
                        x3 = x + radiusX;
                        y3 = y;
                    }
                    else
                    {
                        x1 = x + radiusX;
                        y1 = y - controlY;
                        x2 = x + controlX;
                        y2 = y - radiusY;
                        x3 = x;
                        y3 = y - radiusY;
                    }
                    break;
                case 1:
                    if (clockwise)
                    {
                        x1 = x - radiusX;
                        y1 = y - controlY;
                        x2 = x - controlX;
                        y2 = y - radiusY;
                        x3 = x;
                        y3 = y - radiusY;
                    }
                    else
                    {
                        x1 = x - controlX;
                        y1 = y - radiusY;
                        x2 = x - radiusX;
                        y2 = y - controlY;
                        x3 = x - radiusX;
                        y3 = y;
                    }
                    break;
                case 2:
                    if (clockwise)
                    {
                        x1 = x - controlX;
                        y1 = y + radiusY;
                        x2 = x - radiusX;
                        y2 = y + controlY;
                        x3 = x - radiusX;
                        y3 = y;
                    }
                    else
                    {
                        x1 = x - radiusX;
                        y1 = y + controlY;
                        x2 = x - controlX;
                        y2 = y + radiusY;
                        x3 = x;
                        y3 = y + radiusY;
                    }
                    break;
                case 3:
                    if (clockwise)
                    {
                        x1 = x + radiusX;
                        y1 = y + controlY;
                        x2 = x + controlX;
                        y2 = y + radiusY;
                        x3 = x;
                        y3 = y + radiusY;
                    }
                    else
                    {
                        x1 = x + controlX;
                        y1 = y + radiusY;
                        x2 = x + radiusX;
                        y2 = y + controlY;
                        x3 = x + radiusX;
                        y3 = y;
                    }
                    break;
                default:
                    throw new ofotmc(ofoxdf.ryfcoj(394126));
            }
            // The curve continues from the current point, so the caller must already stand at the
            // matching start axis point. For case 0 clockwise, that point is (x, y - radiusY).
            AddBezier(x1, y1, x2, y2, x3, y3, ofoxdg.ryfcoj(0) != 0);
        }
        /// <summary>
        /// Both getters return fresh array copies, so callers cannot change the builder, and each
        /// call allocates again.
        /// </summary>
        public ofotxk[] Points => points.ToArray();
        public byte[] Types => types.ToArray();
    }
    internal sealed class NameRegistry
    {
        private static volatile NameRegistry instance;
        private readonly System.Collections.Generic.Dictionary<string, RegisteredName> entries;
        private NameRegistry()
        {
            // With OrdinalIgnoreCase, names that differ only in letter case share one entry.
            entries = new System.Collections.Generic.Dictionary<string, RegisteredName>(StringComparer.OrdinalIgnoreCase);
        }
        private static NameRegistry Instance
        {
            get
            {
                // The null test is repeated after ofottu.sllyaw so that only one instance is
                // stored. The field is volatile so the first, unbracketed read sees a finished
                // object.
                if (instance == null)
                {
                    try
                    {
                        ofottu.sllyaw();
                        if (instance == null)
                            instance = new NameRegistry();
                    }
                    finally
                    {
                        ofottu.sllyay();
                    }
                }
                return instance;
            }
        }
        internal static string Describe()
        {
            var builder = new StringBuilder();
            builder.Append(ofoxdf.ryfcoj(394117));
            builder.Append(ofoxdf.ryfcoj(394223));
            var keyCollection = Instance.entries.Keys;
            // Keys are copied into an array and sorted so the text lists names in a fixed,
            // case-insensitive order, whatever the dictionary's internal order.
            var keys = new string[keyCollection.Count];
            keyCollection.CopyTo(keys, ofoxdg.ryfcoj(0));
            Array.Sort(keys, StringComparer.OrdinalIgnoreCase);
            for (int index = ofoxdg.ryfcoj(0); index < keys.Length; index += ofoxdg.ryfcoj(1))
            {
                var key = keys[index];
                builder.Append(ofoxdf.ryfcoj(394232) + key + ofoxdf.ryfcoj(394229) + Instance.entries[key].DebuggerDisplay + ofoxdf.ryfcoj(394226));
            }
            // The ryfcoj(394226) text is appended once more after the loop, so it closes the whole
            // listing as well as ending each entry.
            builder.Append(ofoxdf.ryfcoj(394226));
            return builder.ToString();
        }
        public static RegisteredName Register(RegisteredName entry)
        {
            try
            {
                ofottu.sllyaw();
                RegisteredName existing;
                // A name already present, in any letter case, returns the stored entry and leaves
                // it in place. This keeps Dictionary.Add from throwing on a duplicate key.
                var found = Instance.entries.TryGetValue(entry.Name, out existing);
                if (found)
                    return existing;
                Instance.entries.Add(entry.Name, entry);
                return entry;
            }
            finally
            {
                ofottu.sllyay();
            }
        }
        public static RegisteredName Find(string name)
        {
            try
            {
                ofottu.sllyaw();
                RegisteredName existing;
                // TryGetValue sets existing to null on a miss, so an unknown name returns null,
                // not an exception.
                Instance.entries.TryGetValue(name, out existing);
                return existing;
            }
            finally
            {
                ofottu.sllyay();
            }
        }
    }
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal class RegisteredName
    {
        private readonly string name;
        private readonly string originalName;
        private RegisteredName(string name, bool flag)
        {
            // Both fields receive the same string, so Name and OriginalName return equal values.
            originalName = this.name = name;
        }
        internal static RegisteredName GetOrCreate(string name, bool flag)
        {
            try
            {
                ofottu.sllyaw();
                // Register still checks for an existing entry and returns it, so callers get the
                // stored instance even if the same name was registered between the lookup and the
                // add.
                var entry = NameRegistry.Find(name);
                if (entry == null)
                {
                    entry = new RegisteredName(name, flag);
                    entry = NameRegistry.Register(entry);
                }
                return entry;
            }
            finally
            {
                ofottu.sllyay();
            }
        }
        internal string DebuggerDisplay =>
            string.Format(CultureInfo.InvariantCulture, ofoxdf.ryfcoj(394224), Name);
        public string Name => name;
        public string OriginalName => originalName;
    }
}
