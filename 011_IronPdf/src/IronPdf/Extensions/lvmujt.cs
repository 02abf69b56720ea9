/*
 * Builds a drawing path as two parallel lists: one of points, and one of type bytes with one byte
 * per point. In each type byte, the bits under PointTypeMask give the point's kind (start, line or
 * Bézier), and bit 128 marks the point that closes its subpath. Line, move and cubic calls append
 * entries directly. The corner, arc and tension-curve methods first compute cubic control points
 * and then pass them to the cubic overload. The builder closes a subpath by setting the close bit
 * on the last stored type, and a line-to that comes after a closed subpath starts a new subpath
 * instead.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class lvmujt
    {
        private const byte PointStart = 0;

        private const byte PointLine = 1;

        private const byte PointBezier = 3;

        private const byte PointTypeMask = 7;

        private const byte CloseSubpath = 128;

        /// <summary>
        /// Only reached through the private Tag property.
        /// </summary>
        private int tag;

        /// <summary>
        /// Kept index-aligned with pathTypes: every add puts one point and one type byte at the
        /// same position.
        /// </summary>
        private readonly List<lvmuln> pathPoints = new List<lvmuln>();

        private readonly List<byte> pathTypes = new List<byte>();

        public lvmujt()
        {
        }

        /// <summary>
        /// Copies both lists into new lists, so later adds on either instance do not affect the
        /// other. Tag is not copied.
        /// </summary>
        public lvmujt(lvmujt other)
        {
            pathPoints = new List<lvmuln>(other.pathPoints);
            pathTypes = new List<byte>(other.pathTypes);
        }

        /// <summary>
        /// Line-to. When the path is empty or its last entry closes a subpath, there is no open
        /// current point, so this becomes a move-to that starts a new subpath.
        /// </summary>
        public void yednhs(double x, double y)
        {
            if (pathTypes.Count == 0 || (pathTypes[pathTypes.Count - 1] & CloseSubpath) == CloseSubpath)
            {
                yednht(x, y);
                return;
            }
            yednhs(x, y, false);
        }

        public void yednht(double x, double y)
        {
            pathPoints.Add(new lvmuln(x, y));
            pathTypes.Add(PointStart);
        }

        /// <summary>
        /// Appends a line point. It is skipped when the previous point matches it per aayqnt, so
        /// repeated line-tos to the same spot do not add zero-length segments. A skipped call also
        /// drops its closeSubpath request.
        /// </summary>
        public void yednhs(double x, double y, bool closeSubpath)
        {
            int count = pathPoints.Count;
            if (count > 0 && pathPoints[pathPoints.Count - 1].aayqnt(new lvmuln(x, y)))
            {
                return;
            }
            pathPoints.Add(new lvmuln(x, y));
            pathTypes.Add((byte)(PointLine | (closeSubpath ? CloseSubpath : 0)));
        }

        /// <summary>
        /// Cubic Bézier: two control points and an end point, all tagged 3. The close bit goes only
        /// on the end point.
        /// </summary>
        public void yednhs(double x1, double y1, double x2, double y2, double x3, double y3, bool closeSubpath)
        {
            pathPoints.Add(new lvmuln(x1, y1));
            pathTypes.Add(PointBezier);
            pathPoints.Add(new lvmuln(x2, y2));
            pathTypes.Add(PointBezier);
            pathPoints.Add(new lvmuln(x3, y3));
            pathTypes.Add((byte)(PointBezier | (closeSubpath ? CloseSubpath : 0)));
        }

        /// <summary>
        /// Adds a quarter-ellipse as one cubic around centre (x, y). Corner 1..4 selects the
        /// quadrant, and reverse swaps the start and end sides. For corner 1, not reversed, with
        /// radii 10, the curve runs from the expected current point (x+10, y) to (x, y-10).
        /// </summary>
        public void yednhs(double x, double y, double radiusX, double radiusY, int corner, bool reverse)
        {
            if (radiusX < lvmxrj.aybw(17))
            {
                throw new lvmuaf("a must be smaller than 90\u00ba");
            }
            if (radiusY < lvmxrj.aybw(17))
            {
                throw new lvmuaf("b must not be smaller than 90\u00ba");
            }
            // The control points are placed at a fixed fraction of each radius along the tangents,
            // which is how a cubic approximates a quarter ellipse.
            double controlX = lvmxrj.aybw(174) * radiusX;
            double controlY = lvmxrj.aybw(174) * radiusY;
            double firstX;
            double firstY;
            double secondX;
            double secondY;
            double endX;
            double endY;
            // Shifting by one maps corner 1..4 onto cases 0..3. Any other value throws.
            switch (corner - 1)
            {
                case 0:
                    if (reverse)
                    {
                        firstX = x + controlX;
                        firstY = y - radiusY;
                        secondX = x + radiusX;
                        secondY = y - controlY;
                        endX = x + radiusX;
                        endY = y;
                    }
                    else
                    {
                        firstX = x + radiusX;
                        firstY = y - controlY;
                        secondX = x + controlX;
                        secondY = y - radiusY;
                        endX = x;
                        endY = y - radiusY;
                    }
                    break;
                case 1:
                    if (reverse)
                    {
                        firstX = x - radiusX;
                        firstY = y - controlY;
                        secondX = x - controlX;
                        secondY = y - radiusY;
                        endX = x;
                        endY = y - radiusY;
                    }
                    else
                    {
                        firstX = x - controlX;
                        firstY = y - radiusY;
                        secondX = x - radiusX;
                        secondY = y - controlY;
                        endX = x - radiusX;
                        endY = y;
                    }
                    break;
                case 2:
                    if (reverse)
                    {
                        firstX = x - controlX;
                        firstY = y + radiusY;
                        secondX = x - radiusX;
                        secondY = y + controlY;
                        endX = x - radiusX;
                        endY = y;
                    }
                    else
                    {
                        firstX = x - radiusX;
                        firstY = y + controlY;
                        secondX = x - controlX;
                        secondY = y + radiusY;
                        endX = x;
                        endY = y + radiusY;
                    }
                    break;
                case 3:
                    if (reverse)
                    {
                        firstX = x + radiusX;
                        firstY = y + controlY;
                        secondX = x + controlX;
                        secondY = y + radiusY;
                        endX = x;
                        endY = y + radiusY;
                    }
                    else
                    {
                        firstX = x + controlX;
                        firstY = y + radiusY;
                        secondX = x + radiusX;
                        secondY = y + controlY;
                        endX = x + radiusX;
                        endY = y;
                    }
                    break;
                default:
                    throw new lvmuaf("rotation must be ont of [-3..0]");
            }
            yednhs(firstX, firstY, secondX, secondY, endX, endY, false);
        }

        /// <summary>
        /// Closes the current subpath by OR-ing 128 into the last type byte. On an empty path it
        /// does nothing.
        /// </summary>
        public void yednhs()
        {
            int count = pathTypes.Count;
            if (count > 0)
            {
                pathTypes[count - 1] = (byte)(pathTypes[count - 1] | CloseSubpath);
            }
        }

        private int Tag
        {
            get => tag;
            set => tag = value;
        }

        /// <summary>
        /// Converts an elliptical arc into cubics. The helper's list is read as one start point
        /// followed by groups of three points, so its length must be 1 + 3k. A sweep of 1 means
        /// true, and any other value means false.
        /// </summary>
        public void yednhs(lvmuln start, lvmuln end, lvmulq radius, double angle, bool largeArc, int sweep)
        {
            List<lvmuln> curve = lvmuka.capcfc(start, end, radius, angle, largeArc, sweep == 1, 0);
            int count = curve.Count;
            // The arc's first point is added through line-to, so it either starts a new subpath or
            // connects to the existing current point.
            yednhs(curve[0].ptqvue, curve[0].ptqvuf);
            for (int i = 1; i < count; i += 3)
            {
                yednhs(curve[i].ptqvue, curve[i].ptqvuf, curve[i + 1].ptqvue, curve[i + 1].ptqvuf, curve[i + 2].ptqvue, curve[i + 2].ptqvuf, false);
            }
        }

        /// <summary>
        /// Draws a smooth curve through every point, using one cubic per neighbouring pair, so n
        /// points give n-1 segments. The scaled tension sets how far each control point sits along
        /// the chord between the neighbouring points.
        /// </summary>
        public void yednhs(lvmuln[] points, double tension)
        {
            int count = points.Length;
            if (count < 2)
            {
                throw new ArgumentException("At least two points are required.", "points");
            }
            tension /= lvmxrj.aybw(175);
            yednhs(points[0].ptqvue, points[0].ptqvuf);
            // With only two points there are no neighbours, so each point serves as its own
            // neighbour. For (0,0)→(3,0) with a scaled tension of 1/3, the controls are (1,0) and
            // (2,0), which gives a straight cubic.
            if (count == 2)
            {
                AddCurveSegment(points[0], points[0], points[1], points[1], tension);
                return;
            }
            // The first and last segments reuse their end point as the missing outer neighbour.
            // For three points this gives segments 0→1 and 1→2, and the middle loop does not run.
            AddCurveSegment(points[0], points[0], points[1], points[2], tension);
            for (int i = 1; i < count - 2; i++)
            {
                AddCurveSegment(points[i - 1], points[i], points[i + 1], points[i + 2], tension);
            }
            AddCurveSegment(points[count - 3], points[count - 2], points[count - 1], points[count - 1], tension);
        }

        /// <summary>
        /// First control = start + t·(end − previous). Second control = end − t·(next − start).
        /// Adjacent segments share a tangent direction at their joint, so the curve stays smooth
        /// there.
        /// </summary>
        private void AddCurveSegment(lvmuln previous, lvmuln start, lvmuln end, lvmuln next, double tension)
        {
            yednhs(start.ptqvue + tension * (end.ptqvue - previous.ptqvue), start.ptqvuf + tension * (end.ptqvuf - previous.ptqvuf), end.ptqvue - tension * (next.ptqvue - start.ptqvue), end.ptqvuf - tension * (next.ptqvuf - start.ptqvuf), end.ptqvue, end.ptqvuf, false);
        }

        /// <summary>
        /// Returns a new array on each call, so changes made by the caller do not reach the path.
        /// </summary>
        public lvmuln[] PathPoints
        {
            get => pathPoints.ToArray();
        }

        public byte[] PathTypes
        {
            get => pathTypes.ToArray();
        }
    }
}
