/*
 * Approximates elliptical arcs with cubic Bézier curves and returns the points as a flat list. The
 * overload of BuildArc that takes endpoints and radii works out the arc's center and angles, then
 * passes a bounding box and angles in degrees to the box-based overload. That overload splits the
 * sweep at multiples of 90 degrees, using GetQuadrant to place each end, and calls AddSegment once
 * per piece. Each piece adds two control points and an end point, and adds a start point too when
 * the mode is hncfsw or hncfsx; every piece after the first gets hncfsy.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections.Generic;

    internal static class ArcPathBuilder {
        /// <summary>
        /// Appends one Bézier segment of the ellipse inscribed in the given box, running between
        /// two angles in degrees, and passes every point through transform.uyrexd before storing
        /// it.
        /// </summary>
        private static void AddSegment(List<jydayw> points, double left, double top, double width, double height, double startAngle, double endAngle, jydawl mode, jydays transform) {
            // Angles above 360 are brought back into range, so 450 becomes 90; exactly 360 is kept
            // so that a sweep can end there.
            if (endAngle > 360) {
                endAngle -= Math.Floor(endAngle / 360) * 360;
            }
            double radiusX = width / 2;
            double radiusY = height / 2;
            double centerX = left + radiusX;
            double centerY = top + radiusY;
            bool mirrored = false;
            // When both angles are at least 180, shifting each by 180 and negating the radii gives
            // the same points, because cos and sin both change sign under a half-turn.
            if (startAngle >= 180 && endAngle >= 180) {
                startAngle -= 180;
                endAngle -= 180;
                mirrored = true;
            }
            double sinStart, sinEnd;
            // A circle keeps its angles and only converts them to radians.
            if (width == height) {
                startAngle *= Math.PI / 180;
                endAngle *= Math.PI / 180;
            } else {
                startAngle *= Math.PI / 180;
                sinStart = Math.Sin(startAngle);
                // For an ellipse, when |sin| exceeds the jydelg.ayeg(178) threshold, the angle is
                // replaced by one strictly between 0 and π whose tangent is radiusX/radiusY times
                // the original tangent; an angle with a smaller |sin| stays as it is.
                if (Math.Abs(sinStart) > jydelg.ayeg(178)) startAngle = Math.PI / 2 - Math.Atan(radiusY * Math.Cos(startAngle) / (radiusX * sinStart));
                endAngle *= Math.PI / 180;
                sinEnd = Math.Sin(endAngle);
                if (Math.Abs(sinEnd) > jydelg.ayeg(178)) endAngle = Math.PI / 2 - Math.Atan(radiusY * Math.Cos(endAngle) / (radiusX * sinEnd));
            }
            // Handle length for a cubic approximation of an arc spanning θ = endAngle -
            // startAngle, equal to 4/3·tan(θ/4). For a 90-degree piece it is about 0.5523.
            double kappa = 4 * (1 - Math.Cos((startAngle - endAngle) / 2)) / (3 * Math.Sin((endAngle - startAngle) / 2));
            sinStart = Math.Sin(startAngle);
            double cosStart = Math.Cos(startAngle);
            sinEnd = Math.Sin(endAngle);
            double cosEnd = Math.Cos(endAngle);
            double scaleX = mirrored ? -radiusX : radiusX;
            double scaleY = mirrored ? -radiusY : radiusY;
            // Only these two modes emit the starting point. With any other mode the list carries
            // on from the point the previous segment ended on.
            if (mode == jydawl.hncfsw || mode == jydawl.hncfsx) {
                points.Add(transform.uyrexd(new jydayw(centerX + scaleX * cosStart, centerY + scaleY * sinStart)));
            }
            // The first control point moves from the start along the tangent (-sin, cos) scaled by
            // kappa, and the second moves back from the end along the tangent at the end, so each
            // segment adds three or four points.
            points.Add(transform.uyrexd(new jydayw(centerX + scaleX * (cosStart - kappa * sinStart), centerY + scaleY * (sinStart + kappa * cosStart))));
            points.Add(transform.uyrexd(new jydayw(centerX + scaleX * (cosEnd + kappa * sinEnd), centerY + scaleY * (sinEnd - kappa * cosEnd))));
            points.Add(transform.uyrexd(new jydayw(centerX + scaleX * cosEnd, centerY + scaleY * sinEnd)));
        }

        /// <summary>
        /// Maps an angle in degrees to a quadrant from 0 to 3. For an angle on a boundary, the
        /// choice depends on whether the angle opens or closes the arc and on the direction of the
        /// sweep.
        /// </summary>
        private static int GetQuadrant(double angle, bool isStart, bool positiveSweep) {
            if (angle >= 360) {
                angle = angle - Math.Floor(angle / 360) * 360;
            }
            int quadrant = (int)(angle / 90);
            // An angle strictly inside a quadrant uses the floor of angle/90, so 135 gives 1.
            if (quadrant * 90 != angle) {
                return positiveSweep ? (int)Math.Floor(angle / 90) % 4 : (int)Math.Floor(angle / 90);
            }
            // An exact multiple of 90 belongs to the quadrant that the arc covers next to it. The
            // end of a positive sweep or the start of a negative one steps back one quadrant, so
            // 90 ending a positive sweep gives 0, and 0 gives 3.
            if (isStart != positiveSweep) {
                quadrant = quadrant == 0 ? 3 : quadrant - 1;
            }
            return quadrant;
        }

        /// <summary>
        /// Turns an arc given by endpoints, radii, a rotation and the large-arc and sweep flags
        /// into Bézier points. The points first pass through a transform set from -rotation and the
        /// ratio radiusY/radiusX. The center and angles are found in that frame, and the arc is
        /// then drawn as a circle there.
        /// </summary>
        public static List<jydayw> BuildArc(jydayw start, jydayw end, jydayz radii, double rotation, bool largeArc, bool sweep, jydawl mode) {
            double radiusX = radii.crhjum;
            double radiusY = radii.crhjul;
            double ratio = radiusY / radiusX;
            bool counterSweep = !sweep;
            jydays transform = default(jydays);
            transform.uyrexe(-rotation);
            transform.awov(radiusY / radiusX, 1);
            jydayw first = transform.uyrexd(start);
            jydayw second = transform.uyrexd(end);
            jydayw middle = new jydayw((first.avtows + second.avtows) / 2, (first.avtowt + second.avtowt) / 2);
            jydaze chord = second - first;
            double halfLength = chord.dfnphq / 2;
            // The sign of the normal picks which of the two possible centers is used, depending on
            // whether the large-arc flag equals the reversed sweep flag.
            jydaze normal = largeArc == counterSweep ? new jydaze(-chord.dfnpht, chord.dfnphs) : new jydaze(chord.dfnpht, -chord.dfnphs);
            normal.sfoutp();
            // The distance from the chord's midpoint to the center comes from Pythagoras, using
            // radiusY as the radius and half the chord as one side.
            double distance = Math.Sqrt(radiusY * radiusY - halfLength * halfLength);
            // When half the chord is longer than radiusY the root is NaN. In that case both radii
            // are scaled so that the chord becomes a diameter and the center sits at the midpoint.
            if (double.IsNaN(distance)) { distance = 0; radiusX *= halfLength / radiusY; radiusY = halfLength; }
            jydayw center = middle + distance * normal;
            double startAngle = Math.Atan2(first.avtowt - center.avtowt, first.avtows - center.avtows);
            double endAngle = Math.Atan2(second.avtowt - center.avtowt, second.avtows - center.avtows);
            // If the angle gap disagrees with the large-arc flag, the smaller angle gains a full
            // turn. Example: transformed points (0,0) and (2,0) with radiusY 1 give distance 0,
            // center (1,0), and angles π and 0. The gap of π is not below π, so with largeArc
            // false endAngle becomes 2π and the sweep is 180 degrees.
            if (largeArc == (Math.Abs(endAngle - startAngle) < Math.PI)) {
                if (startAngle < endAngle) {
                    startAngle += 2 * Math.PI;
                } else {
                    endAngle += 2 * Math.PI;
                }
            }
            transform.uyrexe();
            double sweepAngle = endAngle - startAngle;
            // The box is centered on the computed center and is square, because its width uses
            // radiusX·ratio. Both angles are converted to degrees.
            return BuildArc(center.avtows - radiusX * ratio, center.avtowt - radiusY, 2 * radiusX * ratio, 2 * radiusY, startAngle / (Math.PI / 180), sweepAngle / (Math.PI / 180), mode, ref transform);
        }

        /// <summary>
        /// Splits a sweep into pieces of at most 90 degrees and returns all their points in order.
        /// Every piece except the last ends on a quadrant boundary.
        /// </summary>
        public static List<jydayw> BuildArc(double left, double top, double width, double height, double startAngle, double sweepAngle, jydawl mode, ref jydays transform) {
            List<jydayw> points = new List<jydayw>();
            double start = startAngle;
            // A negative start gets whole turns added, so -30 becomes 330; a start above 360 is
            // reduced. Either way the start ends up between 0 and 360.
            if (start < 0) {
                start += (1 + Math.Floor(Math.Abs(start) / 360)) * 360;
            } else if (start > 360) {
                start -= Math.Floor(start / 360) * 360;
            }
            double end = sweepAngle;
            // The sweep is limited below by jydelg.ayeg(180) and above by a full turn.
            if (end < jydelg.ayeg(180)) end = jydelg.ayeg(180); else if (end > 360) end = 360;
            // A start of 0 or 360 is picked so that the first quadrant lies on the side the sweep
            // moves toward.
            if (start == 0 && end < 0) start = 360; else if (start == 360 && end > 0) start = 0;
            // A sweep larger than 90 degrees cannot finish on its first visit to the end quadrant.
            // This lets a sweep that starts and ends in the same quadrant go all the way around.
            bool canFinish = Math.Abs(end) <= 90;
            end = start + end;
            if (end < 0) {
                end += (1 + Math.Floor(Math.Abs(end) / 360)) * 360;
            }
            bool positive = sweepAngle > 0;
            int startQuadrant = GetQuadrant(start, true, positive);
            int endQuadrant = sweepAngle == 0 ? startQuadrant : GetQuadrant(end, false, positive);
            // A small sweep that stays inside one quadrant needs only one segment.
            if (startQuadrant == endQuadrant && canFinish) {
                AddSegment(points, left, top, width, height, start, end, mode, transform);
                return points;
            }
            int quadrant = startQuadrant;
            bool firstSegment = true;
            // Example: start 180 with sweep 180 gives end 360, start quadrant 2 and end quadrant
            // 3, so the loop adds 180 to 270 and then 270 to 360. Start 0 with sweep 360 adds four
            // quarter segments.
            while (true) {
                if (quadrant == startQuadrant && firstSegment) {
                    double boundary = (quadrant * 90) + (positive ? 90 : 0);
                    AddSegment(points, left, top, width, height, start, boundary, mode, transform);
                } else if (quadrant == endQuadrant) {
                    double boundary = (quadrant * 90) + (positive ? 0 : 90);
                    // Pieces after the first pass hncfsy, so AddSegment skips their start point,
                    // which the previous piece already ended on.
                    AddSegment(points, left, top, width, height, boundary, end, jydawl.hncfsy, transform);
                } else {
                    double segmentStart = (quadrant * 90) + (positive ? 0 : 90);
                    double segmentEnd = (quadrant * 90) + (positive ? 90 : 0);
                    AddSegment(points, left, top, width, height, segmentStart, segmentEnd, jydawl.hncfsy, transform);
                }
                // The loop stops on reaching the end quadrant once canFinish is true, and
                // canFinish is always true after the first piece.
                if (quadrant == endQuadrant && canFinish) { break; }
                canFinish = true;
                if (positive) {
                    // Quadrants step 0 to 3 for a positive sweep and 3 to 0 for a negative one,
                    // wrapping around at each end.
                    quadrant = (quadrant != 3) ? quadrant + 1 : 0;
                } else {
                    quadrant = (quadrant != 0) ? quadrant - 1 : 3;
                }
                firstSegment = false;
            }
            return points;
        }
    }
}
