using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class oqlhip
    {
        // Appends the Bezier points of an arc that lies within one quadrant of the ellipse
        // bounded by the given rectangle. The angles are given in degrees. Arcs in the
        // upper half are computed in the lower half and reflected at the center.
        // For details of this calculation see
        // http://www.w3.org/TR/SVG/implnote.html#ArcImplementationNotes
        private static void AppendQuadrantArc(List<oqlhke> points, double x, double y, double width, double height, double startAngle, double endAngle, oqlhht pathStart, oqlhka matrix)
        {
            // Folds an end angle past one full turn back into the first turn, so the quadrant test
            // below compares like with like.
            if (endAngle > oqlkwl.axbi(100))
                endAngle -= Math.Floor(endAngle / oqlkwl.axbi(100)) * oqlkwl.axbi(100);

            double radiusX = width / oqlkwl.axbi(1);
            double radiusY = height / oqlkwl.axbi(1);
            double centerX = x + radiusX;
            double centerY = y + radiusY;
            // Starts out unreflected; only an arc lying wholly in the upper half is shifted down
            // and flagged for reflection.
            bool reflect = oqlkwl.mkhgyn(0) != 0;
            // Both angles must lie in the upper half; an arc crossing the boundary is never
            // reflected here, since callers split arcs per quadrant.
            if (startAngle >= oqlkwl.axbi(86) && endAngle >= oqlkwl.axbi(86))
            {
                startAngle -= oqlkwl.axbi(86);
                endAngle -= oqlkwl.axbi(86);
                reflect = oqlkwl.mkhgyn(1) != 0;
            }

            double sinStart, sinEnd;
            // A circle needs only the conversion to radians; the ellipse branch also corrects the
            // angles for unequal radii.
            if (width == height)
            {
                startAngle *= oqlkwl.axbi(177);
                endAngle *= oqlkwl.axbi(177);
            }
            else
            {
                // Adjust the angles so that the scaling of the ellipse is compensated.
                startAngle *= oqlkwl.axbi(177);
                sinStart = Math.Sin(startAngle);
                // Skips the correction when the sine is near zero, where the division below would
                // blow up.
                if (Math.Abs(sinStart) > oqlkwl.axbi(178))
                    startAngle = oqlkwl.axbi(88) - Math.Atan(radiusY * Math.Cos(startAngle) / (radiusX * sinStart));
                endAngle *= oqlkwl.axbi(177);
                sinEnd = Math.Sin(endAngle);
                if (Math.Abs(sinEnd) > oqlkwl.axbi(178))
                    endAngle = oqlkwl.axbi(88) - Math.Atan(radiusY * Math.Cos(endAngle) / (radiusX * sinEnd));
            }

            // Control point distance factor for one cubic segment, derived from half the sweep; it
            // is only well defined for sweeps of at most one quadrant.
            double kappa = oqlkwl.axbi(106) * (oqlkwl.axbi(25) - Math.Cos((startAngle - endAngle) / oqlkwl.axbi(1))) / (oqlkwl.axbi(174) * Math.Sin((endAngle - startAngle) / oqlkwl.axbi(1)));
            sinStart = Math.Sin(startAngle);
            double cosStart = Math.Cos(startAngle);
            sinEnd = Math.Sin(endAngle);
            double cosEnd = Math.Cos(endAngle);

            // Both branches emit the same four points; the reflected one mirrors every offset
            // through the center.
            if (!reflect)
            {
                // Only the first segment of a path adds its start point; later segments reuse the
                // previous end point, so adding it again would duplicate it.
                switch (pathStart)
                {
                    case oqlhht.fesblg:
                        points.Add(matrix.suyvno(new oqlhke(centerX + radiusX * cosStart, centerY + radiusY * sinStart)));
                        break;
                    case oqlhht.fesblh:
                        points.Add(matrix.suyvno(new oqlhke(centerX + radiusX * cosStart, centerY + radiusY * sinStart)));
                        break;
                    case oqlhht.fesbli:
                        break;
                }

                // First control point, then second control point, then end point: the order the
                // Bezier consumer expects.
                points.Add(matrix.suyvno(new oqlhke(centerX + radiusX * (cosStart - kappa * sinStart), centerY + radiusY * (sinStart + kappa * cosStart))));
                points.Add(matrix.suyvno(new oqlhke(centerX + radiusX * (cosEnd + kappa * sinEnd), centerY + radiusY * (sinEnd - kappa * cosEnd))));
                points.Add(matrix.suyvno(new oqlhke(centerX + radiusX * cosEnd, centerY + radiusY * sinEnd)));
            }
            else
            {
                switch (pathStart)
                {
                    case oqlhht.fesblg:
                        points.Add(matrix.suyvno(new oqlhke(centerX - radiusX * cosStart, centerY - radiusY * sinStart)));
                        break;
                    case oqlhht.fesblh:
                        points.Add(matrix.suyvno(new oqlhke(centerX - radiusX * cosStart, centerY - radiusY * sinStart)));
                        break;
                    case oqlhht.fesbli:
                        break;
                }

                points.Add(matrix.suyvno(new oqlhke(centerX - radiusX * (cosStart - kappa * sinStart), centerY - radiusY * (sinStart + kappa * cosStart))));
                points.Add(matrix.suyvno(new oqlhke(centerX - radiusX * (cosEnd + kappa * sinEnd), centerY - radiusY * (sinEnd - kappa * cosEnd))));
                points.Add(matrix.suyvno(new oqlhke(centerX - radiusX * cosEnd, centerY - radiusY * sinEnd)));
            }
        }

        // Gets the quadrant of an angle in degrees. An angle that lies exactly on a quadrant
        // boundary is assigned to the quadrant in which the arc actually runs.
        private static int GetQuadrant(double angle, bool isStart, bool clockwise)
        {
            // Normalizes to a single turn before dividing, so the quadrant index stays in range.
            if (angle >= oqlkwl.axbi(100))
                angle -= Math.Floor(angle / oqlkwl.axbi(100)) * oqlkwl.axbi(100);

            int quadrant = (int) (angle / oqlkwl.axbi(179));
            // On an exact boundary the plain division picks the quadrant after the boundary, which
            // is wrong when the arc runs backwards from it.
            if (quadrant * oqlkwl.mkhgyn(56) == angle)
            {
                if ((isStart && !clockwise) || (!isStart && clockwise))
                    quadrant = quadrant == 0 ? oqlkwl.mkhgyn(3) : quadrant - oqlkwl.mkhgyn(1);
            }
            else
            {
                quadrant = clockwise ? (int) Math.Floor(angle / oqlkwl.axbi(179)) % oqlkwl.mkhgyn(13) : (int) Math.Floor(angle / oqlkwl.axbi(179));
            }

            return quadrant;
        }

        /// <summary>
        /// Converts an elliptical arc between two points to a list of Bezier points.
        /// </summary>
        /// <param name="start">Absolute start position</param>
        /// <param name="end">Absolute end position</param>
        /// <param name="radii">X and Y radius of the ellipse</param>
        /// <param name="rotationAngle">Rotation angle of the ellipse</param>
        /// <param name="largeArc">If false the arc spanning less than or
        ///   equal to 180 degrees is chosen, otherwise the arc spanning
        ///   greater than 180 degrees is chosen</param>
        /// <param name="clockwise">If false the counterclockwise arc is chosen,
        ///   otherwise the clockwise arc is chosen</param>
        /// <param name="pathStart">How the first point of the arc is handled</param>
        public static List<oqlhke> pywpjo(oqlhke start, oqlhke end, oqlhkh radii, double rotationAngle, bool largeArc, bool clockwise, oqlhht pathStart)
        {
            // The ellipse is scaled by radiusY / radiusX so it becomes a circle of radius radiusY,
            // which makes the center a simple chord construction.
            double radiusX = radii.gifyla;
            double radiusY = radii.gifykz;
            double scale = radiusY / radiusX;
            bool counterClockwise = !clockwise;
            oqlhka matrix = default(oqlhka);
            matrix.suyvml(-rotationAngle);
            matrix.suyvmz(radiusY / radiusX, oqlkwl.axbi(25));
            oqlhke startPoint = matrix.suyvno(start);
            oqlhke endPoint = matrix.suyvno(end);

            var middle = new oqlhke((startPoint.xghiyz + endPoint.xghiyz) / oqlkwl.axbi(1), (startPoint.xghiza + endPoint.xghiza) / oqlkwl.axbi(1));

            oqlhkm chord = endPoint - startPoint;
            double halfChord = chord.ekvnmr / oqlkwl.axbi(1);

            oqlhkm normal;
            // The four combinations of large arc and direction reduce to two centers, one on each
            // side of the chord.
            if (largeArc == counterClockwise)
                normal = new oqlhkm(-chord.ekvnmu, chord.ekvnmt);
            else
                normal = new oqlhkm(chord.ekvnmu, -chord.ekvnmt);
            normal.sxojbt();

            // NaN means the radius is too small to reach both points; the center then falls on the
            // chord midpoint instead of failing.
            double distance = Math.Sqrt(radiusY * radiusY - halfChord * halfChord);
            if (double.IsNaN(distance))
                distance = oqlkwl.axbi(17);
            oqlhke center = middle + distance * normal;

            double startAngle = Math.Atan2(startPoint.xghiza - center.xghiza, startPoint.xghiyz - center.xghiyz);
            double endAngle = Math.Atan2(endPoint.xghiza - center.xghiza, endPoint.xghiyz - center.xghiyz);
            // When the measured span disagrees with the requested large or small arc, one angle is
            // moved a full turn to pick the other way round.
            if (largeArc == Math.Abs(endAngle - startAngle) < oqlkwl.axbi(85))
            {
                if (startAngle < endAngle)
                    startAngle += oqlkwl.axbi(87);
                else
                    endAngle += oqlkwl.axbi(87);
            }

            // The inverse maps the circle back to the rotated ellipse, so every emitted point
            // lands in the caller's space.
            matrix.suyvme();
            double sweepAngle = endAngle - startAngle;
            // The bounding rectangle is rebuilt from the center; angles leave radians here because
            // the overload below takes degrees.
            return pywpjo(center.xghiyz - radiusX * scale, center.xghiza - radiusY,
                oqlkwl.axbi(1) * radiusX * scale, oqlkwl.axbi(1) * radiusY, startAngle / oqlkwl.axbi(177), sweepAngle / oqlkwl.axbi(177),
                pathStart, ref matrix);
        }

        /// <summary>
        /// Converts an arc of the ellipse bounded by a rectangle to a list of Bezier points.
        /// </summary>
        /// <param name="x">Left edge of the bounding rectangle</param>
        /// <param name="y">Top edge of the bounding rectangle</param>
        /// <param name="width">Width of the bounding rectangle</param>
        /// <param name="height">Height of the bounding rectangle</param>
        /// <param name="startAngle">Start angle in degrees</param>
        /// <param name="sweepAngle">Difference between start and end angle in degrees</param>
        /// <param name="pathStart">How the first point of the arc is handled</param>
        /// <param name="matrix">Transformation applied to every point</param>
        public static List<oqlhke> pywpjo(double x, double y, double width, double height, double startAngle, double sweepAngle, oqlhht pathStart, ref oqlhka matrix)
        {
            var points = new List<oqlhke>();
            double start = startAngle;
            // Brings the start into one turn: negatives gain whole turns, large values lose them.
            if (start < oqlkwl.axbi(17))
                start += (oqlkwl.axbi(25) + Math.Floor(Math.Abs(start) / oqlkwl.axbi(100))) * oqlkwl.axbi(100);
            else if (start > oqlkwl.axbi(100))
                start -= Math.Floor(start / oqlkwl.axbi(100)) * oqlkwl.axbi(100);

            double end = sweepAngle;
            // Clamps the sweep to at most one full turn in either direction; a larger sweep would
            // only retrace the ellipse.
            if (end < oqlkwl.axbi(180))
                end = oqlkwl.axbi(180);
            else if (end > oqlkwl.axbi(100))
                end = oqlkwl.axbi(100);

            // A start on the seam is moved to the other side of it, so the sweep direction does
            // not cross the seam at once.
            if (start == oqlkwl.axbi(17) && end < oqlkwl.axbi(17))
                start = oqlkwl.axbi(100);
            else if (start == oqlkwl.axbi(100) && end > oqlkwl.axbi(17))
                start = oqlkwl.axbi(17);

            // Captured before end becomes absolute, since it decides whether start and end in one
            // quadrant mean a short arc or nearly a full turn.
            bool smallArc = Math.Abs(end) <= oqlkwl.axbi(179);

            end = start + end;
            if (end < oqlkwl.axbi(17))
                end += (oqlkwl.axbi(25) + Math.Floor(Math.Abs(end) / oqlkwl.axbi(100))) * oqlkwl.axbi(100);

            bool clockwise = sweepAngle > oqlkwl.axbi(17);
            int startQuadrant = GetQuadrant(start, oqlkwl.mkhgyn(1) != 0, clockwise);
            int endQuadrant = sweepAngle == 0 ? startQuadrant : GetQuadrant(end, oqlkwl.mkhgyn(0) != 0, clockwise);

            // Short arc inside one quadrant needs a single segment.
            if (startQuadrant == endQuadrant && smallArc)
            {
                AppendQuadrantArc(points, x, y, width, height, start, end, pathStart, matrix);
                return points;
            }

            int quadrant = startQuadrant;
            bool first = oqlkwl.mkhgyn(1) != 0;
            // Walks quadrant by quadrant; the loop ends only when it reaches the end quadrant with
            // smallArc set.
            while (true)
            {
                if (quadrant == startQuadrant && first)
                {
                    // The first segment runs from the real start to the quadrant edge in the sweep
                    // direction.
                    double quadrantEnd = quadrant * oqlkwl.mkhgyn(56) + (clockwise ? oqlkwl.mkhgyn(56) : oqlkwl.mkhgyn(0));
                    AppendQuadrantArc(points, x, y, width, height, start, quadrantEnd, pathStart, matrix);
                }
                else if (quadrant == endQuadrant)
                {
                    double quadrantStart = quadrant * oqlkwl.mkhgyn(56) + (clockwise ? oqlkwl.mkhgyn(0) : oqlkwl.mkhgyn(56));
                    // Later segments pass the no-start-point mode so the shared end point of the
                    // previous segment is not added twice.
                    AppendQuadrantArc(points, x, y, width, height, quadrantStart, end, oqlhht.fesbli, matrix);
                }
                else
                {
                    double quadrantStart = quadrant * oqlkwl.mkhgyn(56) + (clockwise ? oqlkwl.mkhgyn(0) : oqlkwl.mkhgyn(56));
                    double quadrantEnd = quadrant * oqlkwl.mkhgyn(56) + (clockwise ? oqlkwl.mkhgyn(56) : oqlkwl.mkhgyn(0));
                    AppendQuadrantArc(points, x, y, width, height, quadrantStart, quadrantEnd, oqlhht.fesbli, matrix);
                }

                if (quadrant == endQuadrant && smallArc)
                    break;

                // After the first pass the end quadrant always stops the loop; this lets a near
                // full turn leave and come back to its start quadrant.
                smallArc = oqlkwl.mkhgyn(1) != 0;
                if (clockwise)
                    quadrant = quadrant != oqlkwl.mkhgyn(3) ? quadrant + oqlkwl.mkhgyn(1) : oqlkwl.mkhgyn(0);
                else
                    quadrant = quadrant == 0 ? oqlkwl.mkhgyn(3) : quadrant - oqlkwl.mkhgyn(1);

                first = oqlkwl.mkhgyn(0) != 0;
            }

            return points;
        }
    }
}
