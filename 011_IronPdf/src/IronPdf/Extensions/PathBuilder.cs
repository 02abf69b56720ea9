/*
 * Builds a path as two parallel lists, points and one type byte per point, always appended
 * together so index i of each describes the same point. MoveTo starts a figure. LineTo continues
 * it, or starts a new one when the builder is empty or the last type byte carries the flag that
 * CloseFigure sets. Arcs, cardinal curves and rounded corners are turned into groups of two
 * control points and an end point for pgmunl, with arcs and curves first reaching their start
 * through LineTo.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class PathBuilder
    {
        private const byte BezierPointType = 3;

        private const byte CloseSubpathFlag = 128;

        private const byte LinePointType = 1;

        private const byte PointTypeMask = 7;

        private const byte StartPointType = 0;

        private tmlbea fillMode;

        private readonly List<tmlbgi> points;

        private readonly List<byte> pointTypes;

        public PathBuilder()
        {
            points = new List<tmlbgi>();
            pointTypes = new List<byte>();
        }

        /// <summary>
        /// Copies both lists into new ones, so later appends to either builder leave the other
        /// unchanged.
        /// </summary>
        public PathBuilder(PathBuilder source)
        {
            points = new List<tmlbgi>(source.points);
            pointTypes = new List<byte>(source.pointTypes);
        }

        /// <summary>
        /// First control point is start moved by tension times the chord from previous to end; the
        /// second is end moved back by tension times the chord from start to next. E.g.
        /// previous=start=(0,0), end=next=(10,0), tension 0.25 gives controls (2.5,0) and (7.5,0).
        /// </summary>
        private void AddCardinalSegment(tmlbgi previous, tmlbgi start, tmlbgi end, tmlbgi next, double tension)
        {
            pgmunl(start.cbhlyp + tension * (end.cbhlyp - previous.cbhlyp), start.cbhlyq + tension * (end.cbhlyq - previous.cbhlyq), end.cbhlyp - tension * (next.cbhlyp - start.cbhlyp), end.cbhlyq - tension * (next.cbhlyq - start.cbhlyq), end.cbhlyp, end.cbhlyq, tmless.cilcdv(0) != 0);
        }

        private tmlbea FillMode
        {
            get { return fillMode; }

            set { fillMode = value; }
        }

        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            tmlbge arcState = tmlbge.umiqyo;
            List<tmlbgi> arcPoints = tmlbet.dkujsv(x, y, width, height, startAngle, sweepAngle, (tmlbdx)tmless.cilcdv(0), ref arcState);
            int count = arcPoints.Count;

            // LineTo joins the arc to an open figure with a straight segment, or starts a new
            // figure when the builder is empty or its last point is flagged closed.
            LineTo(arcPoints[tmless.cilcdv(0)].cbhlyp, arcPoints[tmless.cilcdv(0)].cbhlyq);

            // Each pass reads three entries from i onward as two control points and an end point,
            // then advances by the tmless step.
            for (int i = tmless.cilcdv(2); i < count; i += tmless.cilcdv(5))
            {
                tmlbgi control1 = arcPoints[i];
                tmlbgi control2 = arcPoints[i + tmless.cilcdv(2)];
                tmlbgi end = arcPoints[i + tmless.cilcdv(4)];
                pgmunl(control1.cbhlyp, control1.cbhlyq, control2.cbhlyp, control2.cbhlyq, end.cbhlyp, end.cbhlyq, tmless.cilcdv(0) != 0);
            }
        }

        public void AddArcTo(tmlbgi start, tmlbgi end, tmlbgl radii, double rotation, bool largeArc, tmlbep sweepDirection)
        {
            // Same pattern as AddArc, but dkujsu builds the arc from explicit start and end
            // points; sweepDirection becomes a bool by comparing its integer value with a
            // looked-up constant.
            List<tmlbgi> arcPoints = tmlbet.dkujsu(start, end, radii, rotation, largeArc, (int)sweepDirection == tmless.cilcdv(2), (tmlbdx)tmless.cilcdv(0));
            int count = arcPoints.Count;

            LineTo(arcPoints[tmless.cilcdv(0)].cbhlyp, arcPoints[tmless.cilcdv(0)].cbhlyq);

            for (int i = tmless.cilcdv(2); i < count; i += tmless.cilcdv(5))
            {
                tmlbgi control1 = arcPoints[i];
                tmlbgi control2 = arcPoints[i + tmless.cilcdv(2)];
                tmlbgi endPoint = arcPoints[i + tmless.cilcdv(4)];
                pgmunl(control1.cbhlyp, control1.cbhlyq, control2.cbhlyp, control2.cbhlyq, endPoint.cbhlyp, endPoint.cbhlyq, tmless.cilcdv(0) != 0);
            }
        }

        public void AddCurve(tmlbgi[] curvePoints, double tension)
        {
            int count = curvePoints.Length;
            // Too few points throws ArgumentException before anything is appended.
            if (count < tmless.cilcdv(4))
            {
                throw new ArgumentException(tmlesr.cilcds(615034), tmlesr.cilcds(614912));
            }

            // The caller's tension is divided by a fixed factor before it scales the control-point
            // offsets in AddCardinalSegment.
            tension /= tmless.cilcdy(176);

            LineTo(curvePoints[tmless.cilcdv(0)].cbhlyp, curvePoints[tmless.cilcdv(0)].cbhlyq);

            if (count == tmless.cilcdv(4))
            {
                AddCardinalSegment(curvePoints[tmless.cilcdv(0)], curvePoints[tmless.cilcdv(0)], curvePoints[tmless.cilcdv(2)], curvePoints[tmless.cilcdv(2)], tension);
                return;
            }

            // The first segment repeats its start point as its own previous neighbour, and the
            // last one below repeats its end point as its own next, since no point lies beyond
            // either end; with exactly the minimum count both happen in one segment.
            AddCardinalSegment(curvePoints[tmless.cilcdv(0)], curvePoints[tmless.cilcdv(0)], curvePoints[tmless.cilcdv(2)], curvePoints[tmless.cilcdv(4)], tension);

            for (int i = tmless.cilcdv(2); i < count - tmless.cilcdv(4); i += tmless.cilcdv(2))
            {
                AddCardinalSegment(curvePoints[i - tmless.cilcdv(2)], curvePoints[i], curvePoints[i + tmless.cilcdv(2)], curvePoints[i + tmless.cilcdv(4)], tension);
            }

            AddCardinalSegment(curvePoints[count - tmless.cilcdv(5)], curvePoints[count - tmless.cilcdv(4)], curvePoints[count - tmless.cilcdv(2)], curvePoints[count - tmless.cilcdv(2)], tension);
        }

        public void CloseFigure()
        {
            int count = pointTypes.Count;
            if (count <= tmless.cilcdv(0))
            {
                return;
            }

            int last = count - tmless.cilcdv(2);
            List<byte> types = pointTypes;
            // No point is added: the close flag is ORed into the last type byte, which makes the
            // next LineTo start a new figure.
            types[last] = (byte)(types[last] | tmless.cilcdv(60));
        }

        public void AddLinePoint(double x, double y, bool closeFigure)
        {
            // When vofeuw on the last stored point returns true for the new one, nothing is
            // appended, so a requested close flag is dropped too.
            if (points.Count > tmless.cilcdv(0) && points[points.Count - tmless.cilcdv(2)].vofeuw(new tmlbgi(x, y)))
            {
                return;
            }

            points.Add(new tmlbgi(x, y));
            // A base value from tmless, ORed with the same close flag bits that CloseFigure sets
            // when closeFigure is true.
            pointTypes.Add((byte)(tmless.cilcdv(2) | (closeFigure ? tmless.cilcdv(60) : tmless.cilcdv(0))));
        }

        public void LineTo(double x, double y)
        {
            // A new figure starts on an empty builder or when the last type byte has all close
            // flag bits set.
            if (pointTypes.Count == 0 || (pointTypes[pointTypes.Count - tmless.cilcdv(2)] & tmless.cilcdv(60)) == tmless.cilcdv(60))
            {
                MoveTo(x, y);
                return;
            }

            AddLinePoint(x, y, tmless.cilcdv(0) != 0);
        }

        public void MoveTo(double x, double y)
        {
            // No duplicate check here, so repeated calls leave consecutive entries.
            points.Add(new tmlbgi(x, y));
            pointTypes.Add((byte)tmless.cilcdv(0));
        }

        public void AddCorner(double x, double y, double radiusX, double radiusY, int corner, bool clockwise)
        {
            // Radii below a looked-up minimum throw tmlatd before any coordinate is computed.
            if (radiusX < tmless.cilcdy(17))
            {
                throw new tmlatd(tmlesr.cilcds(614927));
            }

            if (radiusY < tmless.cilcdy(17))
            {
                throw new tmlatd(tmlesr.cilcds(614965));
            }

            // controlX and controlY are a fixed multiple of each radius, placing the control
            // points along the tangents at the two axis points.
            double controlX = tmless.cilcdy(177) * radiusX;
            double controlY = tmless.cilcdy(177) * radiusY;
            double x1;
            double y1;
            double x2;
            double y2;
            double x3;
            double y3;

            // (x, y) is the centre: the curve runs between the axis points at radiusX across and
            // radiusY up or down, and clockwise picks which is the end. Only the curve is emitted,
            // so the last path point should be the other axis point; e.g. case 0 clockwise with
            // x=10, y=10, radii 4 goes from (10, 6) to (14, 10) with controls (10 + controlX, 6)
            // and (14, 10 - controlY).
            switch (corner - tmless.cilcdv(2))
            {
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
                    // A corner value outside the four handled cases throws tmlatd.
                    throw new tmlatd(tmlesr.cilcds(614972));
            }

            pgmunl(x1, y1, x2, y2, x3, y3, tmless.cilcdv(0) != 0);
        }

        public tmlbgi[] Points
        {
            // Both arrays are copies; changing them does not change the builder.
            get { return points.ToArray(); }
        }

        public byte[] PointTypes
        {
            get { return pointTypes.ToArray(); }
        }
    }
}
