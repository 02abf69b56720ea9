/*
 * Builds a path by passing line, Bézier, curve, arc, rectangle, ellipse and polygon input to
 * overloads of Append on one PathGeometry held in Geometry. Overloads that take PointD or
 * RectangleD unpack them into the double-based overloads, which make the Append calls. The
 * rectangle, rounded-rectangle, ellipse and polygon methods open a figure with StartFigureAt, add
 * segments and end with the parameterless Append, which CloseFigure also calls. The line and
 * Bézier methods instead begin with a two-argument Append of their first point. Clone gives the
 * copy its own PathGeometry, and PathIterator wraps the path in a GraphicsPathIterator.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class GraphicsPath
    {
        /// <summary>
        /// Only stored and returned by FillMode; MemberwiseClone in Clone carries it to the copy.
        /// </summary>
        private int fillMode;
        /// <summary>
        /// Internal so other classes in the assembly can read the geometry that every Add method
        /// writes into.
        /// </summary>
        internal PathGeometry Geometry;

        public GraphicsPath() => Geometry = new PathGeometry();

        public GraphicsPath Clone()
        {
            // MemberwiseClone copies fillMode and the Geometry reference, so without the next line
            // both paths would share one PathGeometry.
            GraphicsPath copy = (GraphicsPath)base.MemberwiseClone();
            // Gives the copy a PathGeometry of its own, built from the original's, so later Add
            // calls on either path land in different objects.
            copy.Geometry = new PathGeometry(Geometry);
            return copy;
        }

        public void AddLine(PointD start, PointD end) => AddLine(start.X, start.Y, end.X, end.Y);

        public void AddLine(double x1, double y1, double x2, double y2)
        {
            // The start goes through the two-argument Append and the end through the flagged
            // overload, the same pattern AddLines and AddBeziers use for their first point.
            Geometry.Append(x1, y1);
            Geometry.Append(x2, y2, EncodedNumbers.Int32(0) != 0);
        }

        public void AddLines(PointD[] points)
        {
            // A null array throws ArgumentNullException, while an empty one returns below without
            // touching Geometry.
            if (points == null)
            {
                throw new ArgumentNullException(EncodedStrings.Get(438712));
            }
            int count = points.Length;
            if (count == 0)
            {
                return;
            }
            // The first point takes the two-argument Append; later points take the flagged
            // overload, one call per point.
            Geometry.Append(points[EncodedNumbers.Int32(0)].X, points[EncodedNumbers.Int32(0)].Y);
            for (int i = EncodedNumbers.Int32(1); i < count; i += EncodedNumbers.Int32(1))
            {
                Geometry.Append(points[i].X, points[i].Y, EncodedNumbers.Int32(0) != 0);
            }
        }

        public void AddBezier(PointD start, PointD control1, PointD control2, PointD end) => AddBezier(start.X, start.Y, control1.X, control1.Y, control2.X, control2.Y, end.X, end.Y);

        public void AddBezier(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            Geometry.Append(x1, y1);
            Geometry.Append(x2, y2, x3, y3, x4, y4, EncodedNumbers.Int32(0) != 0);
        }

        public void AddBeziers(PointD[] points)
        {
            if (points == null)
            {
                throw new ArgumentNullException(EncodedStrings.Get(438705));
            }
            int count = points.Length;
            // Two checks run before anything is appended: a minimum count, then a rule on the
            // count after the first point. An array failing either throws ArgumentException and
            // leaves Geometry unchanged.
            if (count < EncodedNumbers.Int32(8))
            {
                throw new ArgumentException(EncodedStrings.Get(438670), EncodedStrings.Get(438705));
            }
            if ((count - EncodedNumbers.Int32(1)) % EncodedNumbers.Int32(18) != 0)
            {
                throw new ArgumentException(EncodedStrings.Get(438910), EncodedStrings.Get(438705));
            }
            Geometry.Append(points[EncodedNumbers.Int32(0)].X, points[EncodedNumbers.Int32(0)].Y);
            // Each pass sends three points from the current group to the six-coordinate Append,
            // which adds one cubic segment.
            for (int i = EncodedNumbers.Int32(1); i < count; i += EncodedNumbers.Int32(18))
            {
                Geometry.Append(
                    points[i].X, points[i].Y,
                    points[i + EncodedNumbers.Int32(1)].X, points[i + EncodedNumbers.Int32(1)].Y,
                    points[i + EncodedNumbers.Int32(7)].X, points[i + EncodedNumbers.Int32(7)].Y,
                    EncodedNumbers.Int32(0) != 0);
            }
        }

        /// <summary>
        /// Uses a tension taken from EncodedNumbers.Double; callers that need a specific tension
        /// use the other overload.
        /// </summary>
        public void AddCurve(PointD[] points) => AddCurve(points, EncodedNumbers.Double(35));

        public void AddCurve(PointD[] points, double tension)
        {
            // There is no null check, so a null array fails here at points.Length with
            // NullReferenceException; a short array throws ArgumentException before Geometry is
            // touched.
            if (points.Length < EncodedNumbers.Int32(7))
            {
                throw new ArgumentException(EncodedStrings.Get(438842), EncodedStrings.Get(438800));
            }
            Geometry.Append(points, tension);
        }

        public void AddArc(RectangleD rect, double startAngle, double sweepAngle) => AddArc(rect.X, rect.Y, rect.Width, rect.Height, startAngle, sweepAngle);

        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle) => Geometry.Append(x, y, width, height, startAngle, sweepAngle);

        /// <summary>
        /// Endpoint form: start, end, radii, rotation and the large-arc and sweep choices are
        /// handed to Append unchanged.
        /// </summary>
        public void AddArc(PointD start, PointD end, SizeD size, double rotation, bool isLargeArc, int sweepDirection) => Geometry.Append(start, end, size, rotation, isLargeArc, sweepDirection);

        public void AddRectangle(RectangleD rect)
        {
            // For rect (10, 20, 30, 40) the figure starts at (10, 20) and visits (40, 20), (40,
            // 60) and (10, 60) before the parameterless Append ends it.
            Geometry.StartFigureAt(rect.X, rect.Y);
            Geometry.Append(rect.X + rect.Width, rect.Y, EncodedNumbers.Int32(0) != 0);
            Geometry.Append(rect.X + rect.Width, rect.Y + rect.Height, EncodedNumbers.Int32(0) != 0);
            // The last corner's flag comes from a different encoded number than the two corners
            // above it.
            Geometry.Append(rect.X, rect.Y + rect.Height, EncodedNumbers.Int32(1) != 0);
            Geometry.Append();
        }

        public void AddRectangle(double x, double y, double width, double height) => AddRectangle(new RectangleD(x, y, width, height));

        public void AddRectangles(RectangleD[] rects)
        {
            // A null array fails here with NullReferenceException; otherwise each rectangle
            // becomes its own closed figure.
            int count = rects.Length;
            for (int i = EncodedNumbers.Int32(0); i < count; i += EncodedNumbers.Int32(1))
            {
                AddRectangle(rects[i]);
            }
        }

        public void AddRoundedRectangle(double x, double y, double width, double height, double cornerWidth, double cornerHeight)
        {
            // Both radii come from the corner size divided by the same encoded constant.
            double radiusX = cornerWidth / EncodedNumbers.Double(1);
            double radiusY = cornerHeight / EncodedNumbers.Double(1);
            // Starts on the top edge where the top-right corner begins, then alternates a corner
            // arc, given by its centre, radii and an angle argument, with a straight side, going
            // top-right, bottom-right, bottom-left, top-left.
            Geometry.StartFigureAt(x + width - radiusX, y);
            Geometry.Append(x + width - radiusX, y + radiusY, radiusX, radiusY, EncodedNumbers.Int32(1), EncodedNumbers.Int32(1) != 0);
            Geometry.Append(x + width, y + height - radiusY, EncodedNumbers.Int32(0) != 0);
            Geometry.Append(x + width - radiusX, y + height - radiusY, radiusX, radiusY, EncodedNumbers.Int32(8), EncodedNumbers.Int32(1) != 0);
            Geometry.Append(x + radiusX, y + height, EncodedNumbers.Int32(0) != 0);
            Geometry.Append(x + radiusX, y + height - radiusY, radiusX, radiusY, EncodedNumbers.Int32(18), EncodedNumbers.Int32(1) != 0);
            Geometry.Append(x, y + radiusY, EncodedNumbers.Int32(0) != 0);
            Geometry.Append(x + radiusX, y + radiusY, radiusX, radiusY, EncodedNumbers.Int32(7), EncodedNumbers.Int32(1) != 0);
            Geometry.Append();
        }

        public void AddEllipse(RectangleD rect) => AddEllipse(rect.X, rect.Y, rect.Width, rect.Height);

        public void AddEllipse(double x, double y, double width, double height)
        {
            // Radii and centre come from the bounding box; for (0, 0, 100, 50) the centre is
            // (radiusX, radiusY).
            double radiusX = width / EncodedNumbers.Double(1);
            double radiusY = height / EncodedNumbers.Double(1);
            double centerY = y + radiusY;
            double centerX = x + radiusX;
            // The figure starts at the top of the box, straight above the centre; the four arc
            // calls below differ only in their angle argument.
            Geometry.StartFigureAt(x + radiusX, y);
            Geometry.Append(centerX, centerY, radiusX, radiusY, EncodedNumbers.Int32(1), EncodedNumbers.Int32(1) != 0);
            Geometry.Append(centerX, centerY, radiusX, radiusY, EncodedNumbers.Int32(8), EncodedNumbers.Int32(1) != 0);
            Geometry.Append(centerX, centerY, radiusX, radiusY, EncodedNumbers.Int32(18), EncodedNumbers.Int32(1) != 0);
            Geometry.Append(centerX, centerY, radiusX, radiusY, EncodedNumbers.Int32(7), EncodedNumbers.Int32(1) != 0);
            Geometry.Append();
        }

        public void AddPolygon(PointD[] points)
        {
            // A null array fails here with NullReferenceException; an empty array adds nothing.
            int count = points.Length;
            if (count == 0)
            {
                return;
            }
            Geometry.StartFigureAt(points[EncodedNumbers.Int32(0)].X, points[EncodedNumbers.Int32(0)].Y);
            for (int i = EncodedNumbers.Int32(0); i < count - EncodedNumbers.Int32(1); i += EncodedNumbers.Int32(1))
            {
                Geometry.Append(points[i].X, points[i].Y, EncodedNumbers.Int32(0) != 0);
            }
            // The final point is appended on its own with a flag from a different encoded number
            // than the loop's, and the parameterless Append then ends the figure.
            Geometry.Append(points[count - EncodedNumbers.Int32(1)].X, points[count - EncodedNumbers.Int32(1)].Y, EncodedNumbers.Int32(1) != 0);
            Geometry.Append();
        }

        public void AddPie(RectangleD rect, double startAngle, double sweepAngle) => AddPie(rect.X, rect.Y, rect.Width, rect.Height, startAngle, sweepAngle);

        public void AddPie(double x, double y, double width, double height, double startAngle, double sweepAngle) => FeatureSupport.NotSupported(EncodedStrings.Get(438991));

        public void AddClosedCurve(PointD[] points) => AddClosedCurve(points, EncodedNumbers.Double(35));

        public void AddClosedCurve(PointD[] points, double tension)
        {
            if (points == null)
            {
                throw new ArgumentNullException(EncodedStrings.Get(439002));
            }
            int count = points.Length;
            // An empty array returns before the minimum-count check, so it is not an error here,
            // while a short non-empty array throws.
            if (count == 0)
            {
                return;
            }
            if (count < EncodedNumbers.Int32(7))
            {
                throw new ArgumentException(EncodedStrings.Get(438995), EncodedStrings.Get(439002));
            }
            FeatureSupport.NotSupported(EncodedStrings.Get(438972));
        }

        public void AddPath(GraphicsPath path, bool connect) => FeatureSupport.NotSupported(EncodedStrings.Get(438915));

        public void AddString(string text, FontFamilyInfo family, int style, double emSize, PointD origin, TextFormat format)
        {
            try
            {
                FeatureSupport.NotSupported(EncodedStrings.Get(439145));
            }
            catch
            {
                throw;
            }
        }

        public void AddString(string text, FontFamilyInfo family, int style, double emSize, RectangleD layoutRect, TextFormat format)
        {
            if (text == null)
            {
                throw new ArgumentNullException(EncodedStrings.Get(439153));
            }
            if (family == null)
            {
                throw new ArgumentNullException(EncodedStrings.Get(439155));
            }
            // A null format is replaced by TextFormats.Default before the Mode check, so that
            // check always has a format to read.
            if (format == null)
            {
                format = TextFormats.Default;
            }
            // Throws InvalidOperationException when the format's mode and the layout height form
            // the combination tested here.
            if (format.Mode == EncodedNumbers.Int32(18) && layoutRect.Height != EncodedNumbers.Double(17))
            {
                throw new InvalidOperationException(EncodedStrings.Get(439112));
            }
            // Empty text returns only after the argument checks, so invalid arguments still throw
            // even when there is no text.
            if (text.Length == 0)
            {
                return;
            }
            new FontInfo(family.Name, emSize, style);
            FeatureSupport.NotSupported(EncodedStrings.Get(439057));
        }

        /// <summary>
        /// Ends the current figure with the same parameterless Append the shape methods use.
        /// </summary>
        public void CloseFigure() => Geometry.Append();

        public void StartFigure()
        {
        }

        public int FillMode
        {
            get => fillMode;
            set => fillMode = value;
        }

        public void Flatten()
        {
        }

        public void Flatten(MatrixD matrix)
        {
        }

        public void Flatten(MatrixD matrix, double flatness)
        {
        }

        public void Widen(PenD pen)
        {
        }

        public void Widen(PenD pen, MatrixD matrix)
        {
        }

        public void Widen(PenD pen, MatrixD matrix, double flatness)
        {
        }

        public GraphicsPathIterator PathIterator
        {
            // Each read builds a new iterator over this path; nothing is cached.
            get => new GraphicsPathIterator(this);
        }
    }
}
