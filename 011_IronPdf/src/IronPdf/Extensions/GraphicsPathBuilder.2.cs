/*
 * Builds a path as two lists, points and type bytes, from moves, lines, cardinal-spline curves,
 * elliptical arcs and quarter ellipses. MoveTo and LineTo each add one point and one type byte.
 * AddCurve and AddArc place their first point with AddPoint. AddPoint starts a figure with MoveTo
 * when there are no entries, or when the last type byte carries the flag bit that CloseFigure and
 * LineTo(closeFigure: true) set. Otherwise it joins the open figure with LineTo. The curved pieces
 * then reach kcqeab as two control points and an end point.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class GraphicsPathBuilder
    {
        private const byte PointTypeBezier = 3;
        private const byte PointTypeCloseSubpath = 128;
        private const byte PointTypeLine = 1;
        private const byte PointTypeMask = 7;
        private const byte PointTypeStart = 0;
        private oqlhhw fillMode;
        /// <summary>
        /// MoveTo and LineTo keep points and types in step. AddPoint and CloseFigure read the last
        /// type byte to decide where a figure ends.
        /// </summary>
        private readonly List<oqlhke> points = new List<oqlhke>();
        private readonly List<byte> types = new List<byte>();

        public GraphicsPathBuilder()
        {
        }

        /// <summary>
        /// Copies both lists into new lists, so later additions to either builder do not show in
        /// the other.
        /// </summary>
        public GraphicsPathBuilder(GraphicsPathBuilder source)
        {
            this.points = new List<oqlhke>(source.points);
            this.types = new List<byte>(source.types);
        }

        /// <summary>
        /// Turns one cardinal-spline span from start to end into a cubic segment. The first control
        /// point is start plus tension times the chord from previous to end, and the second is end
        /// minus tension times the chord from start to next. Example with tension 0.5, previous =
        /// start = (0,0) and end = next = (4,0): both control points come out at (2,0).
        /// </summary>
        private void AddCurveSegment(oqlhke previous, oqlhke start, oqlhke end, oqlhke next, double tension)
        {
            this.kcqeab(start.xghiyz + tension * (end.xghiyz - previous.xghiyz), start.xghiza + tension * (end.xghiza - previous.xghiza), end.xghiyz - tension * (next.xghiyz - start.xghiyz), end.xghiza - tension * (next.xghiza - start.xghiza), end.xghiyz, end.xghiza, oqlkwl.mkhgyn(0) != 0);
        }

        private oqlhhw FillMode
        {
            get
            {
                return this.fillMode;
            }
            set
            {
                this.fillMode = value;
            }
        }

        public void AddArc(oqlhke start, oqlhke end, oqlhkh size, double rotationAngle, bool isLargeArc, oqlhil sweepDirection)
        {
            // oqlhip.pywpjo turns the endpoint-form arc into a point list. sweepDirection is
            // compared as an integer to produce its bool argument.
            List<oqlhke> arcPoints = oqlhip.pywpjo(start, end, size, rotationAngle, isLargeArc, (int)sweepDirection == oqlkwl.mkhgyn(1), (oqlhht)oqlkwl.mkhgyn(0));
            int count = arcPoints.Count;
            int i = oqlkwl.mkhgyn(1);
            oqlhke point = arcPoints[oqlkwl.mkhgyn(0)];
            double firstX = point.xghiyz;
            point = arcPoints[oqlkwl.mkhgyn(0)];
            // Placing the first arc point through AddPoint lets the arc either start a new figure
            // or continue the open one.
            this.AddPoint(firstX, point.xghiza);
            // Each pass reads three points, at i and the two following offsets, and hands them to
            // kcqeab. The loop bound tests only i, so every point read must lie inside the list or
            // the indexer throws ArgumentOutOfRangeException.
            for (; i < count; i += oqlkwl.mkhgyn(3))
            {
                point = arcPoints[i];
                double x1 = point.xghiyz;
                point = arcPoints[i];
                double y1 = point.xghiza;
                point = arcPoints[i + oqlkwl.mkhgyn(1)];
                double x2 = point.xghiyz;
                point = arcPoints[i + oqlkwl.mkhgyn(1)];
                double y2 = point.xghiza;
                point = arcPoints[i + oqlkwl.mkhgyn(2)];
                double x3 = point.xghiyz;
                point = arcPoints[i + oqlkwl.mkhgyn(2)];
                this.kcqeab(x1, y1, x2, y2, x3, point.xghiza, oqlkwl.mkhgyn(0) != 0);
            }
        }

        /// <summary>
        /// Draws a cardinal spline through the points of curvePoints, one cubic segment per
        /// neighbouring pair. An array shorter than the minimum count throws ArgumentException
        /// before anything is added.
        /// </summary>
        public void AddCurve(oqlhke[] curvePoints, double tension)
        {
            int count = curvePoints.Length;
            if (count < oqlkwl.mkhgyn(2))
            {
                throw new ArgumentException(oqlkwk.mkhgyn(407389), oqlkwk.mkhgyn(407483));
            }
            // The caller's tension is divided by a fixed value before it becomes the chord factor
            // in AddCurveSegment.
            tension /= oqlkwl.axbi(174);
            this.AddPoint(curvePoints[oqlkwl.mkhgyn(0)].xghiyz, curvePoints[oqlkwl.mkhgyn(0)].xghiza);
            // With exactly the minimum count there is one span whose outer neighbours are its own
            // ends, so both control points lie on the straight chord between them.
            if (count == oqlkwl.mkhgyn(2))
            {
                this.AddCurveSegment(curvePoints[oqlkwl.mkhgyn(0)], curvePoints[oqlkwl.mkhgyn(0)], curvePoints[oqlkwl.mkhgyn(1)], curvePoints[oqlkwl.mkhgyn(1)], tension);
                return;
            }
            // The opening span repeats the first point as its previous neighbour, because nothing
            // comes before it.
            this.AddCurveSegment(curvePoints[oqlkwl.mkhgyn(0)], curvePoints[oqlkwl.mkhgyn(0)], curvePoints[oqlkwl.mkhgyn(1)], curvePoints[oqlkwl.mkhgyn(2)], tension);
            for (int i = oqlkwl.mkhgyn(1); i < count - oqlkwl.mkhgyn(2); i += oqlkwl.mkhgyn(1))
            {
                this.AddCurveSegment(curvePoints[i - oqlkwl.mkhgyn(1)], curvePoints[i], curvePoints[i + oqlkwl.mkhgyn(1)], curvePoints[i + oqlkwl.mkhgyn(2)], tension);
            }
            // The closing span repeats the last point as its next neighbour, mirroring the opening
            // span.
            this.AddCurveSegment(curvePoints[count - oqlkwl.mkhgyn(3)], curvePoints[count - oqlkwl.mkhgyn(2)], curvePoints[count - oqlkwl.mkhgyn(1)], curvePoints[count - oqlkwl.mkhgyn(1)], tension);
        }

        /// <summary>
        /// ORs the flag bit into the last type byte, so the next AddPoint starts a new figure with
        /// MoveTo instead of drawing a line from here. With no entries it does nothing.
        /// </summary>
        public void CloseFigure()
        {
            int count = this.types.Count;
            if (count > oqlkwl.mkhgyn(0))
            {
                List<byte> list = this.types;
                int index = count - oqlkwl.mkhgyn(1);
                list[index] = (byte)(list[index] | oqlkwl.mkhgyn(64));
            }
        }

        /// <summary>
        /// Returns without adding a point or type when fnphpm, called on the last point with the
        /// new one, is true. In that case closeFigure has no effect.
        /// </summary>
        public void LineTo(double x, double y, bool closeFigure)
        {
            int count = this.points.Count;
            if (count > oqlkwl.mkhgyn(0) && this.points[this.points.Count - oqlkwl.mkhgyn(1)].fnphpm(new oqlhke(x, y)))
            {
                return;
            }
            this.points.Add(new oqlhke(x, y));
            // The type byte is the line value, ORed with the flag bit that AddPoint tests when
            // closeFigure is true.
            this.types.Add((byte)(oqlkwl.mkhgyn(1) | ((!closeFigure) ? oqlkwl.mkhgyn(0) : oqlkwl.mkhgyn(64))));
        }

        public void AddPoint(double x, double y)
        {
            int count = this.types.Count;
            // Tests types.Count while LineTo tests points.Count; MoveTo and LineTo grow both lists
            // together.
            if (count == 0 || (this.types[this.types.Count - oqlkwl.mkhgyn(1)] & oqlkwl.mkhgyn(64)) == oqlkwl.mkhgyn(64))
            {
                this.MoveTo(x, y);
                return;
            }
            this.LineTo(x, y, oqlkwl.mkhgyn(0) != 0);
        }

        /// <summary>
        /// Appends a point and a type byte every time, without the repeat check that LineTo makes.
        /// </summary>
        public void MoveTo(double x, double y)
        {
            this.points.Add(new oqlhke(x, y));
            this.types.Add((byte)oqlkwl.mkhgyn(0));
        }

        /// <summary>
        /// Appends one cubic segment spanning a quarter of the ellipse centred at (x, y). Only the
        /// two control points and the end point go to kcqeab; no start point is added here.
        /// </summary>
        public void AddQuarterEllipse(double x, double y, double radiusX, double radiusY, int quadrant, bool clockwise)
        {
            // A radius below the threshold throws oqlgwz before anything is appended.
            if (radiusX < oqlkwl.axbi(17))
            {
                throw new oqlgwz(oqlkwk.mkhgyn(407472));
            }
            if (radiusY < oqlkwl.axbi(17))
            {
                throw new oqlgwz(oqlkwk.mkhgyn(407470));
            }
            // Each control offset is a fixed fraction of its radius, laid along the tangent at an
            // axis end.
            double controlX = oqlkwl.axbi(175) * radiusX;
            double controlY = oqlkwl.axbi(175) * radiusY;
            double x1;
            double y1;
            double x2;
            double y2;
            double x3;
            double y3;
            // The quadrant is shifted by an offset to pick the case, and values outside the four
            // cases throw oqlgwz. Each case joins two axis ends, and clockwise swaps which one is
            // the end.
            switch (quadrant - oqlkwl.mkhgyn(1))
            {
                // Example with centre (0,0) and radii 10: clockwise ends at (10,0) with controls
                // (controlX,-10) and (10,-controlY), leaving (0,-10) as the implied start.
                // Counterclockwise runs the reverse and ends at (0,-10).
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
                    throw new oqlgwz(oqlkwk.mkhgyn(407463));
            }
            this.kcqeab(x1, y1, x2, y2, x3, y3, oqlkwl.mkhgyn(0) != 0);
        }

        /// <summary>
        /// Returns a new array on each read, so callers cannot change the builder's list, and every
        /// read costs a copy.
        /// </summary>
        public oqlhke[] Points
        {
            get
            {
                return this.points.ToArray();
            }
        }

        /// <summary>
        /// Copied on each read in the same way as Points.
        /// </summary>
        public byte[] Types
        {
            get
            {
                return this.types.ToArray();
            }
        }
    }
}
