/*
 * Builds a drawing path as two parallel lists, one of points and one of per-point type bytes. Each
 * append adds the same number of entries to both lists, so index i in one always matches index i
 * in the other. The callers uuevuq, uuevus and uuevuo add straight, start and cubic Bezier
 * entries. uuevun (spline through points) and uuevut (quarter ellipse) reduce their shapes to
 * uuevuo calls. uuevur decides whether a new point continues the path or starts a new one, by
 * checking the last type byte, which uuevup can mark. bctypk and bctypl hand out array copies of
 * the two lists.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class fvdzwt
    {
        private const byte PointTypeBezier = 0x03;
        private const byte PointTypeCloseSubpath = 0x80;
        private const byte PointTypeLine = 0x01;
        private const byte PointTypeMask = 0x07;
        private const byte PointTypeStart = 0x00;
        private readonly List<fvdzzf> points = new List<fvdzzf>();
        private readonly List<byte> types = new List<byte>();

        public fvdzwt()
        {
        }

        /// <summary>
        /// Builds new lists from the other path's lists, so later appends to either path do not
        /// show up in the other.
        /// </summary>
        public fvdzwt(fvdzwt other)
        {
            points = new List<fvdzzf>(other.points);
            types = new List<byte>(other.types);
        }

        /// <summary>
        /// Turns one span of a cardinal spline into a cubic Bezier. The first control point is
        /// start plus tension times (end minus previous), and the second is end minus tension times
        /// (next minus start). For example, with the scaled tension at 0.5, previous and start at
        /// (0,0), end at (10,0) and next at (20,0), the control points come out as (5,0) and (0,0).
        /// </summary>
        private void AddCurveSegment(fvdzzf previous, fvdzzf start, fvdzzf end, fvdzzf next, double tension)
        {
            uuevuo(start.lqicug + tension * (end.lqicug - previous.lqicug), start.lqicuh + tension * (end.lqicuh - previous.lqicuh), end.lqicug - tension * (next.lqicug - start.lqicug), end.lqicuh - tension * (next.lqicuh - start.lqicuh), end.lqicug, end.lqicuh, fvedlp.igfdbs(0) != 0);
        }

        private fvdzwx Settings
        {
            get;
            set;
        }

        /// <summary>
        /// Draws a smooth curve through every given point, using one Bezier segment per pair of
        /// neighbours. Fewer than two points throws ArgumentException.
        /// </summary>
        public void uuevun(fvdzzf[] curvePoints, double tension)
        {
            if (curvePoints.Length < 2)
            {
                throw new ArgumentException(fvedlo.igfdbp(621803), fvedlo.igfdbp(621773));
            }

            tension /= fvedlp.igfdbv(176);
            var count = curvePoints.Length;
            // Moves or lines to the first point, so the spline either joins the current path or
            // starts a new figure, following the rule in uuevur.
            uuevur(curvePoints[0].lqicug, curvePoints[0].lqicuh);
            // With only two points there is no outside neighbour, so each endpoint serves as its
            // own previous or next point.
            if (count == 2)
            {
                AddCurveSegment(curvePoints[0], curvePoints[0], curvePoints[1], curvePoints[1], tension);
                return;
            }

            // The first and last segments repeat the end point as their missing neighbour. For 4
            // points, the segments use the indices (0,0,1,2), (0,1,2,3) and (1,2,3,3), which makes
            // count minus 1 segments in all.
            AddCurveSegment(curvePoints[0], curvePoints[0], curvePoints[1], curvePoints[2], tension);
            for (var index = 1; index < count - 2; index++)
            {
                AddCurveSegment(curvePoints[index - 1], curvePoints[index], curvePoints[index + 1], curvePoints[index + 2], tension);
            }

            AddCurveSegment(curvePoints[count - 3], curvePoints[count - 2], curvePoints[count - 1], curvePoints[count - 1], tension);
        }

        /// <summary>
        /// Appends a cubic Bezier segment as three points: two control points, then the end point.
        /// The start point is taken to be the last point already in the path. If close is set, only
        /// the third type byte is OR'd with the extra value.
        /// </summary>
        public void uuevuo(double x1, double y1, double x2, double y2, double x3, double y3, bool close)
        {
            points.Add(new fvdzzf(x1, y1));
            points.Add(new fvdzzf(x2, y2));
            points.Add(new fvdzzf(x3, y3));
            types.Add((byte)fvedlp.igfdbs(3));
            types.Add((byte)fvedlp.igfdbs(3));
            types.Add((byte)(fvedlp.igfdbs(3) | (close ?
                fvedlp.igfdbs(47) :
                fvedlp.igfdbs(0))));
        }

        /// <summary>
        /// Marks the last type byte with the bits of igfdbs(47). On an empty path it does nothing.
        /// </summary>
        public void uuevup()
        {
            var count = types.Count;
            var typeList = types;
            var last = count - 1;
            if (count > 0)
            {
                typeList[last] = (byte)(typeList[last] | fvedlp.igfdbs(47));
            }
        }

        /// <summary>
        /// Appends one straight-line point. It skips the point if dvqobs reports that it equals the
        /// last point. Only the point list is compared; the type bytes are not.
        /// </summary>
        public void uuevuq(double x, double y, bool close)
        {
            int count = points.Count;

            if (count > 0 && points[points.Count - 1].dvqobs(new fvdzzf(x, y)))
            {
                return;
            }

            points.Add(new fvdzzf(x, y));
            types.Add((byte)(fvedlp.igfdbs(1) | (close ?
                fvedlp.igfdbs(47) :
                fvedlp.igfdbs(0))));
        }

        /// <summary>
        /// Continues the current figure with a line, unless the path is empty or the last type byte
        /// carries all the bits of igfdbs(47). In those two cases it starts a new figure instead.
        /// </summary>
        public void uuevur(double x, double y)
        {
            var count = types.Count;
            if (count > 0)
            {
                if ((types[types.Count - 1] & fvedlp.igfdbs(47)) == fvedlp.igfdbs(47))
                {
                    uuevus(x, y);
                }
                else
                {
                    uuevuq(x, y, fvedlp.igfdbs(0) != 0);
                }
            }
            else
            {
                uuevus(x, y);
            }
        }

        /// <summary>
        /// Always appends a start point, with no duplicate check.
        /// </summary>
        public void uuevus(double x, double y)
        {
            points.Add(new fvdzzf(x, y));
            types.Add((byte)fvedlp.igfdbs(0));
        }

        /// <summary>
        /// Appends one quarter of an ellipse centred at (x,y) as a single Bezier segment. The arc
        /// starts wherever the path currently ends.
        /// </summary>
        public void uuevut(double x, double y, double radiusX, double radiusY, int quadrant, bool clockwise)
        {
            double control1X;
            double control1Y;
            double control2X;
            double control2Y;
            double endX;
            double endY;

            // A radius below the igfdbv(19) bound, on either axis, throws fvdzma before anything
            // is appended.
            if (radiusX < fvedlp.igfdbv(19))
            {
                throw new fvdzma(fvedlo.igfdbp(621782));
            }

            if (radiusY < fvedlp.igfdbv(19))
            {
                throw new fvdzma(fvedlo.igfdbp(621784));
            }

            // The control points sit this scaled distance along each radius from the arc ends.
            var offsetX = fvedlp.igfdbv(177) * radiusX;
            var offsetY = fvedlp.igfdbv(177) * radiusY;

            // The quadrant picks the arc, and clockwise picks its direction. For example, with
            // x=0, y=0, radiusX=10, radiusY=5, quadrant 1 and clockwise set, the controls are
            // (offsetX,-5) and (10,-offsetY), and the end is (10,0).
            switch (quadrant)
            {
                case 1:
                    if (clockwise)
                    {
                        control1X = x + offsetX;
                        control1Y = y - radiusY;
                        control2X = x + radiusX;
                        control2Y = y - offsetY;
                        endX = x + radiusX;
                        endY = y;
                    }
                    else
                    {
                        control1X = x + radiusX;
                        control1Y = y - offsetY;
                        control2X = x + offsetX;
                        control2Y = y - radiusY;
                        endX = x;
                        endY = y - radiusY;
                    }

                    break;
                case 2:
                    if (clockwise)
                    {
                        control1X = x - radiusX;
                        control1Y = y - offsetY;
                        control2X = x - offsetX;
                        control2Y = y - radiusY;
                        endX = x;
                        endY = y - radiusY;
                    }
                    else
                    {
                        control1X = x - offsetX;
                        control1Y = y - radiusY;
                        control2X = x - radiusX;
                        control2Y = y - offsetY;
                        endX = x - radiusX;
                        endY = y;
                    }

                    break;
                case 3:
                    if (clockwise)
                    {
                        control1X = x - offsetX;
                        control1Y = y + radiusY;
                        control2X = x - radiusX;
                        control2Y = y + offsetY;
                        endX = x - radiusX;
                        endY = y;
                    }
                    else
                    {
                        control1X = x - radiusX;
                        control1Y = y + offsetY;
                        control2X = x - offsetX;
                        control2Y = y + radiusY;
                        endX = x;
                        endY = y + radiusY;
                    }

                    break;
                case 4:
                    if (clockwise)
                    {
                        control1X = x + radiusX;
                        control1Y = y + offsetY;
                        control2X = x + offsetX;
                        control2Y = y + radiusY;
                        endX = x;
                        endY = y + radiusY;
                    }
                    else
                    {
                        control1X = x + offsetX;
                        control1Y = y + radiusY;
                        control2X = x + radiusX;
                        control2Y = y + offsetY;
                        endX = x + radiusX;
                        endY = y;
                    }

                    break;
                // Any quadrant outside 1 to 4 throws fvdzma.
                default:
                    throw new fvdzma(fvedlo.igfdbp(621729));
            }

            uuevuo(control1X, control1Y, control2X, control2Y, endX, endY, fvedlp.igfdbs(0) != 0);
        }

        /// <summary>
        /// Returns a new array on every call, so changing it does not change the path.
        /// </summary>
        public fvdzzf[] bctypk
        {
            get
            {
                return points.ToArray();
            }
        }

        public byte[] bctypl
        {
            get
            {
                return types.ToArray();
            }
        }
    }
}
