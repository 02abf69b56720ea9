/*
 * Turns elliptical arcs into lists of points for curve segments. An arc given by endpoints, radii,
 * rotation and large-arc and sweep flags is first turned into a center, start angle and sweep. The
 * second CreateArc overload splits that sweep at quadrant boundaries, using GetQuadrant, and emits
 * one segment per quadrant through AppendArcSegment. Every point is passed through the caller's
 * transform before it is added.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal static class ArcGeometry
{
	/// <summary>
	/// Appends one curve segment, a start point in some modes followed by two control points and an
	/// end point. The control points are offset from each end along its tangent by kappa times the
	/// radius, which is the usual form for a cubic Bézier segment.
	/// </summary>
	private static void AppendArcSegment(List<ggagqt> points, double x, double y, double width, double height, double startAngle, double endAngle, ggagoi mode, ggagqp transform)
	{
		// endAngle is wrapped down into range, while startAngle is left as passed.
		if (endAngle > ggakdd.ayer(100))
		{
			endAngle -= Math.Floor(endAngle / ggakdd.ayer(100)) * ggakdd.ayer(100);
		}
		double radiusX = width / ggakdd.ayer(1);
		double radiusY = height / ggakdd.ayer(1);
		double centerX = x + radiusX;
		double centerY = y + radiusY;
		bool flipped = ggakdd.aibjvo(0) != 0;
		// When both angles are past this value they are shifted down, and the flipped branch
		// mirrors every point through the center.
		if (startAngle >= ggakdd.ayer(86) && endAngle >= ggakdd.ayer(86))
		{
			startAngle -= ggakdd.ayer(86);
			endAngle -= ggakdd.ayer(86);
			flipped = ggakdd.aibjvo(1) != 0;
		}
		// A circle only converts the angles by a constant factor. For unequal radii, an angle
		// whose sine is not near zero is recomputed with the ratio of the radii.
		if (width == height)
		{
			startAngle *= ggakdd.ayer(177);
			endAngle *= ggakdd.ayer(177);
		}
		else
		{
			startAngle *= ggakdd.ayer(177);
			double sinStart = Math.Sin(startAngle);
			if (Math.Abs(sinStart) > ggakdd.ayer(178))
			{
				startAngle = ggakdd.ayer(88) - Math.Atan(radiusY * Math.Cos(startAngle) / (radiusX * sinStart));
			}
			endAngle *= ggakdd.ayer(177);
			double sinEnd = Math.Sin(endAngle);
			if (Math.Abs(sinEnd) > ggakdd.ayer(178))
			{
				endAngle = ggakdd.ayer(88) - Math.Atan(radiusY * Math.Cos(endAngle) / (radiusX * sinEnd));
			}
		}
		// kappa depends only on the angular span between the start and end angles.
		double kappa = ggakdd.ayer(106) * (ggakdd.ayer(25) - Math.Cos((startAngle - endAngle) / ggakdd.ayer(1))) / (ggakdd.ayer(174) * Math.Sin((endAngle - startAngle) / ggakdd.ayer(1)));
		double startCos = Math.Cos(startAngle);
		double startSin = Math.Sin(startAngle);
		double endCos = Math.Cos(endAngle);
		double endSin = Math.Sin(endAngle);
		if (!flipped)
		{
			// Only these two modes emit the start point. Other modes continue from the point
			// already in the list.
			switch (mode)
			{
			case ggagoi.npngkq:
				points.Add(transform.ipbejq(new ggagqt(centerX + radiusX * startCos, centerY + radiusY * startSin)));
				break;
			case ggagoi.npngkr:
				points.Add(transform.ipbejq(new ggagqt(centerX + radiusX * startCos, centerY + radiusY * startSin)));
				break;
			}
			points.Add(transform.ipbejq(new ggagqt(centerX + radiusX * (startCos - kappa * startSin), centerY + radiusY * (startSin + kappa * startCos))));
			points.Add(transform.ipbejq(new ggagqt(centerX + radiusX * (endCos + kappa * endSin), centerY + radiusY * (endSin - kappa * endCos))));
			points.Add(transform.ipbejq(new ggagqt(centerX + radiusX * endCos, centerY + radiusY * endSin)));
			return;
		}
		switch (mode)
		{
		case ggagoi.npngkq:
			points.Add(transform.ipbejq(new ggagqt(centerX - radiusX * startCos, centerY - radiusY * startSin)));
			break;
		case ggagoi.npngkr:
			points.Add(transform.ipbejq(new ggagqt(centerX - radiusX * startCos, centerY - radiusY * startSin)));
			break;
		}
		points.Add(transform.ipbejq(new ggagqt(centerX - radiusX * (startCos - kappa * startSin), centerY - radiusY * (startSin + kappa * startCos))));
		points.Add(transform.ipbejq(new ggagqt(centerX - radiusX * (endCos + kappa * endSin), centerY - radiusY * (endSin - kappa * endCos))));
		points.Add(transform.ipbejq(new ggagqt(centerX - radiusX * endCos, centerY - radiusY * endSin)));
	}

	/// <summary>
	/// Returns the quadrant index for an angle. An angle that lies exactly on a quadrant boundary
	/// is moved back one quadrant for the start of a negative sweep or the end of a positive sweep,
	/// wrapping from 0 to the last index, so that the boundary goes to the quadrant the arc
	/// actually covers.
	/// </summary>
	private static int GetQuadrant(double angle, bool isStart, bool positiveSweep)
	{
		if (angle > ggakdd.ayer(100))
		{
			angle -= Math.Floor(angle / ggakdd.ayer(100)) * ggakdd.ayer(100);
		}
		int quadrant = (int)(angle / ggakdd.ayer(179));
		if (quadrant * ggakdd.aibjvo(56) != angle)
		{
			return positiveSweep ? (int)Math.Floor(angle / ggakdd.ayer(179)) % ggakdd.aibjvo(13) : (int)Math.Floor(angle / ggakdd.ayer(179));
		}
		if ((isStart && !positiveSweep) || ((isStart ? 1 : 0) == ggakdd.aibjvo(0) && positiveSweep))
		{
			quadrant = (quadrant == 0) ? ggakdd.aibjvo(3) : quadrant - ggakdd.aibjvo(1);
		}
		return quadrant;
	}

	/// <summary>
	/// The transform rotates by -rotation and scales x by radiusY/radiusX, so the ellipse becomes a
	/// circle of radius radiusY. The center is then found from the chord, and the other overload is
	/// called with the ellipse's bounding box.
	/// </summary>
	public static List<ggagqt> CreateArc(ggagqt start, ggagqt end, ggagqw radii, double rotation, bool largeArc, bool sweep, ggagoi mode)
	{
		double radiusX = radii.fnqwjj;
		double radiusY = radii.fnqwji;
		double ratio = radiusY / radiusX;
		bool reverseSweep = (sweep ? 1 : 0) == ggakdd.aibjvo(0);
		ggagqp transform = default(ggagqp);
		transform.ipbejr(-rotation);
		transform.awpg(radiusY / radiusX, ggakdd.ayer(25));
		ggagqt from = transform.ipbejq(start);
		ggagqt to = transform.ipbejq(end);
		ggagqt middle = new ggagqt((from.svldny + to.svldny) / ggakdd.ayer(1), (from.svldnz + to.svldnz) / ggakdd.ayer(1));
		ggagrb chord = to - from;
		double halfChord = chord.thrcpt / ggakdd.ayer(1);
		// The side of the chord on which the center lies depends on whether largeArc equals the
		// reversed sweep flag.
		ggagrb normal = (largeArc == reverseSweep) ? new ggagrb(-chord.thrcpw, chord.thrcpv) : new ggagrb(chord.thrcpw, -chord.thrcpv);
		normal.cinykc();
		// This is the distance from the chord midpoint to the center. When the radius is shorter
		// than half the chord, the square root is NaN and is replaced by a fixed value.
		double distance = Math.Sqrt(radiusY * radiusY - halfChord * halfChord);
		if (double.IsNaN(distance))
		{
			distance = ggakdd.ayer(17);
		}
		ggagqt center = middle + distance * normal;
		double startAngle = Math.Atan2(from.svldnz - center.svldnz, from.svldny - center.svldny);
		double endAngle = Math.Atan2(to.svldnz - center.svldnz, to.svldny - center.svldny);
		// When largeArc disagrees with whether the angular gap is below the threshold, the smaller
		// angle is shifted by a constant so the sweep takes the other way round.
		if (largeArc == (Math.Abs(endAngle - startAngle) < ggakdd.ayer(85)))
		{
			if (startAngle < endAngle)
			{
				startAngle += ggakdd.ayer(87);
			}
			else
			{
				endAngle += ggakdd.ayer(87);
			}
		}
		transform.ipbejr();
		double sweepAngle = endAngle - startAngle;
		return CreateArc(center.svldny - radiusX * ratio, center.svldnz - radiusY, ggakdd.ayer(1) * radiusX * ratio, ggakdd.ayer(1) * radiusY, startAngle / ggakdd.ayer(177), sweepAngle / ggakdd.ayer(177), mode, ref transform);
	}

	/// <summary>
	/// Normalizes the start angle, clamps the sweep to a range, and then walks the quadrants in the
	/// sweep direction. The first segment runs from start to a quadrant edge, middle segments cover
	/// whole quadrants, and the last runs from an edge to the end. An arc that fits within one
	/// quadrant becomes a single segment.
	/// </summary>
	public static List<ggagqt> CreateArc(double x, double y, double width, double height, double startAngle, double sweepAngle, ggagoi mode, ref ggagqp transform)
	{
		List<ggagqt> points = new List<ggagqt>();
		double start = startAngle;
		if (start < ggakdd.ayer(17))
		{
			// A negative start has whole turns added, one more than its whole-turn magnitude, to
			// bring it into range.
			start += (ggakdd.ayer(25) + Math.Floor(Math.Abs(start) / ggakdd.ayer(100))) * ggakdd.ayer(100);
		}
		else if (start > ggakdd.ayer(100))
		{
			start -= Math.Floor(start / ggakdd.ayer(100)) * ggakdd.ayer(100);
		}
		double end = sweepAngle;
		if (end < ggakdd.ayer(180))
		{
			end = ggakdd.ayer(180);
		}
		else if (end > ggakdd.ayer(100))
		{
			end = ggakdd.ayer(100);
		}
		// A start on either end of the range is swapped to the other end when the sweep points
		// outward from it.
		if (start == ggakdd.ayer(17) && end < ggakdd.ayer(17))
		{
			start = ggakdd.ayer(100);
		}
		else if (start == ggakdd.ayer(100) && end > ggakdd.ayer(17))
		{
			start = ggakdd.ayer(17);
		}
		// canFinish controls whether the walk may stop at the end quadrant. It is set before the
		// loop from the size of the sweep and reset after the first pass, which lets a long sweep
		// that ends in its own start quadrant go round before it stops.
		bool canFinish = (Math.Abs(end) > ggakdd.ayer(179) ? 1 : 0) == ggakdd.aibjvo(0);
		end = start + end;
		if (end < ggakdd.ayer(17))
		{
			end += (ggakdd.ayer(25) + Math.Floor(Math.Abs(end) / ggakdd.ayer(100))) * ggakdd.ayer(100);
		}
		bool positiveSweep = sweepAngle > ggakdd.ayer(17);
		int startQuadrant = GetQuadrant(start, ggakdd.aibjvo(1) != 0, positiveSweep);
		int endQuadrant = GetQuadrant(end, ggakdd.aibjvo(0) != 0, positiveSweep);
		if (startQuadrant == endQuadrant && canFinish)
		{
			AppendArcSegment(points, x, y, width, height, start, end, mode, transform);
			return points;
		}
		int quadrant = startQuadrant;
		bool first = ggakdd.aibjvo(1) != 0;
		while (true)
		{
			if (quadrant == startQuadrant && first)
			{
				double segmentEnd = quadrant * ggakdd.aibjvo(56) + (positiveSweep ? ggakdd.aibjvo(56) : ggakdd.aibjvo(0));
				AppendArcSegment(points, x, y, width, height, start, segmentEnd, mode, transform);
			}
			else if (quadrant == endQuadrant)
			{
				double segmentStart = quadrant * ggakdd.aibjvo(56) + (positiveSweep ? ggakdd.aibjvo(0) : ggakdd.aibjvo(56));
				// Segments after the first pass a fixed mode rather than the caller's.
				AppendArcSegment(points, x, y, width, height, segmentStart, end, (ggagoi)ggakdd.aibjvo(2), transform);
			}
			else
			{
				double segmentStart = quadrant * ggakdd.aibjvo(56) + (positiveSweep ? ggakdd.aibjvo(0) : ggakdd.aibjvo(56));
				double segmentEnd = quadrant * ggakdd.aibjvo(56) + (positiveSweep ? ggakdd.aibjvo(56) : ggakdd.aibjvo(0));
				AppendArcSegment(points, x, y, width, height, segmentStart, segmentEnd, (ggagoi)ggakdd.aibjvo(2), transform);
			}
			if (quadrant == endQuadrant && canFinish)
			{
				return points;
			}
			canFinish = ggakdd.aibjvo(1) != 0;
			if (positiveSweep)
			{
				quadrant = (quadrant == ggakdd.aibjvo(3)) ? ggakdd.aibjvo(0) : quadrant + ggakdd.aibjvo(1);
			}
			else
			{
				quadrant = (quadrant == 0) ? ggakdd.aibjvo(3) : quadrant - ggakdd.aibjvo(1);
			}
			first = ggakdd.aibjvo(0) != 0;
		}
	}
}
