/*
 * Builds vector geometry by appending segments to one path-builder object held in ucotiz, with no
 * other drawing state kept here. Rectangle arguments unpack as whqeel, whqeem, whqeek, whqeeg into
 * x, y, width and height, and points unpack as svldny and svldnz into x and y, before reaching the
 * coordinate overloads. Closed shapes open with lkwdbj and finish with the argument-free lkwdbi,
 * while open runs such as lines, polylines and Béziers start with the two-argument lkwdbi. The
 * clone method hands the existing builder to the copy and gives this instance a new one, so the
 * two diverge afterward.
 */
using System;
#nullable disable
#pragma warning disable 436

namespace IronPdf.Extensions {
    internal sealed class ggagqg
    {
        internal ggagpi uyaisk;
    }

    internal sealed class ggagqh {
        private ggagol target;
        /// <summary>
        /// Each shape method appends to this one builder, so segments from successive calls pile up
        /// in the same path until the builder is swapped out by the clone method.
        /// </summary>
        internal ggagoh ucotiz;

        public ggagqh() => this.ucotiz = new ggagoh();

        public void vmpqdf(ggagqv rect, double startAngle, double sweepAngle) => this.vmpqdf(rect.whqeel, rect.whqeem, rect.whqeek, rect.whqeeg, startAngle, sweepAngle);

        public void vmpqdf(double x, double y, double width, double height, double startAngle, double sweepAngle) => this.ucotiz.lkwdbi(x, y, width, height, startAngle, sweepAngle);

        public void vmpqdf(ggagqt start, ggagqt end, ggagqw size, double rotationAngle, bool isLargeArc, ggagpa sweepDirection) => this.ucotiz.lkwdbi(start, end, size, rotationAngle, isLargeArc, sweepDirection);

        public void vmpqdf(ggagqt start, ggagqt control1, ggagqt control2, ggagqt end) => this.vmpqdf(start.svldny, start.svldnz, control1.svldny, control1.svldnz, control2.svldny, control2.svldnz, end.svldny, end.svldnz);

        /// <summary>
        /// Moves to the first point with the two-coordinate lkwdbi, then adds one cubic segment
        /// from the two control points and the end point.
        /// </summary>
        public void vmpqdf(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            this.ucotiz.lkwdbi(x1, y1);
            this.ucotiz.lkwdbi(x2, y2, x3, y3, x4, y4, ggakdd.aibjvo(0) != 0);
        }

        public void vmpqdf(ggagqt[] points)
        {
            // Null is rejected before Length is read, so callers get an argument exception rather
            // than a null dereference.
            if (points == null)
                throw new ArgumentNullException(ggakdc.aibjvo(438317));
            int length = points.Length;
            if (length < ggakdd.aibjvo(13))
                throw new ArgumentException(ggakdc.aibjvo(438314), ggakdc.aibjvo(438317));
            // The loop below consumes three consecutive points per step, so the count remaining
            // after the leading point must divide evenly by that stride, or the last step would
            // index past the array.
            if ((length - ggakdd.aibjvo(1)) % ggakdd.aibjvo(3) != 0)
                throw new ArgumentException(ggakdc.aibjvo(438298), ggakdc.aibjvo(438317));
            this.ucotiz.lkwdbi(points[ggakdd.aibjvo(0)].svldny, points[ggakdd.aibjvo(0)].svldnz);
            // For each step, points[index] and points[index+1] serve as control points and
            // points[index+2] as the end of the segment.
            for (int index = ggakdd.aibjvo(1); index < length; index += ggakdd.aibjvo(3))
                this.ucotiz.lkwdbi(points[index].svldny, points[index].svldnz, points[index + ggakdd.aibjvo(1)].svldny, points[index + ggakdd.aibjvo(1)].svldnz, points[index + ggakdd.aibjvo(2)].svldny, points[index + ggakdd.aibjvo(2)].svldnz, ggakdd.aibjvo(0) != 0);
        }

        public void vmpqdg(ggagqt[] points) => this.vmpqdf(points, ggakdd.ayer(35));

        public void vmpqdf(ggagqt[] points, double tension)
        {
            if (points == null)
                throw new ArgumentNullException(ggakdc.aibjvo(438486));
            int count = points.Length;
            // An empty array adds nothing and is not an error, unlike a non-empty array below the
            // minimum.
            if (count == 0)
                return;
            if (count < ggakdd.aibjvo(2))
                throw new ArgumentException(ggakdc.aibjvo(438447), ggakdc.aibjvo(438486));
            ggagmb.awhkto(ggakdc.aibjvo(438456));
        }

        public void vmpqdh(ggagqt[] points) => this.vmpqdg(points, ggakdd.ayer(35));

        /// <summary>
        /// Requires at least the minimum count (the message says at least two points) and passes
        /// the whole array with its tension to the builder in one call; unlike the overload above,
        /// points is not null-checked, so null fails on the Length read.
        /// </summary>
        public void vmpqdg(ggagqt[] points, double tension)
        {
            if (points.Length < ggakdd.aibjvo(2))
                throw new ArgumentException("必须有至少两个点", ggakdc.aibjvo(438645));
            this.ucotiz.lkwdbi(points, tension);
        }

        public void vmpqdf(ggagqt[] points, int offset, int count, double tension) => throw new NotImplementedException(ggakdc.aibjvo(438642));

        public void vmpqdf(ggagqv rect) => this.vmpqdf(rect.whqeel, rect.whqeem, rect.whqeek, rect.whqeeg);

        /// <summary>
        /// Starts at the top middle of the bounding box (x plus radiusX, y), then adds four arcs
        /// around the centre, each given a different quarter argument, and closes the figure.
        /// </summary>
        public void vmpqdf(double x, double y, double width, double height)
        {
            double radiusX = width / ggakdd.ayer(1);
            double radiusY = height / ggakdd.ayer(1);
            double centerX = x + radiusX;
            double centerY = y + radiusY;
            this.ucotiz.lkwdbj(x + radiusX, y);
            this.ucotiz.lkwdbi(centerX, centerY, radiusX, radiusY, ggakdd.aibjvo(1), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi(centerX, centerY, radiusX, radiusY, ggakdd.aibjvo(13), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi(centerX, centerY, radiusX, radiusY, ggakdd.aibjvo(3), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi(centerX, centerY, radiusX, radiusY, ggakdd.aibjvo(2), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi();
        }

        public void vmpqdf(ggagqt start, ggagqt end) => this.vmpqdg(start.svldny, start.svldnz, end.svldny, end.svldnz);

        /// <summary>
        /// Adds an open segment from (x1, y1) to (x2, y2); the line is not closed.
        /// </summary>
        public void vmpqdg(double x1, double y1, double x2, double y2)
        {
            this.ucotiz.lkwdbi(x1, y1);
            this.ucotiz.lkwdbi(x2, y2, ggakdd.aibjvo(0) != 0);
        }

        /// <summary>
        /// Starts at the first point and adds a straight segment to each later point in order; an
        /// empty array adds nothing and null throws.
        /// </summary>
        public void vmpqdi(ggagqt[] points)
        {
            if (points == null)
                throw new ArgumentNullException(ggakdc.aibjvo(438608));
            int length = points.Length;
            if (length == 0)
                return;
            this.ucotiz.lkwdbi(points[ggakdd.aibjvo(0)].svldny, points[ggakdd.aibjvo(0)].svldnz);
            for (int index = ggakdd.aibjvo(1); index < length; index += ggakdd.aibjvo(1))
                this.ucotiz.lkwdbi(points[index].svldny, points[index].svldnz, ggakdd.aibjvo(0) != 0);
        }

        public void vmpqdf(ggagqh path, bool connect) => ggagmb.awhkto(ggakdc.aibjvo(438569));

        public void vmpqdg(ggagqv rect, double startAngle, double sweepAngle) => this.vmpqdg(rect.whqeel, rect.whqeem, rect.whqeek, rect.whqeeg, startAngle, sweepAngle);

        public void vmpqdg(double x, double y, double width, double height, double startAngle, double sweepAngle) => ggagmb.awhkto(ggakdc.aibjvo(438583));

        /// <summary>
        /// Opens the figure at the first point with lkwdbj, adds a segment for each point up to the
        /// second last, adds the last point with a different flag, then closes the figure; an empty
        /// array adds nothing.
        /// </summary>
        public void vmpqdj(ggagqt[] points)
        {
            int length = points.Length;
            if (length == 0)
                return;
            ggagoh path = this.ucotiz;
            double startX = points[ggakdd.aibjvo(0)].svldny;
            double startY = points[ggakdd.aibjvo(0)].svldnz;
            path.lkwdbj(startX, startY);
            for (int index = ggakdd.aibjvo(0); index < length - ggakdd.aibjvo(1); index += ggakdd.aibjvo(1))
                this.ucotiz.lkwdbi(points[index].svldny, points[index].svldnz, ggakdd.aibjvo(0) != 0);
            this.ucotiz.lkwdbi(points[length - ggakdd.aibjvo(1)].svldny, points[length - ggakdd.aibjvo(1)].svldnz, ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi();
        }

        /// <summary>
        /// Traces the rectangle's corners in order and closes it; for x=10, y=20, width=30,
        /// height=40 it starts at (10,20), then goes to (40,20), (40,60) and (10,60).
        /// </summary>
        public void vmpqdg(ggagqv rect)
        {
            this.ucotiz.lkwdbj(rect.whqeel, rect.whqeem);
            this.ucotiz.lkwdbi(rect.whqeel + rect.whqeek, rect.whqeem, ggakdd.aibjvo(0) != 0);
            this.ucotiz.lkwdbi(rect.whqeel + rect.whqeek, rect.whqeem + rect.whqeeg, ggakdd.aibjvo(0) != 0);
            this.ucotiz.lkwdbi(rect.whqeel, rect.whqeem + rect.whqeeg, ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi();
        }

        public void vmpqdh(double x, double y, double width, double height) => this.vmpqdg(new ggagqv(x, y, width, height));

        /// <summary>
        /// Each rectangle becomes its own closed figure through vmpqdg; an empty array adds
        /// nothing.
        /// </summary>
        public void vmpqdf(ggagqv[] rects)
        {
            int length = rects.Length;
            for (int index = ggakdd.aibjvo(0); index < length; index += ggakdd.aibjvo(1))
                this.vmpqdg(rects[index]);
        }

        /// <summary>
        /// With rx and ry as the corner radii, starts at (x+width−rx, y), then goes clockwise
        /// around the box: an arc around the top-right corner centre, a line down the right side,
        /// the bottom-right arc, a line along the bottom, the bottom-left arc, a line up the left
        /// side and the top-left arc, and then closes the figure.
        /// </summary>
        public void vmpqdh(double x, double y, double width, double height, double cornerWidth, double cornerHeight)
        {
            double radiusX = cornerWidth / ggakdd.ayer(1);
            double radiusY = cornerHeight / ggakdd.ayer(1);
            this.ucotiz.lkwdbj(x + width - radiusX, y);
            this.ucotiz.lkwdbi(x + width - radiusX, y + radiusY, radiusX, radiusY, ggakdd.aibjvo(1), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi(x + width, y + height - radiusY, ggakdd.aibjvo(0) != 0);
            this.ucotiz.lkwdbi(x + width - radiusX, y + height - radiusY, radiusX, radiusY, ggakdd.aibjvo(13), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi(x + radiusX, y + height, ggakdd.aibjvo(0) != 0);
            this.ucotiz.lkwdbi(x + radiusX, y + height - radiusY, radiusX, radiusY, ggakdd.aibjvo(3), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi(x, y + radiusY, ggakdd.aibjvo(0) != 0);
            this.ucotiz.lkwdbi(x + radiusX, y + radiusY, radiusX, radiusY, ggakdd.aibjvo(2), ggakdd.aibjvo(1) != 0);
            this.ucotiz.lkwdbi();
        }

        public void vmpqdf(
          string text,
          ggagpy font,
          ggagom brush,
          double size,
          ggagqt origin,
          ggagqy format)
        {
            try
            {
                ggagmb.awhkto(ggakdc.aibjvo(438530));
            }
            catch
            {
                throw;
            }
        }

        public void vmpqdf(
          string text,
          ggagpy font,
          ggagom brush,
          double size,
          ggagqv layoutRect,
          ggagqy format)
        {
            // Text and font are required, while a null format falls back to the shared
            // ggagqz.kcxptq instance.
            if (text == null)
                throw new ArgumentNullException(ggakdc.aibjvo(438762));
            if (font == null)
                throw new ArgumentNullException(ggakdc.aibjvo(438756));
            if (format == null)
                format = ggagqz.kcxptq;
            // The message states that middle vertical alignment needs a defined text height, so
            // this combination of alignment and rectangle height is refused before any text work
            // starts.
            if ((int)format.btxvhm == ggakdd.aibjvo(3) && layoutRect.whqeeg != ggakdd.ayer(17))
                throw new InvalidOperationException("如果StringFormat.VerticalAlignment设置为VerticalAlignment.Middle，则TextHeight必须定义");
            // Empty text returns after the argument checks, so invalid arguments still throw even
            // when there is nothing to draw.
            if (text.Length == 0)
                return;
            new ggagpx(font.Name, size, brush);
            ggagmb.awhkto(ggakdc.aibjvo(438666));
        }

        /// <summary>
        /// MemberwiseClone copies the reference to the current builder into the returned object,
        /// and this instance then switches to a new ggagoh constructed from the old one, so later
        /// calls on either object affect separate builders.
        /// </summary>
        public ggagqh vmpqdf()
        {
            ggagqh copy = (ggagqh)this.MemberwiseClone();
            this.ucotiz = new ggagoh(this.ucotiz);
            return copy;
        }

        /// <summary>
        /// Calls the same argument-free lkwdbi that closes each closed shape above.
        /// </summary>
        public void awov() => this.ucotiz.lkwdbi();

        public void vmpqdg()
        {
        }

        public void vmpqdf(ggagqp stroke)
        {
        }

        public void vmpqdf(ggagqp stroke, double width)
        {
        }

        public void vmpqdh()
        {
        }

        public void vmpqdf(ggagqr fill)
        {
        }

        public void vmpqdf(ggagqr fill, ggagqp stroke)
        {
        }

        public void vmpqdf(ggagqr fill, ggagqp stroke, double width)
        {
        }

        public ggagol lvcrdh
        {
            get => this.target;
            set => this.target = value;
        }

        /// <summary>
        /// Each read creates a new ggagqi wrapping this path, so two reads never return the same
        /// object.
        /// </summary>
        public ggagqi Handle
        {
            get => new ggagqi(this);
        }
    }

    /// <summary>
    /// Holds a reference back to the path it was created from through the Handle property.
    /// </summary>
    internal sealed class ggagqi
    {
        private ggagqh owner;

        internal ggagqi(ggagqh owner) => this.owner = owner;
    }

    internal sealed class ggagqj
    {
        internal ggagpi pgwvis;
    }
}
#pragma warning restore 436
