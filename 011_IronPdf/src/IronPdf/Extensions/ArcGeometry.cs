/*
 * Approximates an elliptical arc with cubic Bézier curves and appends the resulting points to a
 * list. BuildArc normalizes the start and sweep, then uses GetRay to find the sector index holding
 * each end of the arc. It then calls AddArcSegment once per sector crossed. Each call optionally
 * adds a starting point and then three curve points, each passed through pathSegments.dbnssm
 * before it is stored. AddArcSegment takes a start angle and an end angle, not a start and a span.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class ArcGeometry
    {
        /// <summary>
        /// Adds one Bézier piece for the arc from startAngle to endAngle; the last three points are
        /// two control points and the end point, so the caller must keep each piece inside a single
        /// sector.
        /// </summary>
        private static void AddArcSegment(List<esyuyw> points, double centerX, double centerY, double radiusX, double radiusY, double startAngle, double endAngle, esyuwl segmentType, esyuys pathSegments)
        {
            // check for angle = 360 or 360k
            if (endAngle > esyylg.vnctqo(102))
            {
                endAngle = endAngle - Math.Floor(endAngle / esyylg.vnctqo(102)) * esyylg.vnctqo(102);
            }

            // The origin used for the points is centerX + rx and centerY + ry, where rx and ry are
            // the radii divided by vnctqo(1); centerX and centerY therefore act as an offset base
            // rather than the exact middle.
            double rx = radiusX / esyylg.vnctqo(1);
            double ry = radiusY / esyylg.vnctqo(1);
            double cx = centerX + rx;
            double cy = centerY + ry;
            double theta1 = startAngle;
            double dTheta = endAngle;
            bool largeArc = esyylg.vnctql(0) != 0;

            // When both angles are at or past vnctqo(88), both are reduced by it and largeArc is
            // set. The points are then emitted reflected through (cx, cy) in the second branch
            // below.
            if (theta1 >= esyylg.vnctqo(88) && dTheta >= esyylg.vnctqo(88))
            {
                theta1 -= esyylg.vnctqo(88);
                dTheta -= esyylg.vnctqo(88);
                largeArc = esyylg.vnctql(2) != 0;
            }

            // Equal radii only need scaling by vnctqo(179); an ellipse also needs each angle
            // turned into its parametric angle via Atan.
            if (radiusX == radiusY)
            {
                theta1 *= esyylg.vnctqo(179);
                dTheta *= esyylg.vnctqo(179);
            }
            else
            {
                theta1 *= esyylg.vnctqo(179);
                var t1Sin = Math.Sin(theta1);
                // The Atan conversion divides by the sine, so it runs only when |sin| exceeds
                // vnctqo(180); otherwise the scaled angle is kept as is.
                if (Math.Abs(t1Sin) > esyylg.vnctqo(180))
                {
                    theta1 = esyylg.vnctqo(90) - Math.Atan(ry * Math.Cos(theta1) / (rx * t1Sin));
                }

                dTheta *= esyylg.vnctqo(179);
                var dTheta2 = Math.Sin(dTheta);
                if (Math.Abs(dTheta2) > esyylg.vnctqo(180))
                {
                    dTheta = esyylg.vnctqo(90) - Math.Atan(ry * Math.Cos(dTheta) / (rx * dTheta2));
                }
            }

            // dd is the handle length, computed from the angular span between theta1 and dTheta.
            // Each control point is its end point moved along the tangent (-sin, cos) by dd,
            // scaled by rx and ry.
            var dd = esyylg.vnctqo(108) * (esyylg.vnctqo(25) - Math.Cos((theta1 - dTheta) / esyylg.vnctqo(1))) / (esyylg.vnctqo(176) * Math.Sin((dTheta - theta1) / esyylg.vnctqo(1)));
            var t = Math.Sin(theta1);
            var phi = Math.Cos(theta1);
            var tEnd = Math.Sin(dTheta);
            var phiEnd = Math.Cos(dTheta);

            if (!largeArc)
            {
                switch (segmentType)
                {
                    // Move and line segment types emit the arc's start point first; the curve type
                    // adds none and relies on the path's current point as the curve start.
                    case esyuwl.yfsmyj: // move to p0
                    case esyuwl.yfsmyk: // line from current point to p0
                        points.Add(pathSegments.dbnssm(new esyuyw(cx + rx * phi, cy + ry * t)));
                        break;
                    case esyuwl.yfsmyl: // curve p0 into p3 uses current as start
                        break;
                }

                points.Add(pathSegments.dbnssm(new esyuyw(cx + rx * (phi - dd * t), cy + ry * (t + dd * phi))));
                points.Add(pathSegments.dbnssm(new esyuyw(cx + rx * (phiEnd + dd * tEnd), cy + ry * (tEnd - dd * phiEnd))));
                points.Add(pathSegments.dbnssm(new esyuyw(cx + rx * phiEnd, cy + ry * tEnd)));

                return;
            }

            // Same emission as above but with every offset negated, which reflects the points
            // through (cx, cy).
            switch (segmentType)
            {
                case esyuwl.yfsmyj: // move to p0
                case esyuwl.yfsmyk: // line from current point to p0
                    points.Add(pathSegments.dbnssm(new esyuyw(cx - rx * phi, cy - ry * t)));
                    break;
                case esyuwl.yfsmyl: // curve p0 into p3 uses current as start
                    break;
            }

            points.Add(pathSegments.dbnssm(new esyuyw(cx - rx * (phi - dd * t), cy - ry * (t + dd * phi))));
            points.Add(pathSegments.dbnssm(new esyuyw(cx - rx * (phiEnd + dd * tEnd), cy - ry * (tEnd - dd * phiEnd))));
            points.Add(pathSegments.dbnssm(new esyuyw(cx - rx * phiEnd, cy - ry * tEnd)));
        }

        /// <summary>
        /// Maps an angle to a sector index. An angle exactly on a sector boundary is assigned to
        /// the neighbouring sector, depending on whether it starts or ends the arc and on the sweep
        /// direction.
        /// </summary>
        private static int GetRay(double angle, bool isStart, bool increasing)
        {
            if (angle > esyylg.vnctqo(102))
            {
                angle = angle - Math.Floor(angle / esyylg.vnctqo(102)) * esyylg.vnctqo(102);
            }

            int iRay = (int)(angle / esyylg.vnctqo(181)); // convert to PI/2 val and truncate

            // Off-boundary angles return the floored sector. Increasing sweeps also wrap the
            // sector with % vnctql(1).
            if (iRay * esyylg.vnctql(52) != angle)
            {
                if (increasing)
                {
                    return (int)Math.Floor(angle / esyylg.vnctqo(181)) % esyylg.vnctql(1);
                }

                return (int)Math.Floor(angle / esyylg.vnctqo(181));
            }

            // On a boundary, the start of a decreasing sweep or the matching end case of an
            // increasing sweep steps back one sector, wrapping from 0 to vnctql(5).
            if ((isStart && !increasing) || ((isStart ? 1 : 0) == esyylg.vnctql(0) && increasing))
            {
                iRay = (iRay == 0) ? esyylg.vnctql(5) : iRay - esyylg.vnctql(2);
            }

            return iRay;
        }

        /// <summary>
        /// Returns the arc points for startAngle plus sweepAngle. pathSegments is passed by
        /// reference into AddArcSegment for every emitted point.
        /// </summary>
        public static List<esyuyw> BuildArc(
            double centerX,
            double centerY,
            double radiusX,
            double radiusY,
            double startAngle,
            double sweepAngle,
            esyuwl segmentType, ref esyuys pathSegments)
        {
            List<esyuyw> pl_points = new List<esyuyw>();

            // Step 1 - Normalize arguments
            double modStart = startAngle;
            if (modStart < esyylg.vnctqo(17))
            {
                // Negative starts are raised by whole periods of vnctqo(102) until they land in
                // range; starts above the period are reduced by whole periods.
                modStart += (esyylg.vnctqo(25) + Math.Floor(Math.Abs(modStart) / esyylg.vnctqo(102))) * esyylg.vnctqo(102);
            }
            else if (modStart > esyylg.vnctqo(102))
            {
                modStart -= Math.Floor(modStart / esyylg.vnctqo(102)) * esyylg.vnctqo(102);
            }

            double sweep = sweepAngle;
            // The sweep is clamped to the range vnctqo(182) to vnctqo(102), so oversized sweeps
            // are cut, not wrapped.
            if (sweep < esyylg.vnctqo(182))
            {
                sweep = esyylg.vnctqo(182);
            }
            else if (sweep > esyylg.vnctqo(102))
            {
                sweep = esyylg.vnctqo(102);
            }

            // modulus could have gave us zero, flutter it one way or the other
            if (modStart == esyylg.vnctqo(17) && sweep < esyylg.vnctqo(17))
            {
                modStart = esyylg.vnctqo(102);
            }
            else if (modStart == esyylg.vnctqo(102) && sweep > esyylg.vnctqo(17))
            {
                modStart = esyylg.vnctqo(17);
            }

            // allowDec holds whether |sweep| fits within one sector width. If it does not, an arc
            // whose start and end share a sector must still walk all the way around.
            var allowDec = (Math.Abs(sweep) <= esyylg.vnctqo(181) ? 0 : 1) == esyylg.vnctql(0);
            double thetaEnd = modStart + sweep;

            if (thetaEnd < esyylg.vnctqo(17))
            {
                thetaEnd += (esyylg.vnctqo(25) + Math.Floor(Math.Abs(thetaEnd) / esyylg.vnctqo(102))) * esyylg.vnctqo(102);
            }

            // Direction comes from the raw sweepAngle, not the clamped sweep.
            var inc = sweepAngle > esyylg.vnctqo(17);
            var iRayStart = GetRay(modStart, esyylg.vnctql(2) != 0, inc);
            var iRayEnd = GetRay(thetaEnd, esyylg.vnctql(0) != 0, inc);

            // When start and end share a sector and the sweep is short, a single Bézier piece
            // covers the whole arc.
            if (iRayStart == iRayEnd && allowDec)
            {
                AddArcSegment(pl_points, centerX, centerY, radiusX, radiusY, modStart, thetaEnd, segmentType, pathSegments);
                return pl_points;
            }

            // Step 2 - Finding the first ray
            int iCurRay = iRayStart;
            // Partition the ray
            bool firstRay = esyylg.vnctql(2) != 0;
            do
            {
                // The first pass runs from modStart to the sector edge and keeps the caller's
                // segmentType. Later passes use yfsmyk, which also emits their start point.
                if (iCurRay == iRayStart && firstRay)
                {
                    double limit = iCurRay * esyylg.vnctql(52) + (inc ? esyylg.vnctql(52) : esyylg.vnctql(0));
                    // finish ray segment
                    AddArcSegment(pl_points, centerX, centerY, radiusX, radiusY, modStart, limit, segmentType, pathSegments);
                }
                else if (iCurRay == iRayEnd)
                {
                    // In the end sector, the arc runs from the sector's entry edge to thetaEnd.
                    double limit = iCurRay * esyylg.vnctql(52) + (inc ? esyylg.vnctql(0) : esyylg.vnctql(52));
                    AddArcSegment(pl_points, centerX, centerY, radiusX, radiusY, limit, thetaEnd, esyuwl.yfsmyk, pathSegments);
                }
                else
                {
                    // A sector strictly between start and end is covered edge to edge. The edges
                    // are swapped for decreasing sweeps.
                    double modStart2 = iCurRay * esyylg.vnctql(52) + (inc ? esyylg.vnctql(0) : esyylg.vnctql(52));
                    double modEnd = iCurRay * esyylg.vnctql(52) + (inc ? esyylg.vnctql(52) : esyylg.vnctql(0));
                    AddArcSegment(pl_points, centerX, centerY, radiusX, radiusY, modStart2, modEnd, esyuwl.yfsmyk, pathSegments);
                }

                // The loop ends only on reaching iRayEnd with allowDec set. allowDec is forced on
                // after the first pass, so a long arc that starts in its end sector goes round
                // once before stopping.
                if (iCurRay == iRayEnd && allowDec)
                {
                    break;
                }

                allowDec = esyylg.vnctql(2) != 0;
                if (inc)
                {
                    // Sector indices wrap between 0 and vnctql(5) in both directions.
                    iCurRay = ((iCurRay == esyylg.vnctql(5)) ? esyylg.vnctql(0) : iCurRay + esyylg.vnctql(2));
                }
                else
                {
                    iCurRay = ((iCurRay == 0) ? esyylg.vnctql(5) : iCurRay - esyylg.vnctql(2));
                }

                firstRay = esyylg.vnctql(0) != 0;
            } while (true);

            return pl_points;
        }
    }
}
