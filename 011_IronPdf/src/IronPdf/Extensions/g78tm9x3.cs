/*
 * Wraps a CoreGraphicsPath so callers can build vector paths from arcs, Bézier curves, lines,
 * polygons, ellipses and rounded rectangles. Each Add method checks its input and then forwards
 * coordinates to CorePath, which holds all the geometry the path collects. Overloads taking XPoint
 * or XRect unpack them into doubles and delegate to the double-based overload, so the core call
 * lives in one place. Line and Bézier additions begin with MoveOrLineTo, while ellipse, polygon
 * and rounded rectangle begin with MoveTo and end with CloseSubpath. XGraphicsContainer and
 * XGraphicsState each carry an InternalGraphicsState field that their empty constructors never
 * assign.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class XGraphicsContainer
    {
        /// <summary>
        /// The constructor does not assign this, so it keeps its default until other code sets it.
        /// </summary>
        internal InternalGraphicsState InternalState;

        public XGraphicsContainer() {}
    }

    internal sealed partial class XGraphicsPath
    {
        /// <summary>
        /// Only the FillMode property reads or writes this; none of the Add methods here consult
        /// it.
        /// </summary>
        private XFillMode _fillMode;

        /// <summary>
        /// Every Add method writes its geometry here, and Clone replaces it on the copy with a
        /// newly built CoreGraphicsPath.
        /// </summary>
        internal CoreGraphicsPath CorePath;

        public XGraphicsPath()
        {
            CorePath = new CoreGraphicsPath();
        }

        public void AddArc(XRect rect, double startAngle, double sweepAngle)
        {
            AddArc(rect.X, rect.Y, rect.Width, rect.Height, startAngle, sweepAngle);
        }

        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            CorePath.AddArc(x, y, width, height, startAngle, sweepAngle);
        }

        /// <summary>
        /// Endpoint form of an arc: the start and end points, the radii in size, a rotation and the
        /// large-arc and sweep flags go to CorePath unchanged.
        /// </summary>
        public void AddArc(XPoint point1, XPoint point2, XSize size, double rotationAngle, bool isLargeArc, XSweepDirection sweepDirection)
        {
            CorePath.AddArc(point1, point2, size, rotationAngle, isLargeArc, sweepDirection);
        }

        public void AddBezier(XPoint pt1, XPoint pt2, XPoint pt3, XPoint pt4)
        {
            AddBezier(pt1.X, pt1.Y, pt2.X, pt2.Y, pt3.X, pt3.Y, pt4.X, pt4.Y);
        }

        public void AddBezier(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            // The start point goes through MoveOrLineTo first, so BezierTo only needs the two
            // control points and the end point.
            CorePath.MoveOrLineTo(x1, y1);
            CorePath.BezierTo(x2, y2, x3, y3, x4, y4, ConstantTable.GetInt(0) != 0);
        }

        public void AddBeziers(XPoint[] points)
        {
            if (points == null)
            {
                throw new ArgumentNullException(StringTable.Get(612178));
            }

            // The minimum length comes from the constant table; shorter arrays are rejected before
            // any point is added to the path.
            int count = points.Length;
            if (count < ConstantTable.GetInt(1))
            {
                throw new ArgumentException(StringTable.Get(612185), StringTable.Get(612178));
            }

            // The loop below starts at the same offset subtracted here and advances by the same
            // divisor, so this check ties the array length to the loop's stride.
            if ((count - ConstantTable.GetInt(2)) % ConstantTable.GetInt(5) != 0)
            {
                throw new ArgumentException(StringTable.Get(612201), StringTable.Get(612178));
            }

            CorePath.MoveOrLineTo(points[ConstantTable.GetInt(0)].X, points[ConstantTable.GetInt(0)].Y);
            // Each pass reads a control point at idx and at two table offsets from it, plus an end
            // point, and hands all three to BezierTo, which continues from where the previous
            // curve ended.
            for (int idx = ConstantTable.GetInt(2); idx < count; idx += ConstantTable.GetInt(5))
            {
                CorePath.BezierTo(points[idx].X, points[idx].Y, points[idx + ConstantTable.GetInt(2)].X, points[idx + ConstantTable.GetInt(2)].Y, points[idx + ConstantTable.GetInt(4)].X, points[idx + ConstantTable.GetInt(4)].Y, ConstantTable.GetInt(0) != 0);
            }
        }

        public void AddClosedCurve(XPoint[] points)
        {
            // The default tension comes from the constant table and is the same value AddCurve
            // uses.
            AddClosedCurve(points, ConstantTable.GetDouble(38));
        }

        public void AddClosedCurve(XPoint[] points, double tension)
        {
            if (points == null)
            {
                throw new ArgumentNullException(StringTable.Get(611541));
            }

            int count = points.Length;
            // An empty array returns without touching the path, while a null array throws.
            if (count == 0)
            {
                return;
            }

            if (count < ConstantTable.GetInt(4))
            {
                throw new ArgumentException(StringTable.Get(611548), StringTable.Get(611541));
            }

            DiagnosticsHelper.HandleNotImplemented(StringTable.Get(611535));
        }

        public void AddCurve(XPoint[] points)
        {
            // Uses the same table-derived default tension as AddClosedCurve.
            AddCurve(points, ConstantTable.GetDouble(38));
        }

        public void AddCurve(XPoint[] points, double tension)
        {
            // Arrays shorter than a table minimum are rejected; interpolation with the given
            // tension is left to CorePath.AddCurve.
            if (points.Length < ConstantTable.GetInt(4))
            {
                throw new ArgumentException(StringTable.Get(611564), StringTable.Get(611466));
            }

            CorePath.AddCurve(points, tension);
        }

        public void AddCurve(XPoint[] points, int offset, int numberOfSegments, double tension)
        {
            throw new NotImplementedException(StringTable.Get(611505));
        }

        public void AddEllipse(XRect rect)
        {
            AddEllipse(rect.X, rect.Y, rect.Width, rect.Height);
        }

        public void AddEllipse(double x, double y, double width, double height)
        {
            // Each radius is the box size divided by a table constant, and the centre is the
            // top-left corner offset by those radii.
            double radiusX = width / ConstantTable.GetDouble(1);
            double radiusY = height / ConstantTable.GetDouble(1);
            double centerX = x + radiusX;
            double centerY = y + radiusY;
            // Starts on the top edge, horizontally level with the centre, so the four quadrant
            // arcs below meet back at this point.
            CorePath.MoveTo(x + radiusX, y);
            // The four calls share the centre and radii and differ only in the quadrant selector;
            // each arc starts where the previous one ended.
            CorePath.QuadrantArcTo(centerX, centerY, radiusX, radiusY, ConstantTable.GetInt(2), ConstantTable.GetInt(2) != 0);
            CorePath.QuadrantArcTo(centerX, centerY, radiusX, radiusY, ConstantTable.GetInt(1), ConstantTable.GetInt(2) != 0);
            CorePath.QuadrantArcTo(centerX, centerY, radiusX, radiusY, ConstantTable.GetInt(5), ConstantTable.GetInt(2) != 0);
            CorePath.QuadrantArcTo(centerX, centerY, radiusX, radiusY, ConstantTable.GetInt(4), ConstantTable.GetInt(2) != 0);
            CorePath.CloseSubpath();
        }

        public void AddLine(XPoint pt1, XPoint pt2)
        {
            AddLine(pt1.X, pt1.Y, pt2.X, pt2.Y);
        }

        public void AddLine(double x1, double y1, double x2, double y2)
        {
            // MoveOrLineTo places the start point and LineTo adds the segment to the second point.
            CorePath.MoveOrLineTo(x1, y1);
            CorePath.LineTo(x2, y2, ConstantTable.GetInt(0) != 0);
        }

        public void AddLines(XPoint[] points)
        {
            if (points == null)
            {
                throw new ArgumentNullException(StringTable.Get(611415));
            }

            int count = points.Length;
            // An empty array returns without changing the path; a null one already threw above.
            if (count == 0)
            {
                return;
            }

            // The first point goes through MoveOrLineTo, and the loop adds a LineTo for each later
            // point at the table-defined stride.
            CorePath.MoveOrLineTo(points[ConstantTable.GetInt(0)].X, points[ConstantTable.GetInt(0)].Y);
            for (int i = ConstantTable.GetInt(2); i < count; i += ConstantTable.GetInt(2))
            {
                CorePath.LineTo(points[i].X, points[i].Y, ConstantTable.GetInt(0) != 0);
            }
        }

        public void AddPath(XGraphicsPath path, bool connect)
        {
            DiagnosticsHelper.HandleNotImplemented(StringTable.Get(611422));
        }

        public void AddPie(XRect rect, double startAngle, double sweepAngle)
        {
            AddPie(rect.X, rect.Y, rect.Width, rect.Height, startAngle, sweepAngle);
        }

        public void AddPie(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            DiagnosticsHelper.HandleNotImplemented(StringTable.Get(611444));
        }

        public void AddPolygon(XPoint[] points)
        {
            int count = points.Length;
            if (count == 0)
            {
                return;
            }

            // MoveTo always begins a new figure for the polygon rather than joining the current
            // one.
            CorePath.MoveTo(points[ConstantTable.GetInt(0)].X, points[ConstantTable.GetInt(0)].Y);
            for (int idx = ConstantTable.GetInt(0); idx < count - ConstantTable.GetInt(2); idx += ConstantTable.GetInt(2))
            {
                CorePath.LineTo(points[idx].X, points[idx].Y, ConstantTable.GetInt(0) != 0);
            }

            // The last vertex gets its own LineTo with a different flag value from the loop's
            // calls, and CloseSubpath then joins it back to the first point.
            CorePath.LineTo(points[count - ConstantTable.GetInt(2)].X, points[count - ConstantTable.GetInt(2)].Y, ConstantTable.GetInt(2) != 0);
            CorePath.CloseSubpath();
        }

        public void AddRectangle(double x, double y, double width, double height)
        {
            AddRectangle(new XRect(x, y, width, height));
        }

        public void AddRectangles(XRect[] rects)
        {
            int count = rects.Length;
            int idx = ConstantTable.GetInt(0);
            // Each rectangle, taken at the table-defined stride, goes through the XRect overload
            // of AddRectangle.
            for (int limit = count; idx < limit; idx += ConstantTable.GetInt(2))
            {
                AddRectangle(rects[idx]);
            }
        }

        public void AddRoundedRectangle(double x, double y, double width, double height, double ellipseWidth, double ellipseHeight)
        {
            // Corner radii are half-measures derived from the ellipse size through the same table
            // divisor that AddEllipse uses.
            double radiusX = ellipseWidth / ConstantTable.GetDouble(1);
            double radiusY = ellipseHeight / ConstantTable.GetDouble(1);
            // The outline starts on the top edge where the top-right corner arc begins, then goes
            // through the right side, bottom, left side and corners; no top edge is drawn, because
            // CloseSubpath joins the last arc back to this start.
            CorePath.MoveTo(x + width - radiusX, y);
            CorePath.QuadrantArcTo(x + width - radiusX, y + radiusY, radiusX, radiusY, ConstantTable.GetInt(2), ConstantTable.GetInt(2) != 0);
            CorePath.LineTo(x + width, y + height - radiusY, ConstantTable.GetInt(0) != 0);
            CorePath.QuadrantArcTo(x + width - radiusX, y + height - radiusY, radiusX, radiusY, ConstantTable.GetInt(1), ConstantTable.GetInt(2) != 0);
            CorePath.LineTo(x + radiusX, y + height, ConstantTable.GetInt(0) != 0);
            CorePath.QuadrantArcTo(x + radiusX, y + height - radiusY, radiusX, radiusY, ConstantTable.GetInt(5), ConstantTable.GetInt(2) != 0);
            CorePath.LineTo(x, y + radiusY, ConstantTable.GetInt(0) != 0);
            CorePath.QuadrantArcTo(x + radiusX, y + radiusY, radiusX, radiusY, ConstantTable.GetInt(4), ConstantTable.GetInt(2) != 0);
            CorePath.CloseSubpath();
        }

        public void AddString(string s, XFontFamily family, XFontStyle style, double emSize, XPoint origin, XStringFormat format)
        {
            try
            {
                DiagnosticsHelper.HandleNotImplemented(StringTable.Get(611425));
            }
            catch
            {
                throw;
            }
        }

        public void AddString(string s, XFontFamily family, XFontStyle style, double emSize, XRect layoutRect, XStringFormat format)
        {
            if (s == null)
            {
                throw new ArgumentNullException(StringTable.Get(611353));
            }

            if (family == null)
            {
                throw new ArgumentNullException(StringTable.Get(611355));
            }

            // A null format falls back to XStringFormats.Default, so later reads of
            // format.LineAlignment cannot fail on null.
            if (format == null)
            {
                format = XStringFormats.Default;
            }

            // For the table-selected line alignment, the layout rectangle's height must equal a
            // table constant; any other height throws before any text work starts.
            if ((int)format.LineAlignment == ConstantTable.GetInt(5) && layoutRect.Height != ConstantTable.GetDouble(17))
            {
                throw new InvalidOperationException(StringTable.Get(611330));
            }

            // An empty string returns after validation, so null arguments and bad alignment still
            // throw even when there is nothing to draw.
            if (s.Length == 0)
            {
                return;
            }

            new XFont(family.Name, emSize, style);
            DiagnosticsHelper.HandleNotImplemented(StringTable.Get(611833));
        }

        public XGraphicsPath Clone()
        {
            // MemberwiseClone copies _fillMode and the CorePath reference; the next line gives the
            // copy its own CoreGraphicsPath instead of sharing that reference.
            XGraphicsPath path = (XGraphicsPath)MemberwiseClone();
            path.CorePath = new CoreGraphicsPath(CorePath);
            return path;
        }

        public void CloseFigure()
        {
            // Ends the current figure in CorePath, the same step the shape methods take after
            // their last segment.
            CorePath.CloseSubpath();
        }

        public void Flatten()
        {
        }

        public void Flatten(XMatrix matrix)
        {
        }

        public void Flatten(XMatrix matrix, double flatness)
        {
        }

        public void StartFigure()
        {
        }

        public void Widen(XPen pen)
        {
        }

        public void Widen(XPen pen, XMatrix matrix)
        {
        }

        public void Widen(XPen pen, XMatrix matrix, double flatness)
        {
        }

        /// <summary>
        /// Plain read and write of _fillMode with no validation.
        /// </summary>
        public XFillMode FillMode
        {
            get
            {
                return _fillMode;
            }
            set
            {
                _fillMode = value;
            }
        }

        /// <summary>
        /// Each read builds a new wrapper, so two reads give distinct objects that both refer to
        /// this path.
        /// </summary>
        public XGraphicsPathInternals Internals => new XGraphicsPathInternals(this);
    }

    /// <summary>
    /// Keeps a reference to the XGraphicsPath it was created from; the path is not copied.
    /// </summary>
    internal sealed class XGraphicsPathInternals
    {
        private XGraphicsPath _path;

        internal XGraphicsPathInternals(XGraphicsPath path)
        {
            _path = path;
        }
    }

    /// <summary>
    /// Carries an InternalGraphicsState that the empty constructor never assigns, in the same way
    /// as XGraphicsContainer.
    /// </summary>
    internal sealed class XGraphicsState
    {
        internal InternalGraphicsState InternalState;

        public XGraphicsState()
        {

        }
    }
}
