/*
 * Builds vector path geometry by turning each Add call into calls on the single lmbusf held in
 * geometry, so figures accumulate in the order they are added. Overloads taking points or
 * rectangles unpack their fields into the coordinate overloads. Closed shapes open a figure with
 * wlulwp, add segments or arcs through the wlulwo overloads, and finish with the no-argument
 * wlulwo that CloseFigure also uses. Clone gives the copy its own lmbusf built from the original.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed partial class DrawingPath
    {
        private lmbusj fillMode;
        internal lmbusf geometry;
        public DrawingPath() => geometry = new lmbusf();
        /// <summary>
        /// The rect fields jmsflv, jmsflw, jmsflu and jmsflq map in that order to x, y, width and
        /// height.
        /// </summary>
        public void AddArc(lmbuut rect, double startAngle, double sweepAngle) => AddArc(rect.jmsflv, rect.jmsflw, rect.jmsflu, rect.jmsflq, startAngle, sweepAngle);
        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle) => geometry.wlulwo(x, y, width, height, startAngle, sweepAngle);
        public void AddArc(lmbuur point1, lmbuur point2, lmbuuu size, double rotationAngle, bool isLargeArc, lmbusy sweepDirection) => geometry.wlulwo(point1, point2, size, rotationAngle, isLargeArc, sweepDirection);
        public void AddBezier(lmbuur point1, lmbuur point2, lmbuur point3, lmbuur point4) => AddBezier(point1.crhjul, point1.crhjum, point2.crhjul, point2.crhjum, point3.crhjul, point3.crhjum, point4.crhjul, point4.crhjum);
        public void AddBezier(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            // The first control point goes in alone through the two-argument wlulwo, then the
            // other three follow in one call with the flag argument.
            geometry.wlulwo(x1, y1);
            geometry.wlulwo(x2, y2, x3, y3, x4, y4, lmbyhb.ykscjw(0) != 0);
        }
        public void AddBeziers(lmbuur[] points)
        {
            if (points == null) throw new System.ArgumentNullException(lmbyha.ykscjw(409413));
            int count = points.Length;
            // Two checks: enough points overall, and a count that, minus the shared first point,
            // divides evenly by the group size the loop below steps by.
            if (count < lmbyhb.ykscjw(8)) throw new System.ArgumentException(lmbyha.ykscjw(409438), lmbyha.ykscjw(409413));
            if ((count - lmbyhb.ykscjw(1)) % lmbyhb.ykscjw(18) != 0) throw new System.ArgumentException(lmbyha.ykscjw(409230), lmbyha.ykscjw(409413));
            // The first point is sent alone; the loop then consumes the remaining points group by
            // group.
            geometry.wlulwo(points[lmbyhb.ykscjw(0)].crhjul, points[lmbyhb.ykscjw(0)].crhjum);
            // Stepping by the same constant as the divisibility check keeps index on group
            // boundaries.
            for (int index = lmbyhb.ykscjw(1); index < count; index += lmbyhb.ykscjw(18))
            {
                geometry.wlulwo(points[index].crhjul, points[index].crhjum, points[index + lmbyhb.ykscjw(1)].crhjul, points[index + lmbyhb.ykscjw(1)].crhjum, points[index + lmbyhb.ykscjw(7)].crhjul, points[index + lmbyhb.ykscjw(7)].crhjum, lmbyhb.ykscjw(0) != 0);
            }
        }
        /// <summary>
        /// Uses the same default tension value as AddCurve.
        /// </summary>
        public void AddClosedCurve(lmbuur[] points) => AddClosedCurve(points, lmbyhb.ayca(35));
        public void AddClosedCurve(lmbuur[] points, double tension)
        {
            if (points == null) throw new System.ArgumentNullException(lmbyha.ykscjw(409290));
            int count = points.Length;
            // An empty array returns quietly, a non-empty array below the minimum throws, and a
            // null one throws before either check.
            if (count == 0) return;
            if (count < lmbyhb.ykscjw(7)) throw new System.ArgumentException(lmbyha.ykscjw(409283), lmbyha.ykscjw(409290));
            lmbupz.dwyubw(lmbyha.ykscjw(409296));
        }
        public void AddCurve(lmbuur[] points) => AddCurve(points, lmbyhb.ayca(35));
        public void AddCurve(lmbuur[] points, double tension)
        {
            if (points.Length < lmbyhb.ykscjw(7)) throw new System.ArgumentException(lmbyha.ykscjw(409139), lmbyha.ykscjw(409197));
            geometry.wlulwo(points, tension);
        }
        public void AddEllipse(lmbuut rect) => AddEllipse(rect.jmsflv, rect.jmsflw, rect.jmsflu, rect.jmsflq);
        public void AddEllipse(double x, double y, double width, double height)
        {
            // Both radii and the center come from the bounding box; the figure starts on the top
            // edge at x + radiusX.
            double radiusX = width / lmbyhb.ayca(1);
            double radiusY = height / lmbyhb.ayca(1);
            double centerX = x + radiusX;
            double centerY = y + radiusY;
            geometry.wlulwp(x + radiusX, y);
            // Four arcs around the same center share the radii and differ only in their integer
            // argument, in the same sequence AddRoundedRectangle uses for its corners.
            geometry.wlulwo(centerX, centerY, radiusX, radiusY, lmbyhb.ykscjw(1), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo(centerX, centerY, radiusX, radiusY, lmbyhb.ykscjw(8), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo(centerX, centerY, radiusX, radiusY, lmbyhb.ykscjw(18), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo(centerX, centerY, radiusX, radiusY, lmbyhb.ykscjw(7), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo();
        }
        public void AddLine(lmbuur point1, lmbuur point2) => AddLine(point1.crhjul, point1.crhjum, point2.crhjul, point2.crhjum);
        public void AddLine(double x1, double y1, double x2, double y2)
        {
            geometry.wlulwo(x1, y1);
            geometry.wlulwo(x2, y2, lmbyhb.ykscjw(0) != 0);
        }
        public void AddLines(lmbuur[] points)
        {
            if (points == null) throw new System.ArgumentNullException(lmbyha.ykscjw(409160));
            int count = points.Length;
            if (count == 0) return;
            // The first point goes through the two-argument wlulwo alone and each later point
            // becomes one segment call, so n points give n - 1 segment calls.
            geometry.wlulwo(points[lmbyhb.ykscjw(0)].crhjul, points[lmbyhb.ykscjw(0)].crhjum);
            for (int index = lmbyhb.ykscjw(1); index < count; index += lmbyhb.ykscjw(1)) geometry.wlulwo(points[index].crhjul, points[index].crhjum, lmbyhb.ykscjw(0) != 0);
        }
        public void AddPath(DrawingPath path, bool connect) => lmbupz.dwyubw(lmbyha.ykscjw(409153));
        public void AddPie(lmbuut rect, double startAngle, double sweepAngle) => AddPie(rect.jmsflv, rect.jmsflw, rect.jmsflu, rect.jmsflq, startAngle, sweepAngle);
        public void AddPie(double x, double y, double width, double height, double startAngle, double sweepAngle) => lmbupz.dwyubw(lmbyha.ykscjw(407979));
        public void AddPolygon(lmbuur[] points)
        {
            int count = points.Length;
            if (count == 0) return;
            // Unlike AddLines, the polygon opens with wlulwp, and the loop starts at index 0, so
            // the first point is also passed as a segment.
            lmbusf target = geometry;
            double startX = points[lmbyhb.ykscjw(0)].crhjul, startY = points[lmbyhb.ykscjw(0)].crhjum;
            target.wlulwp(startX, startY);
            for (int index = lmbyhb.ykscjw(0); index < count - lmbyhb.ykscjw(1); index += lmbyhb.ykscjw(1)) geometry.wlulwo(points[index].crhjul, points[index].crhjum, lmbyhb.ykscjw(0) != 0);
            // The final point is sent with the other flag value before the figure is closed.
            geometry.wlulwo(points[count - lmbyhb.ykscjw(1)].crhjul, points[count - lmbyhb.ykscjw(1)].crhjum, lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo();
        }
        public void AddRectangle(double x, double y, double width, double height) => dpdduh(new lmbuut(x, y, width, height));
        public void AddRectangles(lmbuut[] rects)
        {
            int count = rects.Length;
            // Each rectangle goes through dpdduh in array order; a null array fails on Length.
            for (int index = lmbyhb.ykscjw(0); index < count; index += lmbyhb.ykscjw(1)) dpdduh(rects[index]);
        }
        public void AddRoundedRectangle(double x, double y, double width, double height, double ellipseWidth, double ellipseHeight)
        {
            double radiusX = ellipseWidth / lmbyhb.ayca(1);
            double radiusY = ellipseHeight / lmbyhb.ayca(1);
            // Walks the outline from the top edge: a corner arc, the right edge to y + height -
            // radiusY, a corner, the bottom edge to x + radiusX, a corner, the left edge to y +
            // radiusY, then the last corner before closing.
            geometry.wlulwp(x + width - radiusX, y);
            geometry.wlulwo(x + width - radiusX, y + radiusY, radiusX, radiusY, lmbyhb.ykscjw(1), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo(x + width, y + height - radiusY, lmbyhb.ykscjw(0) != 0);
            geometry.wlulwo(x + width - radiusX, y + height - radiusY, radiusX, radiusY, lmbyhb.ykscjw(8), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo(x + radiusX, y + height, lmbyhb.ykscjw(0) != 0);
            geometry.wlulwo(x + radiusX, y + height - radiusY, radiusX, radiusY, lmbyhb.ykscjw(18), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo(x, y + radiusY, lmbyhb.ykscjw(0) != 0);
            geometry.wlulwo(x + radiusX, y + radiusY, radiusX, radiusY, lmbyhb.ykscjw(7), lmbyhb.ykscjw(1) != 0);
            geometry.wlulwo();
        }
        public void AddString(string text, lmbutw family, lmbusk style, double emSize, lmbuur origin, lmbuuw format)
        {
            try
            {
                string message;
                message = lmbyha.ykscjw(407990);
                lmbupz.dwyubw(message);
            } catch
            {
                throw;
            }
        }
        public void AddString(string text, lmbutw family, lmbusk style, double emSize, lmbuut layoutRect, lmbuuw format)
        {
            if (text == null) throw new System.ArgumentNullException(lmbyha.ykscjw(407966));
            if (family == null) throw new System.ArgumentNullException(lmbyha.ykscjw(407964));
            // A null format falls back to lmbuux.lhmcun before its yxjfdk value is checked against
            // the layout rectangle.
            if (format == null) format = lmbuux.lhmcun;
            if ((int)format.yxjfdk == lmbyhb.ykscjw(18) && layoutRect.jmsflq != lmbyhb.ayca(17)) throw new System.InvalidOperationException(lmbyha.ykscjw(407957));
            // The argument checks run before this return, so empty text with a null family or a
            // rejected format and rectangle pairing still throws.
            if (text.Length == 0) return;
            new lmbutv(family.Name, emSize, style);
            lmbupz.dwyubw(lmbyha.ykscjw(407870));
        }
        public DrawingPath Clone()
        {
            DrawingPath clone = (DrawingPath)base.MemberwiseClone();
            // MemberwiseClone copies fillMode and the geometry reference; giving the clone an
            // lmbusf built from the original keeps Add calls on the clone from reaching this
            // path's geometry object.
            clone.geometry = new lmbusf(geometry);
            return clone;
        }
        public void CloseFigure() => geometry.wlulwo();
        public void Flatten() {}
        public void Flatten(lmbuun matrix) {}
        public void Flatten(lmbuun matrix, double flatness) {}
        public void StartFigure() {}
        public void Widen(lmbuup pen) {}
        public void Widen(lmbuup pen, lmbuun matrix) {}
        public void Widen(lmbuup pen, lmbuun matrix, double flatness) {}
        public lmbusj FillMode
        {
            get => fillMode;
            set => fillMode = value;
        }
        /// <summary>
        /// Each access wraps this path in a new DrawingPathInternals.
        /// </summary>
        public DrawingPathInternals Internals => new DrawingPathInternals(this);
    }
}
