/*
 * Builds a vector path as two parallel lists, one point and one type byte per entry, following the
 * GDI+ point-type scheme that the constants spell out. In that scheme a start type opens a figure,
 * line and Bezier types continue it, and a high flag bit marks the point that closes the figure.
 * MoveTo, LineTo, AddLine and AddBezier are the only writers; arcs, splines and quadrant arcs are
 * reduced to cubic Bezier segments and passed to AddBezier. A Bezier segment stores only its two
 * control points and its end, so its start is whatever point the path already ends with, and the
 * arc and curve methods call LineTo first to supply it. Points and PointTypes return new array
 * copies, so changing a returned array leaves the path unchanged and an empty path yields empty
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class SafeGraphicsPath
    {
        /// <summary>
        /// GDI+ point-type values: the low three bits, selected by PathTypeMask, give the kind of
        /// point, and CloseSubpathFlag is OR-ed in on a figure's last point.
        /// </summary>
        private const byte BezierPointType  = 3;
        private const byte CloseSubpathFlag = 128;
        private const byte LinePointType = 1;
        private const byte PathTypeMask = 7;
        private const byte StartPointType   = 0;
        private esyuwo _effect;
        /// <summary>
        /// _points and _pointTypes stay index-aligned because every writer appends to both, so
        /// entry i of one describes entry i of the other.
        /// </summary>
        private readonly List<esyuyw>  _points     = new List<esyuyw>();
        private readonly List<byte> _pointTypes    = new List<byte>();

        /// <summary>
        /// 初始化 <see cref="SafeGraphicsPath" /> 类的新实例
        /// </summary>
        public SafeGraphicsPath()
        {
        }

        /// <summary>
        /// 通过指定的路径实例化一个新的图形安全路径对象
        /// </summary>
        /// <param name="path">提供给当前实例进行初始化的图形路径</param>
        public SafeGraphicsPath(SafeGraphicsPath path)
        {
            // New lists are made so that later additions to this path or to path leave the other
            // unchanged.
            _points  = new List<esyuyw>(path._points);
            _pointTypes = new List<byte>(path._pointTypes);
        }

        /// <summary>
        /// 按照指定的张力向路径添加一段曲线，终点为<paramref name="p3"/>
        /// </summary>
        /// <param name="p1">线段起点之前的路径点</param>
        /// <param name="p2">线段的起点</param>
        /// <param name="p3">线段的终点</param>
        /// <param name="p4">紧挨线段p3点的下一个路径点</param>
        /// <param name="tension">张力，控制添加的曲线程度</param>
        private void AddCurveSegment(esyuyw p1, esyuyw p2, esyuyw p3, esyuyw p4, double tension)
        {
            // Turns one cardinal-spline span from p2 to p3 into a cubic Bezier: the first control
            // point is p2 + tension·(p3 − p1) and the second is p3 − tension·(p4 − p2). For p1
            // (0,0), p2 (10,0), p3 (20,10), p4 (30,10) and tension 0.5, the controls come out at
            // (20,5) and (10,5). A tension of 0 puts the controls on the end points and gives a
            // straight line. p2 itself is not added, so it must already be the path's last point.
            AddBezier(p2.qjkcrj + tension * (p3.qjkcrj - p1.qjkcrj), p2.qjkcrk + tension * (p3.qjkcrk - p1.qjkcrk), p3.qjkcrj - tension * (p4.qjkcrj - p2.qjkcrj), p3.qjkcrk - tension * (p4.qjkcrk - p2.qjkcrk), p3.qjkcrj, p3.qjkcrk, esyylg.vnctql(0) != 0);
        }

        /// <summary>
        /// 当前的路径相关的图形效果，比如轮廓，线帽样式等，影响路径的实际外观，可能为空
        /// </summary>
        private esyuwo Effect
        {
            get { return _effect; }
            set { _effect = value; }
        }

        /// <summary>
        /// 向当前实例添加一段椭圆弧
        /// </summary>
        /// <param name="x">椭圆外接矩形的左上角X坐标</param>
        /// <param name="y">椭圆外接矩形的左上角Y坐标</param>
        /// <param name="width">椭圆外接矩形的宽度</param>
        /// <param name="height">椭圆外接矩形的高度</param>
        /// <param name="startAngle">绘制椭圆的起始角度</param>
        /// <param name="sweepAngle">从<paramref name="startAngle"/>开始绘制的角度</param>
        public void AddArc(double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            var segmentKind = esyuys.rvijld;
            // The returned list is read as a first point, used to connect the arc, followed by
            // points that the loop consumes as Bezier control, control and end points.
            List<esyuyw> arcPoints = esyuxh.umiqyn(x, y, width, height, startAngle, sweepAngle, (esyuwl)esyylg.vnctql(0), ref segmentKind);
            int count = arcPoints.Count;
            // LineTo continues the current figure to the arc's first point, or opens a new figure
            // there if the path is empty or its last figure is closed, so the Bezier segments that
            // follow always have a start point.
            LineTo(arcPoints[esyylg.vnctql(0)].qjkcrj, arcPoints[esyylg.vnctql(0)].qjkcrk);
            // Each pass turns one group of returned points into one Bezier segment.
            for (var i = esyylg.vnctql(2); i < count; i += esyylg.vnctql(5))
            {
                var control1 = arcPoints[i];
                var control2 = arcPoints[i + esyylg.vnctql(2)];
                var end = arcPoints[i + esyylg.vnctql(4)];
                AddBezier(control1.qjkcrj, control1.qjkcrk, control2.qjkcrj, control2.qjkcrk, end.qjkcrj, end.qjkcrk, esyylg.vnctql(0) != 0);
            }
        }

        /// <summary>
        /// 向当前的路径添加一个弧，将当前的画图位置改变为弧的终点
        /// </summary>
        public void AddArc(esyuyw startPoint, esyuyw endPoint, esyuyz radius, double rotationAngle, bool isLargeArc, esyuxd sweepDirection)
        {
            // Works like the rectangle-based overload, but umiqym gets the arc from its end
            // points, radius and rotation; sweepDirection becomes a flag by comparing its integer
            // value with a constant.
            List<esyuyw> arcPoints = esyuxh.umiqym(startPoint, endPoint, radius, rotationAngle, isLargeArc, (int)sweepDirection == esyylg.vnctql(2), (esyuwl)esyylg.vnctql(0));
            int count  = arcPoints.Count;
            LineTo(arcPoints[esyylg.vnctql(0)].qjkcrj, arcPoints[esyylg.vnctql(0)].qjkcrk);
            for (int k = esyylg.vnctql(2); k < count; k += esyylg.vnctql(5))
            {
                esyuyw control1 = arcPoints[k];
                esyuyw control2 = arcPoints[k + esyylg.vnctql(2)];
                esyuyw end = arcPoints[k + esyylg.vnctql(4)];
                AddBezier(control1.qjkcrj, control1.qjkcrk, control2.qjkcrj, control2.qjkcrk, end.qjkcrj, end.qjkcrk, esyylg.vnctql(0) != 0);
            }
        }

        /// <summary>
        /// 按照指定的张力添加样条曲线线段
        /// </summary>
        /// <param name="points">定义线段的二维点数组</param>
        /// <param name="tension">张力，控制添加的曲线程度</param>
        public void AddCurve(esyuyw[] points, double tension)
        {
            int count = points.Length;
            // Too few points throws ArgumentException before anything is added to the path.
            if (count < esyylg.vnctql(4))
            {
                throw new ArgumentException(esyylf.vnctqi(615341), esyylf.vnctqi(615243));
            }
            // The tension is scaled by a constant here, so callers pass it on a different scale
            // than AddCurveSegment applies.
            tension /= esyylg.vnctqo(176);
            LineTo(points[esyylg.vnctql(0)].qjkcrj, points[esyylg.vnctql(0)].qjkcrk);
            // With exactly the minimum number of points the curve is a single segment whose
            // neighbours are its own end points.
            if (count == esyylg.vnctql(4))
            {
                AddCurveSegment(points[esyylg.vnctql(0)], points[esyylg.vnctql(0)], points[esyylg.vnctql(2)], points[esyylg.vnctql(2)], tension);
                return;
            }
            // The first segment repeats its start point as its own predecessor because no point
            // comes before it; the final call below likewise repeats the end point as its
            // successor.
            AddCurveSegment(points[esyylg.vnctql(0)], points[esyylg.vnctql(0)], points[esyylg.vnctql(2)], points[esyylg.vnctql(4)], tension);
            int index = esyylg.vnctql(2);

            // Each interior segment takes the point before and the point after its span as
            // neighbours, so the tangent at every interior point depends on both of its
            // neighbours.
            while (index < count - esyylg.vnctql(4))
            {
                AddCurveSegment(points[index - esyylg.vnctql(2)], points[index], points[index + esyylg.vnctql(2)], points[index + esyylg.vnctql(4)], tension);
                index += esyylg.vnctql(2);
            }

            AddCurveSegment(points[count - esyylg.vnctql(5)], points[count - esyylg.vnctql(4)], points[count - esyylg.vnctql(2)], points[count - esyylg.vnctql(2)], tension);
        }

        /// <summary>
        /// 向当前路径添加一条三次贝赛尔曲线，使用GDI+的关联点设定方案
        /// </summary>
        public void AddBezier(double x1, double y1, double x2, double y2, double x3, double y3, bool closeFigure)
        {
            // Only control, control and end are stored, each with the Bezier type, because the
            // segment's start is the previous path point.
            _points.Add(new esyuyw(x1, y1));
            _pointTypes.Add((byte)esyylg.vnctql(5));
            _points.Add(new esyuyw(x2, y2));
            _pointTypes.Add((byte)esyylg.vnctql(5));
            _points.Add(new esyuyw(x3, y3));
            // Only the end point can carry the close flag, so the figure closes after the whole
            // segment.
            _pointTypes.Add((byte)(esyylg.vnctql(5) | (closeFigure ? esyylg.vnctql(60) : esyylg.vnctql(0))));
        }

        /// <summary>
        /// 直线绘制到路径
        /// </summary>
        public void AddLine(double x, double y, bool closeFigure)
        {
            int count = _points.Count;
            // If gskjeg reports the new point equal to the stored point it is compared with,
            // nothing is added.
            if (count > esyylg.vnctql(0) && _points[_points.Count - esyylg.vnctql(2)].gskjeg(new esyuyw(x, y)))
            {
                return;
            }
            _points.Add(new esyuyw(x, y));
            _pointTypes.Add((byte)(esyylg.vnctql(2) | (closeFigure ? esyylg.vnctql(60) : esyylg.vnctql(0))));
        }

        /// <summary>
        /// 直线绘制到路径，路径为空或已闭合时开始一个新的图形
        /// </summary>
        public void LineTo(double x, double y)
        {
            // If the last point has the close flag set, the next drawing must open a new figure.
            // Testing the flag bits rather than the point type makes this work for figures ending
            // in a line and for those ending in a Bezier.
            if (_pointTypes.Count == 0 || (_pointTypes[_pointTypes.Count - esyylg.vnctql(2)] & esyylg.vnctql(60)) == esyylg.vnctql(60))
            {
                MoveTo(x, y);
                return;
            }
            AddLine(x, y, esyylg.vnctql(0) != 0);
        }

        /// <summary>
        /// 在路径中开始一个新的图形
        /// </summary>
        public void MoveTo(double x, double y)
        {
            // Appends a start-type point and leaves earlier entries untouched, so an open previous
            // figure simply ends here unclosed.
            _points.Add(new esyuyw(x, y));
            _pointTypes.Add((byte)esyylg.vnctql(0));
        }

        /// <summary>
        /// 向路径添加一段四分之一椭圆弧
        /// </summary>
        public void AddQuadrantArc(double x, double y, double radiusX, double radiusY, int quadrant, bool clockwise)
        {
            double control1X;
            double control1Y;
            double control2X;
            double control2Y;
            double endX;
            double endY;
            // A radius below the threshold throws esyulr before any point is added.
            if (radiusX < esyylg.vnctqo(17)) throw new esyulr(esyylf.vnctqi(615282));
            if (radiusY < esyylg.vnctqo(17)) throw new esyulr(esyylf.vnctqi(615288));
            // Each radius is scaled by the same constant, so the control points sit in proportion
            // to the ellipse's own axes when the radii differ.
            double offsetX = esyylg.vnctqo(177) * radiusX;
            double offsetY = esyylg.vnctqo(177) * radiusY;
            // quadrant is shifted by a constant to pick a case, and any value outside the four
            // cases throws esyulr.
            switch (quadrant - esyylg.vnctql(2))
            {
                case 0:
                    // With centre (x, y), this quadrant joins (x, y − radiusY) and (x + radiusX,
                    // y): clockwise ends at the second point, otherwise at the first. The start is
                    // not added, so the path must already end at the other point.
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
                case 1:
                    // This quadrant joins (x − radiusX, y) and (x, y − radiusY); clockwise ends at
                    // the second.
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
                case 2:
                    // This quadrant joins (x, y + radiusY) and (x − radiusX, y); clockwise ends at
                    // the second.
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
                case 3:
                    // This quadrant joins (x + radiusX, y) and (x, y + radiusY); clockwise ends at
                    // the second.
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
                default:
                    throw new esyulr(esyylf.vnctqi(615271));
            }
            // No close flag is set, so the quarter arc leaves the figure open for further
            // segments.
            AddBezier(control1X, control1Y, control2X, control2Y, endX, endY, esyylg.vnctql(0) != 0);
        }

        /// <summary>
        /// 获取当前实例关联的路径节点，如果没有则返回空数组
        /// </summary>
        public esyuyw[] Points => _points.ToArray();

        /// <summary>
        /// 获取当前实例关联的路径节点的属性标志，如果没有则返回空数组
        /// </summary>
        public byte[] PointTypes => _pointTypes.ToArray();
    }
}
