/*
 * Builds a drawing path as two parallel lists, one point and one type byte per entry, which
 * PointArray and TypeArray hand out. MoveTo starts a figure, and LineTo and BezierTo extend it.
 * The higher-level helpers turn arcs, cardinal curves through control points, and quarter-ellipse
 * corners into line or cubic Bezier entries. MoveOrLineTo chooses between starting and continuing
 * a figure by reading the last type byte, so each append depends on what was added before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed class GraphicsPathBuilder
    {
        private const byte TypeBezier = 3;
        private const byte TypeCloseSubpath = 128;
        private const byte TypeLine = 1;
        private const byte TypeMask = 7;
        private const byte TypeStart = 0;
        private dquuur _context;
        /// <summary>
        /// _points and _types always grow together, so entry i of one describes entry i of the
        /// other.
        /// </summary>
        private readonly List<dquuwz> _points = new List<dquuwz>();
        private readonly List<byte> _types = new List<byte>();
        public GraphicsPathBuilder()
        {
        }
        public GraphicsPathBuilder(GraphicsPathBuilder other)
        {
            // New lists are made here so that later appends to either builder leave the other
            // unchanged.
            _points = new List<dquuwz>(other._points);
            _types = new List<byte>(other._types);
        }
        /// <summary>
        /// Converts the span from pt1 to pt2 into one cubic Bezier, with pt0 and pt3 only steering
        /// the tangents. For example, with pt0 = pt1 = (0,0), pt2 = pt3 = (10,0) and tension 0.5,
        /// the controls are (0 + 0.5·10, 0) = (5,0) and (10 − 0.5·10, 0) = (5,0), ending at (10,0).
        /// pt1 itself is not added: the curve starts from the last point already stored.
        /// </summary>
        private void AppendCurveSegment(dquuwz pt0, dquuwz pt1, dquuwz pt2, dquuwz pt3, double tension)
        {
            BezierTo(
            pt1.cedotz + tension * (pt2.cedotz - pt0.cedotz),
            pt1.cedoua + tension * (pt2.cedoua - pt0.cedoua),
            pt2.cedotz - tension * (pt3.cedotz - pt1.cedotz),
            pt2.cedoua - tension * (pt3.cedoua - pt1.cedoua),
            pt2.cedotz,
            pt2.cedoua,
            false);
        }
        private dquuur Context
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;
            }
        }
        public void AppendArc(dquuwz start, dquuwz end, dquuxc size, double angle, bool largeArc, dquuvg direction)
        {
            // The first returned point opens or extends the figure. The remaining points are read
            // in groups of three as control, control and end of each Bezier. The list length must
            // therefore be one more than a multiple of three, or points[idx + 2] goes out of
            // range.
            var points = dquuvk.gtihbk(start, end, size, angle, largeArc, direction == dquuvg.cilpbw, default(dquuuo));
            int count = points.Count;
            MoveOrLineTo(points[0].cedotz, points[0].cedoua);
            for (int idx = 1; idx < count; idx += 3)
            {
                BezierTo(points[idx].cedotz, points[idx].cedoua,
                    points[idx + 1].cedotz, points[idx + 1].cedoua,
                    points[idx + 2].cedotz, points[idx + 2].cedoua,
                    false);
            }
        }
        public void AppendCurve(dquuwz[] controlPoints, double tension)
        {
            var num = controlPoints.Length;
            // At least two points are needed to form a single segment.
            if (num < 2)
                throw new ArgumentException("Control points count is less than needed.", "controlPoints");
            // The given tension is scaled by dquyjj.rdaihk(176) before being used as the
            // multiplier in AppendCurveSegment.
            tension /= dquyjj.rdaihk(176);
            // The first control point either joins an open figure with a line or starts a new
            // figure after a closed one.
            MoveOrLineTo(controlPoints[0].cedotz, controlPoints[0].cedoua);
            if (num == 2)
            {
                // With two points, each end is repeated as its own neighbour. Both controls then
                // lie on the chord, so the segment is straight.
                AppendCurveSegment(controlPoints[0], controlPoints[0], controlPoints[1], controlPoints[1], tension);
                return;
            }
            // n points give n − 1 segments. The first segment repeats point 0 as its missing
            // predecessor, the loop covers the inner spans, and the last repeats the final point
            // as its missing successor. For 4 points that is 0→1, 1→2 (loop i = 1) and 2→3.
            AppendCurveSegment(controlPoints[0], controlPoints[0], controlPoints[1], controlPoints[2], tension);
            for (int i = 1; i < num - 2; i++)
            {
                AppendCurveSegment(controlPoints[i - 1], controlPoints[i], controlPoints[i + 1], controlPoints[i + 2], tension);
            }
            AppendCurveSegment(controlPoints[num - 3],
                controlPoints[num - 2],
                controlPoints[num - 1],
                controlPoints[num - 1],
                tension);
        }
        public void BezierTo(double x1, double y1, double x2, double y2, double x3, double y3, bool closeSubpath)
        {
            _points.Add(new dquuwz(x1, y1));
            _types.Add(TypeBezier);
            _points.Add(new dquuwz(x2, y2));
            _types.Add(TypeBezier);
            _points.Add(new dquuwz(x3, y3));
            // Only the last of the three points can carry the close mark from dquyjj.rdaihh(47);
            // the two controls stay plain TypeBezier.
            _types.Add((byte)(TypeBezier | (closeSubpath ? dquyjj.rdaihh(47) : 0)));
        }
        public void LineTo(double x, double y, bool closeSubpath)
        {
            var count = _points.Count;
            // When the last stored point and the target satisfy sgwrqs, nothing is added, not even
            // the close mark requested through closeSubpath.
            if (count > 0 && _points[_points.Count - 1].sgwrqs(new dquuwz(x, y)))
            {
                return;
            }
            _points.Add(new dquuwz(x, y));
            _types.Add((byte)(TypeLine | (closeSubpath ? dquyjj.rdaihh(47) : 0)));
        }
        public void MoveOrLineTo(double x, double y)
        {
            var cmdCount = _types.Count;
            // An empty path, or one whose last type byte has every bit of the dquyjj.rdaihh(47)
            // mark set, starts a new figure. Otherwise the point is joined by an unclosed line.
            if (cmdCount == 0 || (_types[_types.Count - 1] & dquyjj.rdaihh(47)) == dquyjj.rdaihh(47))
            {
                MoveTo(x, y);
                return;
            }
            LineTo(x, y, false);
        }
        public void MoveTo(double x, double y)
        {
            _points.Add(new dquuwz(x, y));
            _types.Add(TypeStart);
        }
        public void AppendQuadrant(double x, double y, double width, double height, int quadrant, bool clockwise)
        {
            // Both sizes are checked against dquyjj.rdaihk(19), and a value below it is rejected
            // with a dquuju exception.
            if (width < dquyjj.rdaihk(19))
            {
                throw new dquuju("Width of the block cannot be negative or zero.");
            }
            if (height < dquyjj.rdaihk(19))
            {
                throw new dquuju("Height of the block cannot be negative or zero.");
            }
            // The control offsets are width and height scaled by dquyjj.rdaihk(177), with the same
            // factor on both axes.
            double expandedWidth = dquyjj.rdaihk(177) * width;
            double expandedHeight = dquyjj.rdaihk(177) * height;
            double prev1X, prev1Y, prev2X, prev2Y, prev3X, prev3Y;
            // quadrant runs from 1 to 4 and is shifted to 0 to 3 for the cases; any other value
            // throws. Each case ends on (x ± width, y) or on (x, y ± height), depending on
            // clockwise. For example, quadrant 2 clockwise with x = 10, y = 10 and height 3 ends
            // at (10, 7).
            switch (quadrant - 1)
            {
                case 0:
                    if (clockwise)
                    {
                        prev1X = x + expandedWidth;
                        prev1Y = y - height;
                        prev2X = x + width;
                        prev2Y = y - expandedHeight;
                        prev3X = x + width;
                        prev3Y = y;
                    }
                    else
                    {
                        prev1X = x + width;
                        prev1Y = y - expandedHeight;
                        prev2X = x + expandedWidth;
                        prev2Y = y - height;
                        prev3X = x;
                        prev3Y = y - height;
                    }

                    break;
                case 1:
                    if (clockwise)
                    {
                        prev1X = x - width;
                        prev1Y = y - expandedHeight;
                        prev2X = x - expandedWidth;
                        prev2Y = y - height;
                        prev3X = x;
                        prev3Y = y - height;
                    }
                    else
                    {
                        prev1X = x - expandedWidth;
                        prev1Y = y - height;
                        prev2X = x - width;
                        prev2Y = y - expandedHeight;
                        prev3X = x - width;
                        prev3Y = y;
                    }

                    break;
                case 2:
                    if (clockwise)
                    {
                        prev1X = x - expandedWidth;
                        prev1Y = y + height;
                        prev2X = x - width;
                        prev2Y = y + expandedHeight;
                        prev3X = x - width;
                        prev3Y = y;
                    }
                    else
                    {
                        prev1X = x - width;
                        prev1Y = y + expandedHeight;
                        prev2X = x - expandedWidth;
                        prev2Y = y + height;
                        prev3X = x;
                        prev3Y = y + height;
                    }

                    break;
                case 3:
                    if (clockwise)
                    {
                        prev1X = x + width;
                        prev1Y = y + expandedHeight;
                        prev2X = x + expandedWidth;
                        prev2Y = y + height;
                        prev3X = x;
                        prev3Y = y + height;
                    }
                    else
                    {
                        prev1X = x + expandedWidth;
                        prev1Y = y + height;
                        prev2X = x + width;
                        prev2Y = y + expandedHeight;
                        prev3X = x + width;
                        prev3Y = y;
                    }

                    break;
                default:
                    throw new dquuju("BlockPosition has wrong value.");
            }

            // No MoveTo or LineTo is added here, so the curve starts from the last point already
            // in the path, and it is never marked closed.
            BezierTo(prev1X, prev1Y, prev2X, prev2Y, prev3X, prev3Y, false);
        }
        public dquuwz[] PointArray
        {
            get
            {
                // Each read returns a new array, so changing that array does not affect the
                // builder's list.
                return _points.ToArray();
            }
        }
        public byte[] TypeArray
        {
            get
            {
                return _types.ToArray();
            }
        }
    }
}
