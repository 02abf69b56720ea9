/*
 * Turns an elliptical arc, given by a bounding box, a start angle and a sweep, into cubic Bezier
 * points. ArcToBezier folds the start into one turn, clamps the sweep, finds the start and end
 * quadrants with FindQuadrant, and then walks from quadrant to quadrant so that no single curve
 * spans more than one. Each step calls AppendArcSegment, which adds points to the shared list
 * after mapping them through the transform. Only the first call passes the caller's mode. Later
 * calls pass Continue, so each of them adds three points that chain on from the previous end
 * point.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal static class ArcConverter {
        /// <summary>
        /// Adds one Bezier approximation of the arc from startAngle to endAngle. In MoveTo or
        /// LineTo mode it first adds the on-curve start point. It then always adds two control
        /// points and the end point.
        /// </summary>
        private static void AppendArcSegment(List<PointD> points, double x, double y, double width, double height, double startAngle, double endAngle, PathStartMode mode, TransformMatrix transform) {
            // With T = GetDouble(100), an endAngle of 2.5T is reduced by whole multiples of T and
            // becomes 0.5T.
            if (endAngle > NumericConstants.GetDouble(100)) {
                endAngle -= Math.Floor(endAngle / NumericConstants.GetDouble(100)) * NumericConstants.GetDouble(100);
            }
            double radiusX = width / NumericConstants.GetDouble(1);
            double radiusY = height / NumericConstants.GetDouble(1);
            // (x, y) is the box corner, and the center sits one radius in from it on each axis.
            double centerX = x + radiusX;
            double centerY = y + radiusY;
            bool mirrored = false;
            // When both angles are at or above GetDouble(86), both are shifted down by it, and the
            // points are later reflected through the center by subtracting instead of adding.
            if ((startAngle >= NumericConstants.GetDouble(86)) && (endAngle >= NumericConstants.GetDouble(86))) {
                startAngle -= NumericConstants.GetDouble(86);
                endAngle -= NumericConstants.GetDouble(86);
                mirrored = true;
            }
            // For equal width and height the angles are only scaled by GetDouble(177). Otherwise
            // each scaled angle is recomputed from the radii with atan. The sine guard keeps the
            // scaled angle unchanged when its sine is too small to divide by.
            if (width == height) {
                startAngle *= NumericConstants.GetDouble(177);
                endAngle *= NumericConstants.GetDouble(177);
            }
            else {
                startAngle *= NumericConstants.GetDouble(177);
                double sinStart = Math.Sin(startAngle);
                if (Math.Abs(sinStart) > NumericConstants.GetDouble(178)) {
                    startAngle = NumericConstants.GetDouble(88) - Math.Atan((radiusY * Math.Cos(startAngle)) / (radiusX * sinStart));
                }
                endAngle *= NumericConstants.GetDouble(177);
                double sinEnd = Math.Sin(endAngle);
                if (Math.Abs(sinEnd) > NumericConstants.GetDouble(178)) {
                    endAngle = NumericConstants.GetDouble(88) - Math.Atan((radiusY * Math.Cos(endAngle)) / (radiusX * sinEnd));
                }
            }
            // factor sets the handle length. Each control point sits on the tangent at its end
            // point, offset by factor radii, and factor depends only on the angle difference.
            double factor = NumericConstants.GetDouble(106) * (NumericConstants.GetDouble(25) - Math.Cos((startAngle - endAngle) / NumericConstants.GetDouble(1))) / (NumericConstants.GetDouble(174) * Math.Sin((endAngle - startAngle) / NumericConstants.GetDouble(1)));
            double cosStartAngle = Math.Cos(startAngle);
            double sinStartAngle = Math.Sin(startAngle);
            double cosEndAngle = Math.Cos(endAngle);
            double sinEndAngle = Math.Sin(endAngle);
            // Each point is center plus radius times (cos, sin). The first control point steps
            // forward from the start along the tangent (-sin, cos), and the second steps back from
            // the end along it.
            if (!mirrored) {
                switch (mode) {
                    case PathStartMode.MoveTo:
                    case PathStartMode.LineTo:
                        // Continue mode adds no start point, because the previous segment's end
                        // point is already in the list.
                        points.Add(transform.Transform(new PointD(centerX + (radiusX * cosStartAngle), centerY + (radiusY * sinStartAngle))));
                        break;
                }
                points.Add(transform.Transform(new PointD(centerX + (radiusX * (cosStartAngle - (factor * sinStartAngle))), centerY + (radiusY * (sinStartAngle + (factor * cosStartAngle))))));
                points.Add(transform.Transform(new PointD(centerX + (radiusX * (cosEndAngle + (factor * sinEndAngle))), centerY + (radiusY * (sinEndAngle - (factor * cosEndAngle))))));
                points.Add(transform.Transform(new PointD(centerX + (radiusX * cosEndAngle), centerY + (radiusY * sinEndAngle))));
                // Returning here keeps the mirrored branch below from also adding points.
                return;
            }
            // The mirrored branch uses the same offsets, subtracted from the center.
            switch (mode) {
                case PathStartMode.MoveTo:
                case PathStartMode.LineTo:
                    points.Add(transform.Transform(new PointD(centerX - (radiusX * cosStartAngle), centerY - (radiusY * sinStartAngle))));
                    break;
            }
            points.Add(transform.Transform(new PointD(centerX - (radiusX * (cosStartAngle - (factor * sinStartAngle))), centerY - (radiusY * (sinStartAngle + (factor * cosStartAngle))))));
            points.Add(transform.Transform(new PointD(centerX - (radiusX * (cosEndAngle + (factor * sinEndAngle))), centerY - (radiusY * (sinEndAngle - (factor * cosEndAngle))))));
            points.Add(transform.Transform(new PointD(centerX - (radiusX * cosEndAngle), centerY - (radiusY * sinEndAngle))));
        }

        /// <summary>
        /// Returns which quadrant an angle falls in after folding it into one turn. An angle
        /// exactly on a quadrant boundary counts toward the quadrant on the side the sweep covers,
        /// so a sweep that stops on a boundary does not add an empty segment.
        /// </summary>
        private static int FindQuadrant(double value, bool isStart, bool clockwise) {
            if (value > NumericConstants.GetDouble(100)) {
                value -= Math.Floor(value / NumericConstants.GetDouble(100)) * NumericConstants.GetDouble(100);
            }
            // Truncating the angle divided by GetDouble(179) gives the quadrant index.
            int quadrant = (int) (value / NumericConstants.GetDouble(179));
            // An angle inside a quadrant returns its floor index; in the clockwise case the index
            // is also taken modulo GetInt32(8).
            if ((quadrant * NumericConstants.GetInt32(57)) != value) {
                if (clockwise) {
                    return (int) Math.Floor(value / NumericConstants.GetDouble(179)) % NumericConstants.GetInt32(8);
                }
                return (int) Math.Floor(value / NumericConstants.GetDouble(179));
            }
            // An angle exactly on a boundary moves to the quadrant below, wrapping from 0 to
            // GetInt32(18), when it is a counterclockwise start or a clockwise end. For example, a
            // clockwise end at boundary k belongs to quadrant k-1, the quadrant the sweep came
            // through.
            if (isStart != clockwise) {
                quadrant = quadrant == 0 ? NumericConstants.GetInt32(18) : quadrant - 1;
            }
            return quadrant;
        }

        /// <summary>
        /// Returns the point list built in sweep order. transform is never assigned here.
        /// </summary>
        public static List<PointD> ArcToBezier(double x, double y, double width, double height, double startAngle, double sweepAngle, PathStartMode mode, ref TransformMatrix transform) {
            List<PointD> points = new List<PointD>();
            double start = startAngle;
            // A start below GetDouble(17) is raised by (GetDouble(25) + floor(|start|/T)) whole
            // multiples of T, and a start above T is folded down.
            if (start < NumericConstants.GetDouble(17)) {
                start += (NumericConstants.GetDouble(25) + Math.Floor(Math.Abs(start) / NumericConstants.GetDouble(100))) * NumericConstants.GetDouble(100);
            }
            else if (start > NumericConstants.GetDouble(100)) {
                start -= Math.Floor(start / NumericConstants.GetDouble(100)) * NumericConstants.GetDouble(100);
            }
            double end = sweepAngle;
            // The sweep is clamped between GetDouble(180) and GetDouble(100). sweepAngle itself
            // stays unclamped for the direction test below.
            if (end < NumericConstants.GetDouble(180)) {
                end = NumericConstants.GetDouble(180);
            }
            else if (end > NumericConstants.GetDouble(100)) {
                end = NumericConstants.GetDouble(100);
            }
            // A start lying on either end value of the range is moved to the other end when the
            // sweep heads that way, so the boundary is counted on the side the sweep covers.
            if ((start == NumericConstants.GetDouble(17)) && (end < NumericConstants.GetDouble(17))) {
                start = NumericConstants.GetDouble(100);
            }
            else if ((start == NumericConstants.GetDouble(100)) && (end > NumericConstants.GetDouble(17))) {
                start = NumericConstants.GetDouble(17);
            }
            // If the sweep is wider than one quadrant, the loop must pass the end quadrant once
            // before stopping, even when start and end share a quadrant, as with a sweep of nearly
            // a full turn.
            bool canStop = Math.Abs(end) <= NumericConstants.GetDouble(179);
            // end becomes an absolute angle, and it is wrapped up when it falls below
            // GetDouble(17).
            end = start + end;
            if (end < NumericConstants.GetDouble(17)) {
                end += (NumericConstants.GetDouble(25) + Math.Floor(Math.Abs(end) / NumericConstants.GetDouble(100))) * NumericConstants.GetDouble(100);
            }
            bool clockwise = sweepAngle > NumericConstants.GetDouble(17);
            int startQuadrant = FindQuadrant(start, true, clockwise);
            int endQuadrant = FindQuadrant(end, false, clockwise);
            // A sweep that starts and ends in one quadrant fits in a single segment.
            if (startQuadrant == endQuadrant && canStop) {
                AppendArcSegment(points, x, y, width, height, start, end, mode, transform);
                return points;
            }
            int quadrant = startQuadrant;
            bool first = true;
            while (true) {
                // first limits the partial start segment, which runs from start to the quadrant
                // edge in the sweep direction, to the first pass. If a long sweep returns to this
                // quadrant, it is handled as the end quadrant or as a middle quadrant.
                if (quadrant == startQuadrant && first) {
                    double segmentEnd = (quadrant * NumericConstants.GetInt32(57)) + (clockwise ? NumericConstants.GetInt32(57) : 0);
                    AppendArcSegment(points, x, y, width, height, start, segmentEnd, mode, transform);
                }
                else if (quadrant == endQuadrant) {
                    double segmentStart = (quadrant * NumericConstants.GetInt32(57)) + (clockwise ? 0 : NumericConstants.GetInt32(57));
                    AppendArcSegment(points, x, y, width, height, segmentStart, end, PathStartMode.Continue, transform);
                }
                else {
                    double segmentStart = (quadrant * NumericConstants.GetInt32(57)) + (clockwise ? 0 : NumericConstants.GetInt32(57));
                    double segmentEnd = (quadrant * NumericConstants.GetInt32(57)) + (clockwise ? NumericConstants.GetInt32(57) : 0);
                    AppendArcSegment(points, x, y, width, height, segmentStart, segmentEnd, PathStartMode.Continue, transform);
                }
                if (quadrant == endQuadrant && canStop) {
                    return points;
                }
                // After one pass, reaching the end quadrant is enough to stop.
                canStop = true;
                // The index steps up for a clockwise sweep, wrapping after GetInt32(18) to 0, and
                // steps down for a counterclockwise one.
                if (clockwise) {
                    quadrant = quadrant != NumericConstants.GetInt32(18) ? quadrant + 1 : 0;
                }
                else {
                    quadrant = quadrant == 0 ? NumericConstants.GetInt32(18) : quadrant - 1;
                }
                first = false;
            }
        }
    }
}
