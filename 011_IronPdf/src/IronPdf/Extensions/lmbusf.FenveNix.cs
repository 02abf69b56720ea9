/*
 * Builds a path as two lists kept side by side: points and one type byte per point, where the type
 * marks a figure start or a line and a flag from lmbyhb.ykscjw(65) marks a closed subpath.
 * AddPoint decides from that flag on the last type whether a point opens a new figure or continues
 * with a line, and CloseFigure sets it so the next AddPoint starts fresh. Arcs, cardinal curves
 * and quarter-ellipse corners are converted to cubic segments and passed to wlulwo. PathPoints and
 * PathTypes hand out array copies of the two lists.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal partial class PathGeometry
    {
        #region Constants and Fields

        private const byte PointTypeBezier = 0x03;

        private const byte PointTypeCloseSubpath = 0x80;

        private const byte PointTypeLine = 0x01;

        /// <summary>
        /// Selects the point-kind bits of a type byte, leaving flag bits aside.
        /// </summary>
        private const byte PointTypeMask = 0x07;

        private const byte PointTypeStart = 0x00;

        private lmbusj fillMode;

        /// <summary>
        /// Index-aligned with pointTypes: StartFigure and AddLine append to both lists together.
        /// </summary>
        private readonly List<lmbuur> points = new List<lmbuur>();

        private readonly List<byte> pointTypes = new List<byte>();

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="PathGeometry" /> class.
        /// </summary>
        public PathGeometry()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="PathGeometry" /> class. Copies the points and point types of the original.
        /// </summary>
        /// <param name="original">The original path geometry which this instance will be based from.</param>
        public PathGeometry(PathGeometry original)
        {
            points = new List<lmbuur>(original.points);
            pointTypes = new List<byte>(original.pointTypes);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Converts one cardinal-spline span into a cubic Bezier: the first control point is start
        /// plus tension times (end minus previous), the second is end minus tension times (next
        /// minus start). For previous = start = (0,0), end = next = (3,0) and tension 0.5, both
        /// control points are (1.5,0).
        /// </summary>
        private void AddCurveSegment(lmbuur previous, lmbuur start, lmbuur end, lmbuur next, double tension)
        {
            wlulwo(
                start.crhjul + tension * (end.crhjul - previous.crhjul),
                start.crhjum + tension * (end.crhjum - previous.crhjum),
                end.crhjul - tension * (next.crhjul - start.crhjul),
                end.crhjum - tension * (next.crhjum - start.crhjum),
                end.crhjul,
                end.crhjum,
                false);
        }

        private lmbusj FillMode
        {
            get { return fillMode; }
            set { fillMode = value; }
        }

        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            lmbuun arcState = lmbuun.qtnfnr;
            // The returned list holds a start point followed by groups of three points per cubic
            // segment.
            var bezierPoints = lmbutc.ukacli(x, y, width, height, startAngle, sweepAngle, default(lmbusg), ref arcState);
            int count = bezierPoints.Count;
            // The first point goes through AddPoint, so it either continues the current figure
            // with a line or opens a new one.
            AddPoint(bezierPoints[0].crhjul, bezierPoints[0].crhjum);
            int index = 1;
            while (index < count)
            {
                wlulwo(bezierPoints[index].crhjul, bezierPoints[index].crhjum, bezierPoints[index + 1].crhjul, bezierPoints[index + 1].crhjum, bezierPoints[index + 2].crhjul, bezierPoints[index + 2].crhjum, false);
                index += 3;
            }
        }

        public void AddCurve(lmbuur[] curvePoints, double tension)
        {
            int count = curvePoints.Length;
            if (count < 2)
                throw new ArgumentException("Tension must be positive or zero.", "a");

            // The given tension is scaled by lmbyhb.ayca(174) before it is used as the
            // control-point factor.
            tension /= lmbyhb.ayca(174);

            AddPoint(curvePoints[0].crhjul, curvePoints[0].crhjum);

            // With two points, each endpoint serves as its own neighbour, giving one segment.
            if (count == 2)
            {
                AddCurveSegment(curvePoints[0], curvePoints[0], curvePoints[1], curvePoints[1], tension);
            }
            else
            {
                // The first span repeats point 0 as its own previous and the last span repeats the
                // final point as its own next. For three points this produces spans (0,0,1,2) and
                // (0,1,2,2); the loop runs zero times.
                AddCurveSegment(curvePoints[0], curvePoints[0], curvePoints[1], curvePoints[2], tension);
                for (int i = 1; i < count - 2; i++)
                    AddCurveSegment(curvePoints[i - 1], curvePoints[i], curvePoints[i + 1], curvePoints[i + 2], tension);

                AddCurveSegment(curvePoints[count - 3], curvePoints[count - 2], curvePoints[count - 1], curvePoints[count - 1], tension);
            }
        }

        public void CloseFigure()
        {
            // close the figure
            var list = pointTypes;
            int count = list.Count;
            if (count > 0)
            {
                int index = count - 1;
                // Sets the close flag on the last type byte; on an empty path nothing changes.
                list[index] = (byte)(list[index] | lmbyhb.ykscjw(65));
            }
        }

        public void AddLine(double x, double y, bool close)
        {
            int count = points.Count;
            if (count > 0)
            {
                // A point that mnnhky reports as matching the last point is dropped, so no
                // zero-length line is added.
                if (points[count - 1].mnnhky(new lmbuur(x, y)))
                    return;
            }

            points.Add(new lmbuur(x, y));
            pointTypes.Add((byte)(PointTypeLine | (close ? lmbyhb.ykscjw(65) : 0)));
        }

        public void AddPoint(double x, double y)
        {
            // An empty path or a last point that carries the close flag means the new point starts
            // a new figure.
            if (pointTypes.Count == 0 || (pointTypes[pointTypes.Count - 1] & lmbyhb.ykscjw(65)) == lmbyhb.ykscjw(65))
            {
                StartFigure(x, y);
            }
            else
            {
                AddLine(x, y, false);
            }
        }

        public void StartFigure(double x, double y)
        {
            points.Add(new lmbuur(x, y));
            pointTypes.Add(PointTypeStart);
        }

        public void AddCorner(double x, double y, double width, double height, int corner, bool reverse)
        {
            // Widths or heights below lmbyhb.ayca(17) are rejected with lmbuhm.
            if (width < lmbyhb.ayca(17))
                throw new lmbuhm("Length must be positive");
            if (height < lmbyhb.ayca(17))
                throw new lmbuhm("Height must be positive");

            // Control-point offsets are the lmbyhb.ayca(175) fraction of width and height, pulling
            // the curve toward the corner of the bounding rectangle.
            double controlX = lmbyhb.ayca(175) * width;
            double controlY = lmbyhb.ayca(175) * height;

            double x1;
            double y1;
            double x2;
            double y2;
            double x3;
            double y3;

            // Corner 1 to 4 selects the quadrant around (x, y), and reverse flips the direction of
            // travel. For corner 1 without reverse, the segment runs from (x+width, y) through
            // controls (x+width, y-controlY) and (x+controlX, y-height) to (x, y-height); with
            // reverse it ends at (x+width, y). Any other corner value throws lmbuhm.
            switch (corner)
            {
                case 1:
                    {
                        if (reverse)
                        {
                            x1 = x + controlX;
                            y1 = y - height;
                            x2 = x + width;
                            y2 = y - controlY;
                            x3 = x + width;
                            y3 = y;
                        }
                        else
                        {
                            x1 = x + width;
                            y1 = y - controlY;
                            x2 = x + controlX;
                            y2 = y - height;
                            x3 = x;
                            y3 = y - height;
                        }
                        break;
                    }
                case 2:
                    {
                        if (reverse)
                        {
                            x1 = x - width;
                            y1 = y - controlY;
                            x2 = x - controlX;
                            y2 = y - height;
                            x3 = x;
                            y3 = y - height;
                        }
                        else
                        {
                            x1 = x - controlX;
                            y1 = y - height;
                            x2 = x - width;
                            y2 = y - controlY;
                            x3 = x - width;
                            y3 = y;
                        }
                        break;
                    }
                case 3:
                    {
                        if (reverse)
                        {
                            x1 = x - controlX;
                            y1 = y + height;
                            x2 = x - width;
                            y2 = y + controlY;
                            x3 = x - width;
                            y3 = y;
                        }
                        else
                        {
                            x1 = x - width;
                            y1 = y + controlY;
                            x2 = x - controlX;
                            y2 = y + height;
                            x3 = x;
                            y3 = y + height;
                        }
                        break;
                    }
                case 4:
                    {
                        if (reverse)
                        {
                            x1 = x + width;
                            y1 = y + controlY;
                            x2 = x + controlX;
                            y2 = y + height;
                            x3 = x;
                            y3 = y + height;
                        }
                        else
                        {
                            x1 = x + controlX;
                            y1 = y + height;
                            x2 = x + width;
                            y2 = y + controlY;
                            x3 = x + width;
                            y3 = y;
                        }
                        break;
                    }
                default:
                    throw new lmbuhm("Invalid corner");
            }

            // Only the two control points and end point are emitted, so the segment continues from
            // whatever point the path currently ends at.
            wlulwo(x1, y1, x2, y2, x3, y3, false);
        }

        #endregion

        #region Properties

        public lmbuur[] PathPoints
        {
            // Returns a new array each call; changing it does not alter the path.
            get { return points.ToArray(); }
        }

        public byte[] PathTypes
        {
            get { return pointTypes.ToArray(); }
        }

        #endregion
    }
}
