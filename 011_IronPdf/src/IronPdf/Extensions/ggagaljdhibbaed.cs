/*
 * Builds a drawing path as two parallel lists, holding one point and one type byte per point, and
 * separately keeps a process-wide, case-insensitive registry of named entries. The shape methods
 * (AddArc, AddEllipticalArc, AddCurve, AddCorner) turn their input into cubic Bézier segments and
 * pass them through LineTo and AddBezier, so every shape ends up in the same point/type encoding.
 * LineTo reads the last type byte to choose between continuing the current figure and starting a
 * new one, so the order of CloseFigure and later calls matters. NamedEntry.GetOrCreate works
 * through NamedEntryRegistry under GlobalLock, so each name maps to one shared instance.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    internal class PathBuilder {
        /// <summary>
        /// Type codes for the low bits of a type byte, with a separate subpath-close bit; the
        /// methods below read their values from ConstantTable rather than from these constants.
        /// </summary>
        private const byte PointTypeBezier = 3;
        private const byte PointTypeCloseSubpath = 128;
        private const byte PointTypeLine = 1;
        private const byte PointTypeMask = 7;
        private const byte PointTypeStart = 0;
        private PathFillMode fillMode;
        /// <summary>
        /// Parallel to types: index i of each list describes the same path point, and Points and
        /// PointTypes rely on this pairing.
        /// </summary>
        private readonly List<PointD> points = new List<PointD>();
        private readonly List<byte> types = new List<byte>();
        public PathBuilder() { }
        /// <summary>
        /// Copies the point and type lists into new lists, so that adding to either builder later
        /// leaves the other unchanged.
        /// </summary>
        public PathBuilder(PathBuilder source) {
            points = new List<PointD>(source.points);
            types = new List<byte>(source.types);
        }
        /// <summary>
        /// Cardinal-spline step from p1 to p2, where p0 and p3 are the neighbours that set the
        /// tangents. For example, with p0=p1=(0,0), p2=p3=(3,0) and tension 0.5, the first control
        /// point is (1.5,0) and the second is (3-0.5*3,0)=(1.5,0). The segment's start point is not
        /// added here; it is the path's current last point.
        /// </summary>
        private void AddCurveSegment(PointD p0, PointD p1, PointD p2, PointD p3, double tension) => AddBezier(p1.X + tension * (p2.X - p0.X), p1.Y + tension * (p2.Y - p0.Y), p2.X - tension * (p3.X - p1.X), p2.Y - tension * (p3.Y - p1.Y), p2.X, p2.Y, ConstantTable.Int32(0) != 0);
        private PathFillMode FillMode {
            get => fillMode;
            set => fillMode = value;
        }
        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle) {
            List<PointD> curve;
            int count = default, index = default;
            ArcStatus status = ArcStatus.None;
            // The converter returns a start point followed by consecutive triples of control,
            // control and end points; the status it reports is not used afterwards.
            curve = ArcConverter.ToBezierPoints(x, y, width, height, startAngle, sweepAngle, (ArcPrecision)ConstantTable.Int32(0), ref status);
            count = curve.Count;
            // Connects to the arc start, or opens a new figure there, before the Bézier triples
            // are appended.
            LineTo(curve[ConstantTable.Int32(0)].X, curve[ConstantTable.Int32(0)].Y);

            // Each iteration reads three consecutive points, so the list must hold the start point
            // plus whole triples.
            for (index = ConstantTable.Int32(1); index < count; index += ConstantTable.Int32(3))
                AddBezier(curve[index].X, curve[index].Y, curve[index + ConstantTable.Int32(1)].X, curve[index + ConstantTable.Int32(1)].Y, curve[index + ConstantTable.Int32(2)].X, curve[index + ConstantTable.Int32(2)].Y, ConstantTable.Int32(0) != 0);
        }
        public void AddEllipticalArc(PointD start, PointD end, SizeD radius, double rotation, bool largeArc, SweepDirection direction) {
            int count = default, index = default;
            // The sweep direction becomes a flag by comparing its integer value with a table
            // constant.
            List<PointD> curve = ArcConverter.ToBezierPoints(start, end, radius, rotation, largeArc, (int)direction == ConstantTable.Int32(1), (ArcPrecision)ConstantTable.Int32(0));
            count = curve.Count;
            LineTo(curve[ConstantTable.Int32(0)].X, curve[ConstantTable.Int32(0)].Y);

            for (index = ConstantTable.Int32(1); index < count; index += ConstantTable.Int32(3))
                AddBezier(curve[index].X, curve[index].Y, curve[index + ConstantTable.Int32(1)].X, curve[index + ConstantTable.Int32(1)].Y, curve[index + ConstantTable.Int32(2)].X, curve[index + ConstantTable.Int32(2)].Y, ConstantTable.Int32(0) != 0);
        }
        public void AddCurve(PointD[] curvePoints, double tension) {
            int count = curvePoints.Length;
            // A curve needs at least two points; fewer throws ArgumentException before anything is
            // added to the path.
            if (count < ConstantTable.Int32(2))
                throw new ArgumentException(StringTable.Get(428805), StringTable.Get(429027));
            tension /= ConstantTable.Double(174);
            LineTo(curvePoints[ConstantTable.Int32(0)].X, curvePoints[ConstantTable.Int32(0)].Y);
            // With exactly two points, each endpoint is used as its own outer neighbour, so the
            // result is a single segment whose tangents follow the chord.
            if (count == ConstantTable.Int32(2)) {
                AddCurveSegment(curvePoints[ConstantTable.Int32(0)], curvePoints[ConstantTable.Int32(0)], curvePoints[ConstantTable.Int32(1)], curvePoints[ConstantTable.Int32(1)], tension);
                return;
            }
            // The first segment repeats the first point as its preceding neighbour, the loop
            // covers the interior segments, and the last segment repeats the final point as its
            // following neighbour, so the curve passes through every input point.
            AddCurveSegment(curvePoints[ConstantTable.Int32(0)], curvePoints[ConstantTable.Int32(0)], curvePoints[ConstantTable.Int32(1)], curvePoints[ConstantTable.Int32(2)], tension);
            for (int i = ConstantTable.Int32(1); i < count - ConstantTable.Int32(2); i += ConstantTable.Int32(1))
                AddCurveSegment(curvePoints[i - ConstantTable.Int32(1)], curvePoints[i], curvePoints[i + ConstantTable.Int32(1)], curvePoints[i + ConstantTable.Int32(2)], tension);
            AddCurveSegment(curvePoints[count - ConstantTable.Int32(3)], curvePoints[count - ConstantTable.Int32(2)], curvePoints[count - ConstantTable.Int32(1)], curvePoints[count - ConstantTable.Int32(1)], tension);
        }
        /// <summary>
        /// Appends one cubic segment that starts from the path's current last point. Only the end
        /// point's type byte can carry the close flag, so a figure closed here ends exactly at
        /// endX, endY.
        /// </summary>
        public void AddBezier(double control1X, double control1Y, double control2X, double control2Y, double endX, double endY, bool closeFigure) {
            points.Add(new PointD(control1X, control1Y));
            // The three type bytes are added before the second and third points; the two lists
            // match in length again once the method returns.
            types.Add((byte)ConstantTable.Int32(3)); types.Add((byte)ConstantTable.Int32(3)); types.Add((byte)(ConstantTable.Int32(3) | (closeFigure ? ConstantTable.Int32(64) : ConstantTable.Int32(0))));
            points.Add(new PointD(control2X, control2Y)); points.Add(new PointD(endX, endY));
        }
        public void CloseFigure() {
            int count = types.Count;
            // On an empty path there is no byte to mark, so the call does nothing.
            if (count <= ConstantTable.Int32(0)) return;
            List<byte> pathTypes = types;
            int last = count - ConstantTable.Int32(1);
            // Only the last type byte gets the close bit, and because of it the next LineTo starts
            // a new figure instead of joining this one.
            pathTypes[last] = (byte)(pathTypes[last] | ConstantTable.Int32(64));
        }
        public void AddLine(double x, double y, bool closeFigure) {
            int count = points.Count;
            // A point that IsSameAs the last point is dropped, which keeps zero-length line
            // segments out of the path.
            if (count > ConstantTable.Int32(0) && points[points.Count - ConstantTable.Int32(1)].IsSameAs(new PointD(x, y))) return;
            points.Add(new PointD(x, y));
            types.Add((byte)(ConstantTable.Int32(1) | (closeFigure ? ConstantTable.Int32(64) : ConstantTable.Int32(0))));
        }
        public void LineTo(double x, double y) {
            int count = types.Count;
            // The path continues with a line only when it is non-empty and its last point does not
            // close a figure; otherwise a new figure starts at x, y.
            if (count != 0 && (types[types.Count - ConstantTable.Int32(1)] & ConstantTable.Int32(64)) != ConstantTable.Int32(64)) {
                AddLine(x, y, ConstantTable.Int32(0) != 0);
                return;
            }
            MoveTo(x, y);
        }
        /// <summary>
        /// Always appends a start-type point, even right after another MoveTo, so repeated calls
        /// leave single-point figures behind.
        /// </summary>
        public void MoveTo(double x, double y) {
            points.Add(new PointD(x, y));
            types.Add((byte)ConstantTable.Int32(0));
        }
        /// <summary>
        /// Adds a quarter-ellipse around centre (x,y) as one Bézier segment. No start point is
        /// added, so the path should already end at the quadrant extreme opposite the end point.
        /// For example, in the first case, clockwise, with x=y=10 and rx=ry=4, the curve runs from
        /// (10,6) and ends at (14,10).
        /// </summary>
        public void AddCorner(double x, double y, double radiusX, double radiusY, int quadrant, bool clockwise) {
            double cp1Y, cp2X, cp2Y, endX, endY;
            double offsetX, offsetY;
            double widthValue = radiusX;
            double minimum = ConstantTable.Double(17);
            // Both radii are checked against a table minimum and the method throws
            // RenderingException before anything is added.
            if (widthValue < minimum) {
                throw new RenderingException(StringTable.Get(429048));
            }
            double heightValue = radiusY;
            double heightMinimum = ConstantTable.Double(17);
            if (heightValue < heightMinimum) {
                throw new RenderingException(StringTable.Get(429046));
            }
            // The control-point offset along each axis is a fixed fraction of that radius.
            offsetX = ConstantTable.Double(175) * radiusX;
            offsetY = ConstantTable.Double(175) * radiusY;
            double cp1X;
            // The quadrant picks one of four cases and clockwise picks the direction inside it;
            // any other quadrant throws RenderingException.
            switch (quadrant - ConstantTable.Int32(1)) {
                case 0:
                    if (clockwise) {
                        cp1X = x + offsetX;
                        cp1Y = y - radiusY;
                        cp2X = x + radiusX;
                        cp2Y = y - offsetY;
                        endX = x + radiusX;
                        endY = y;
                    } else {
                        cp1X = x + radiusX;
                        cp1Y = y - offsetY;
                        cp2X = x + offsetX;
                        cp2Y = y - radiusY;
                        endX = x;
                        endY = y - radiusY;
                    }
                    break;
                case 1:
                    if (clockwise) {
                        cp1X = x - radiusX;
                        cp1Y = y - offsetY;
                        cp2X = x - offsetX;
                        cp2Y = y - radiusY;
                        endX = x;
                        endY = y - radiusY;
                    } else {
                        cp1X = x - offsetX;
                        cp1Y = y - radiusY;
                        cp2X = x - radiusX;
                        cp2Y = y - offsetY;
                        endX = x - radiusX;
                        endY = y;
                    }
                    break;
                case 2:
                    if (clockwise) {
                        cp1X = x - offsetX;
                        cp1Y = y + radiusY;
                        cp2X = x - radiusX;
                        cp2Y = y + offsetY;
                        endX = x - radiusX;
                        endY = y;
                    } else {
                        cp1X = x - radiusX;
                        cp1Y = y + offsetY;
                        cp2X = x - offsetX;
                        cp2Y = y + radiusY;
                        endX = x;
                        endY = y + radiusY;
                    }
                    break;
                case 3:
                    if (clockwise) {
                        cp1X = x + radiusX;
                        cp1Y = y + offsetY;
                        cp2X = x + offsetX;
                        cp2Y = y + radiusY;
                        endX = x;
                        endY = y + radiusY;
                    } else {
                        cp1X = x + offsetX;
                        cp1Y = y + radiusY;
                        cp2X = x + radiusX;
                        cp2Y = y + offsetY;
                        endX = x + radiusX;
                        endY = y;
                    }
                    break;
                default:
                    throw new RenderingException(StringTable.Get(429007));
            }
            AddBezier(cp1X, cp1Y, cp2X, cp2Y, endX, endY, ConstantTable.Int32(0) != 0);
        }
        /// <summary>
        /// Returns a new array on each call, so changing it does not change the builder.
        /// </summary>
        public PointD[] Points {
            get => points.ToArray();
        }
        public byte[] PointTypes {
            get => types.ToArray();
        }
    }

    internal sealed class NamedEntryRegistry {
        /// <summary>
        /// Volatile, so that the unlocked null check in Instance sees a fully constructed registry.
        /// </summary>
        private static volatile NamedEntryRegistry instance;
        private readonly Dictionary<string, NamedEntry>
        entries;
        /// <summary>
        /// Names are compared ordinally and ignore case, so names that differ only in case share
        /// one entry.
        /// </summary>
        private NamedEntryRegistry() => entries = new Dictionary<string, NamedEntry>(StringComparer.OrdinalIgnoreCase);
        private static NamedEntryRegistry Instance {
            get {
                // Double-checked creation: the second check under GlobalLock stops two threads
                // that both saw null from each creating a registry.
                if (instance == null) {
                    try {
                        GlobalLock.Enter();
                        if (instance == null) instance = new NamedEntryRegistry();
                    } finally { GlobalLock.Exit(); }
                }
                return instance;
            }
        }
        public static NamedEntry Register(NamedEntry entry) {
            try {
                GlobalLock.Enter();
                NamedEntry existing;
                // The first entry registered under a name wins; later entries with the same name
                // are not stored and the existing one is returned.
                if (Instance.entries.TryGetValue(entry.Name, out existing)) {
                    return existing;
                }
                Instance.entries.Add(entry.Name, entry);
                return entry;
            } finally {
                GlobalLock.Exit();
            }
        }
        public static NamedEntry Find(string name) {
            try {
                GlobalLock.Enter();
                NamedEntry entry;
                // An unknown name leaves the entry as null, and Find returns null.
                Instance.entries.TryGetValue(name, out entry);
                return entry;
            } finally {
                GlobalLock.Exit();
            }
        }
    }

    [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
    internal class NamedEntry {
        private readonly string name;
        private readonly string fullName;
        /// <summary>
        /// Name and full name both come from the same argument.
        /// </summary>
        private NamedEntry(string entryName, bool flag) => fullName = name = entryName;
        internal static NamedEntry GetOrCreate(string entryName, bool flag) {
            try {
                GlobalLock.Enter();
                // The lookup and the registration run under the same GlobalLock hold, so no other
                // thread can register the name between them.
                NamedEntry existing = NamedEntryRegistry.Find(entryName);
                if (existing != null) {
                    return existing;
                }
                NamedEntry created;
                created = new NamedEntry(entryName, flag);
                // The entry is replaced by whatever the registry returns, so callers always get
                // the registered instance.
                created = NamedEntryRegistry.Register(created);
                return created;
            } finally {
                GlobalLock.Exit();
            }
        }
        /// <summary>
        /// Formats Name into a table-supplied format string with the invariant culture for display
        /// in the debugger.
        /// </summary>
        internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, StringTable.Get(428941), Name);
        public string Name => name;
        public string FullName => fullName;
    }
}
