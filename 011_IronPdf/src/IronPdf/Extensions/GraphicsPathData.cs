using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

/// <summary>
/// A path made of points and point types, built from lines and Bézier curves.
/// </summary>
internal partial class GraphicsPathData
{
    /// <summary>
    /// Each Bézier segment appends three points of this type: two control points and the end point.
    /// </summary>
    private const byte BezierPoint = 3;

    /// <summary>
    /// Flag bit ORed onto a point type to mark the last point of a closed figure; the low three
    /// bits keep the point kind.
    /// </summary>
    private const byte CloseSubpath = 128;

    private const byte LinePoint = 1;

    /// <summary>
    /// Masks off flag bits such as CloseSubpath, leaving the kind of point: start, line or Bézier.
    /// </summary>
    private const byte PointTypeMask = 7;

    private const byte StartPoint = 0;

    private RectangleD bounds;

    private readonly List<PointD> points = new();

    /// <summary>
    /// The type of each point of the path.
    /// </summary>
    private readonly List<byte> pointTypes = new();

    public GraphicsPathData()
    {
    }

    /// <summary>
    /// Creates a copy of another path.
    /// </summary>
    /// <param name="original">Instance of the path that we want to clone.</param>
    public GraphicsPathData(GraphicsPathData original)
    {
        // Copies the lists so that later changes to either path leave the other untouched; the
        // bounds field is not copied.
        points = new List<PointD>(original.points);

        pointTypes = new List<byte>(original.pointTypes);
    }

    /// <summary>
    /// Emits one cubic segment from start to end whose tangents follow the neighbouring points, as
    /// in a Cardinal spline. With tension 0.5, previous (0,0), start (1,0), end (2,0) and next
    /// (3,0), the control points are (2,0) and (1,0).
    /// </summary>
    private void CurveSegmentTo
    (
        PointD previous,
        PointD start,
        PointD end,
        PointD next,
        double tension
    ) =>
        BezierTo
        (
            start.X + (tension * (end.X - previous.X)), start.Y + (tension * (end.Y - previous.Y)),
            end.X - (tension * (next.X - start.X)), end.Y - (tension * (next.Y - start.Y)),
            end.X, end.Y,
            false
        );

    private RectangleD Bounds
    {
        get => this.bounds;

        set => this.bounds = value;
    }

    /// <summary>
    /// Appends an arc, converted to Bézier segments, to this path.
    /// </summary>
    public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
    {
        var state = ArcSegmentKind.None;
        // The result holds a first point and then groups of three (control, control, end), which
        // the loop below relies on.
        List<PointD> curve = ArcConverter.ToBezierPoints(x, y, width, height, startAngle, sweepAngle, CurveTolerance.Default, ref state);

        // Connects the current figure to the start of the arc, or starts a new figure when the
        // path is empty or closed.
        LineTo(curve[0].X, curve[0].Y);

        // Steps by three, one cubic segment per pass; a list whose length is not 1 plus a multiple
        // of 3 would index past its end.
        for (int i = 1; i < curve.Count; i += 3)
        {
            BezierTo(curve[i].X, curve[i].Y, curve[i + 1].X, curve[i + 1].Y, curve[i + 2].X, curve[i + 2].Y, false);
        }
    }

    /// <summary>
    /// Appends an elliptical arc between two points, converted to Bézier segments, to this path.
    /// </summary>
    public void AddEllipticalArc(PointD from, PointD to, SizeD radius, double rotation, bool largeArc, SweepDirection sweepDirection)
    {
        // As in AddArc, the list is a start point followed by groups of three points, one group
        // per cubic segment.
        List<PointD> curve = ArcConverter.ToBezierPoints(from, to, radius, rotation, largeArc, sweepDirection == SweepDirection.Clockwise, CurveTolerance.Default);

        LineTo(curve[0].X, curve[0].Y);

        for (int i = 1; i < curve.Count; i += 3)
        {
            BezierTo(curve[i].X, curve[i].Y, curve[i + 1].X, curve[i + 1].Y, curve[i + 2].X, curve[i + 2].Y, false);
        }
    }

    /// <summary>
    /// Appends a smooth curve through the given points to this path.
    /// </summary>
    /// <param name="curvePoints">The points the curve passes through; at least two.</param>
    /// <param name="tension">How strongly the curve bends between the points.</param>
    public void AddCurve(PointD[] curvePoints, double tension)
    {
        int count = curvePoints.Length;
        // A single point cannot define a segment, so fewer than two points is rejected before
        // anything is added to the path.
        if (count < 2)
        {
            throw new ArgumentException(EncodedStrings.Get(429405), EncodedStrings.Get(429371));
        }

        // The caller's tension is scaled down here, before it is used as the control-point factor
        // in CurveSegmentTo.
        tension /= EncodedNumbers.GetDouble(174);

        LineTo(curvePoints[0].X, curvePoints[0].Y);

        // With only two points there are no outer neighbours, so each endpoint stands in for its
        // own neighbour.
        if (count == 2)
        {
            CurveSegmentTo(curvePoints[0], curvePoints[0], curvePoints[1], curvePoints[1], tension);
            return;
        }

        // The first segment repeats the first point as its previous neighbour, because nothing
        // comes before it.
        CurveSegmentTo(curvePoints[0], curvePoints[0], curvePoints[1], curvePoints[2], tension);

        // Interior segments use real neighbours on both sides; for n points this loop adds n - 3
        // segments, so n points give n - 1 segments in all.
        for (int i = 1; i < count - 2; i++)
        {
            CurveSegmentTo(curvePoints[i - 1], curvePoints[i], curvePoints[i + 1], curvePoints[i + 2], tension);
        }

        // The last segment repeats the final point as its next neighbour, mirroring the first
        // segment.
        CurveSegmentTo(curvePoints[count - 3], curvePoints[count - 2], curvePoints[count - 1], curvePoints[count - 1], tension);
    }

    /// <summary>
    /// Closes the current figure by marking its last point.
    /// </summary>
    public void CloseFigure()
    {
        int count = pointTypes.Count;
        // On an empty path there is no point to mark, so nothing happens.
        if (count > 0)
        {
            pointTypes[count - 1] = (byte)(pointTypes[count - 1] | EncodedNumbers.GetInt32(65));
        }
    }

    /// <summary>
    /// Adds a line point, unless it repeats the last point of the path.
    /// </summary>
    /// <param name="x">The x-coordinate of the point.</param>
    /// <param name="y">The y-coordinate of the point.</param>
    /// <param name="close">Whether the point closes the figure.</param>
    public void AddPoint(double x, double y, bool close)
    {
        // A point equal to the previous one is dropped, so repeated coordinates do not add
        // zero-length segments.
        if (points.Count > 0 && points[points.Count - 1].IsEqualTo(new PointD(x, y)))
        {
            return;
        }

        points.Add(new PointD(x, y));
        pointTypes.Add((byte)(LinePoint | (close ? EncodedNumbers.GetInt32(65) : 0)));
    }

    /// <summary>
    /// Appends a line segment to this path.
    /// </summary>
    /// <param name="x">The x-coordinate of the end of the line to append.</param>
    /// <param name="y">The y-coordinate of the end of the line to append.</param>
    /// <remarks>
    /// On an empty path, or after a closed figure, the point starts a new figure.
    /// </remarks>
    public void LineTo(double x, double y)
    {
        // A closed last point means the next point must begin a new figure rather than extend the
        // closed one.
        if (pointTypes.Count == 0
            || (pointTypes[pointTypes.Count - 1] & EncodedNumbers.GetInt32(65)) == EncodedNumbers.GetInt32(65))
        {
            MoveTo(x, y);
            return;
        }

        AddPoint(x, y, false);
    }

    /// <summary>
    /// Starts a new figure at the given point.
    /// </summary>
    public void MoveTo(double x, double y)
    {
        // Always appends, even when the point repeats the last one, because a start point must
        // begin its figure.
        points.Add(new PointD(x, y));
        pointTypes.Add(StartPoint);
    }

    /// <summary>
    /// Appends a quarter of an ellipse around the given center as one Bézier segment.
    /// </summary>
    /// <param name="x">The x-coordinate of the center.</param>
    /// <param name="y">The y-coordinate of the center.</param>
    /// <param name="radiusX">The horizontal radius.</param>
    /// <param name="radiusY">The vertical radius.</param>
    /// <param name="quadrant">The quadrant, from 1 to 4.</param>
    /// <param name="forward">The direction in which the quadrant is drawn.</param>
    public void AddEllipseQuadrant(double x, double y, double radiusX, double radiusY, int quadrant, bool forward)
    {
        double x1, y1, x2, y2, x3, y3;

        // Both radii are checked against a lower bound before any point is computed, so a rejected
        // call leaves the path unchanged.
        if (radiusX < EncodedNumbers.GetDouble(17))
        {
            throw new PathException(EncodedStrings.Get(429360));
        }

        if (radiusY < EncodedNumbers.GetDouble(17))
        {
            throw new PathException(EncodedStrings.Get(429326));
        }

        // Control points sit at this fraction of each radius from the axis points, giving the
        // usual one-segment approximation of a quarter ellipse.
        double offsetX = EncodedNumbers.GetDouble(175) * radiusX;
        double offsetY = EncodedNumbers.GetDouble(175) * radiusY;

        // Quadrants 1 and 2 lie at y minus the radius and 3 and 4 at y plus it; forward and
        // backward run the same quarter in opposite directions, so the end point is either on the
        // x-axis or on the y-axis.
        switch (quadrant)
        {
            case 1:
                if (forward)
                {
                    x1 = x + offsetX;
                    y1 = y - radiusY;
                    x2 = x + radiusX;
                    y2 = y - offsetY;
                    x3 = x + radiusX;
                    y3 = y;
                }
                else
                {
                    x1 = x + radiusX;
                    y1 = y - offsetY;
                    x2 = x + offsetX;
                    y2 = y - radiusY;
                    x3 = x;
                    y3 = y - radiusY;
                }
                break;
            case 2:
                if (forward)
                {
                    x1 = x - radiusX;
                    y1 = y - offsetY;
                    x2 = x - offsetX;
                    y2 = y - radiusY;
                    x3 = x;
                    y3 = y - radiusY;
                }
                else
                {
                    x1 = x - offsetX;
                    y1 = y - radiusY;
                    x2 = x - radiusX;
                    y2 = y - offsetY;
                    x3 = x - radiusX;
                    y3 = y;
                }
                break;
            case 3:
                if (forward)
                {
                    x1 = x - offsetX;
                    y1 = y + radiusY;
                    x2 = x - radiusX;
                    y2 = y + offsetY;
                    x3 = x - radiusX;
                    y3 = y;
                }
                else
                {
                    x1 = x - radiusX;
                    y1 = y + offsetY;
                    x2 = x - offsetX;
                    y2 = y + radiusY;
                    x3 = x;
                    y3 = y + radiusY;
                }
                break;
            case 4:
                if (forward)
                {
                    x1 = x + radiusX;
                    y1 = y + offsetY;
                    x2 = x + offsetX;
                    y2 = y + radiusY;
                    x3 = x;
                    y3 = y + radiusY;
                }
                else
                {
                    x1 = x + offsetX;
                    y1 = y + radiusY;
                    x2 = x + radiusX;
                    y2 = y + offsetY;
                    x3 = x + radiusX;
                    y3 = y;
                }
                break;
            default:
                throw new PathException(EncodedStrings.Get(429319));
        }

        // Only the two control points and the end point are added; the segment starts at the
        // current last point, which the caller must already have placed on the ellipse.
        BezierTo(x1, y1, x2, y2, x3, y3, false);
    }

    /// <summary>
    /// The points of the path.
    /// </summary>
    public PointD[] PathPoints
    {
        // Returns a copy, so changing the array does not change the path.
        get => points.ToArray();
    }

    /// <summary>
    /// The type of each point of the path.
    /// </summary>
    public byte[] PathTypes
    {
        get => pointTypes.ToArray();
    }
}
