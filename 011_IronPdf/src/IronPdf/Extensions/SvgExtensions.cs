/*
 * Turns elliptical arcs into flat lists of curve points, alongside a stack of drawing states and a
 * few small factory and wrapper types. An arc given by its endpoints (dkujsu) is moved into a
 * rotated and scaled space where its center and angles are found. It is then handed on as a
 * bounding box and an angle pair to dkujsv, which splits it at quadrant boundaries and calls
 * AddArcSegment once per piece, each piece adding its points through the shared transform. The
 * state stack keeps tmlbex entries above a fixed root and pops them in runs, marking each popped
 * entry through tlkmie. The loader type routes its static calls through one instance held in a
 * static slot, which must be set before any call.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Static arc helpers: dkujsu works from endpoints, dkujsv from a bounding box and angles, and
    /// both end in AddArcSegment appending to one shared list.
    /// </summary>
    internal static class tmlbet
    {
        /// <summary>
        /// Appends one curve piece of the ellipse inside box x, y, width, height: an optional start
        /// point, two control points and the end point, each mapped through transform before being
        /// added. dkujsv calls it once per quadrant span, so a single call never has to cover more
        /// than one span.
        /// </summary>
        private static void AddArcSegment(List<tmlbgi> points, double x, double y, double width, double height, double startAngle, double endAngle, tmlbdx startMode, tmlbge transform)
        {
            // Removes whole multiples of cilcdy(102) from endAngle; startAngle is left as dkujsv
            // already wrapped it.
            if (endAngle > tmless.cilcdy(102)) {
                endAngle = endAngle - Math.Floor(endAngle / tmless.cilcdy(102)) * tmless.cilcdy(102);
            }
            // The center sits one radius in from the box's top-left corner on each axis.
            double radiusX = width / tmless.cilcdy(1);
            double radiusY = height / tmless.cilcdy(1);
            double centerX = x + radiusX;
            double centerY = y + radiusY;
            bool mirrored = false;
            // When both angles are at or past cilcdy(88), both are shifted back by it and the
            // mirrored branch below negates every offset from the center.
            if (startAngle >= tmless.cilcdy(88) && endAngle >= tmless.cilcdy(88)) {
                startAngle -= tmless.cilcdy(88);
                endAngle -= tmless.cilcdy(88);
                mirrored = true;
            }
            // A circle only scales the angles by cilcdy(179). An ellipse also remaps each angle
            // through Atan of the radius ratio, but only when its sine exceeds cilcdy(180) in
            // size, which keeps the division by startSine or endSine away from zero.
            if (width == height) {
                startAngle *= tmless.cilcdy(179);
                endAngle *= tmless.cilcdy(179);
            }
            else {
                startAngle *= tmless.cilcdy(179);
                double startSine = Math.Sin(startAngle);
                if (Math.Abs(startSine) > tmless.cilcdy(180)) {
                    startAngle = tmless.cilcdy(90) - Math.Atan(radiusY * Math.Cos(startAngle) / (radiusX * startSine));
                }
                endAngle *= tmless.cilcdy(179);
                double endSine = Math.Sin(endAngle);
                if (Math.Abs(endSine) > tmless.cilcdy(180)) {
                    endAngle = tmless.cilcdy(90) - Math.Atan(radiusY * Math.Cos(endAngle) / (radiusX * endSine));
                }
            }
            // The handle depends only on the span between the two angles. Because the sine term
            // takes end minus start, a backward piece gets a negative handle, and its control
            // points move to the other side of each end's tangent.
            double handle = tmless.cilcdy(108) * (tmless.cilcdy(25) - Math.Cos((startAngle - endAngle) / tmless.cilcdy(1))) / (tmless.cilcdy(176) * Math.Sin((endAngle - startAngle) / tmless.cilcdy(1)));
            double sinStart = Math.Sin(startAngle);
            double cosStart = Math.Cos(startAngle);
            double sinEnd = Math.Sin(endAngle);
            double cosEnd = Math.Cos(endAngle);
            // Unmirrored points are the center plus the radii times cos and sin. Only the two
            // listed startModes add the start point; sylhiu, which dkujsv uses for every piece
            // after the first, skips it so the previous piece's end point is not repeated.
            if (!mirrored) {
                switch (startMode) {
                    case tmlbdx.sylhis:
                        points.Add(transform.yjjqgu(new tmlbgi(centerX + radiusX * cosStart, centerY + radiusY * sinStart)));
                        break;
                    case tmlbdx.sylhit:
                        points.Add(transform.yjjqgu(new tmlbgi(centerX + radiusX * cosStart, centerY + radiusY * sinStart)));
                        break;
                }
                points.Add(transform.yjjqgu(new tmlbgi(centerX + radiusX * (cosStart - handle * sinStart), centerY + radiusY * (sinStart + handle * cosStart))));
                points.Add(transform.yjjqgu(new tmlbgi(centerX + radiusX * (cosEnd + handle * sinEnd), centerY + radiusY * (sinEnd - handle * cosEnd))));
                points.Add(transform.yjjqgu(new tmlbgi(centerX + radiusX * cosEnd, centerY + radiusY * sinEnd)));
                return;
            }
            // Mirrored case: the same four points, with each offset from the center negated.
            switch (startMode) {
                case tmlbdx.sylhis:
                    points.Add(transform.yjjqgu(new tmlbgi(centerX - radiusX * cosStart, centerY - radiusY * sinStart)));
                    break;
                case tmlbdx.sylhit:
                    points.Add(transform.yjjqgu(new tmlbgi(centerX - radiusX * cosStart, centerY - radiusY * sinStart)));
                    break;
            }
            points.Add(transform.yjjqgu(new tmlbgi(centerX - radiusX * (cosStart - handle * sinStart), centerY - radiusY * (sinStart + handle * cosStart))));
            points.Add(transform.yjjqgu(new tmlbgi(centerX - radiusX * (cosEnd + handle * sinEnd), centerY - radiusY * (sinEnd - handle * cosEnd))));
            points.Add(transform.yjjqgu(new tmlbgi(centerX - radiusX * cosEnd, centerY - radiusY * sinEnd)));
        }
        /// <summary>
        /// Maps an angle to a span index, with spans of width cilcdy(181), after wrapping the angle
        /// below cilcdy(102). Off a boundary the index is the floor of angle over span, taken
        /// modulo cilcdv(1) for forward sweeps. Exactly on a boundary, the end of a forward sweep
        /// or the start of a backward one drops to the previous index, wrapping 0 to cilcdv(5).
        /// This counts the boundary with the span the arc actually crosses.
        /// </summary>
        private static int GetQuadrant(double angle, bool isStart, bool positiveSweep)
        {
            if (angle >= tmless.cilcdy(102)) {
                angle = angle - Math.Floor(angle / tmless.cilcdy(102)) * tmless.cilcdy(102);
            }
            int quadrant = (int)(angle / tmless.cilcdy(181));
            if (quadrant * tmless.cilcdv(52) != angle) {
                return positiveSweep ? ((int)Math.Floor(angle / tmless.cilcdy(181)) % tmless.cilcdv(1)) : ((int)Math.Floor(angle / tmless.cilcdy(181)));
            }
            if (isStart != positiveSweep) {
                quadrant = (quadrant == 0) ? tmless.cilcdv(5) : (quadrant - tmless.cilcdv(2));
            }
            return quadrant;
        }
        /// <summary>
        /// Takes radii, rotation and the large-arc and sweep flags. It rotates by -rotation and
        /// scales by ratio and cilcdy(25), finds the center and the two angles in that space, then
        /// changes transform through yjjqfk and passes it by ref to dkujsv, which maps every
        /// emitted point through it.
        /// </summary>
        public static List<tmlbgi> dkujsu(tmlbgi start, tmlbgi end, tmlbgl radius, double rotation, bool largeArc, bool sweep, tmlbdx startMode)
        {
            double radiusX = radius.wiefag;
            double radiusY = radius.wiefae;
            // A zero radiusX makes ratio infinite, or NaN if radiusY is also zero.
            double ratio = radiusY / radiusX;
            bool notSweep = !sweep;
            tmlbge transform = default(tmlbge);
            transform.yjjqfr(-rotation);
            transform.yjjqgf(ratio, tmless.cilcdy(25));
            tmlbgi from = transform.yjjqgu(start);
            tmlbgi to = transform.yjjqgu(end);
            tmlbgi middle = new tmlbgi((from.cbhlyp + to.cbhlyp) / tmless.cilcdy(1), (from.cbhlyq + to.cbhlyq) / tmless.cilcdy(1));
            tmlbgq chord = to - from;
            double halfChord = chord.ldafra / tmless.cilcdy(1);
            tmlbgq normal;
            // Chooses which perpendicular of the chord the center lies along: the four flag
            // combinations fall onto these two sides, one side when largeArc equals !sweep and the
            // other otherwise.
            if (largeArc == notSweep) {
                normal = new tmlbgq(-chord.ldafrd, chord.ldafrc);
            }
            else {
                normal = new tmlbgq(chord.ldafrd, -chord.ldafrc);
            }
            normal.soneze();
            // The root of radiusY squared minus halfChord squared. When halfChord is larger,
            // Math.Sqrt returns NaN and distance falls back to cilcdy(17).
            double distance = Math.Sqrt(radiusY * radiusY - halfChord * halfChord);
            if (double.IsNaN(distance)) {
                distance = tmless.cilcdy(17);
            }
            tmlbgi center = middle + distance * normal;
            double startAngle = Math.Atan2(from.cbhlyq - center.cbhlyq, from.cbhlyp - center.cbhlyp);
            double endAngle = Math.Atan2(to.cbhlyq - center.cbhlyq, to.cbhlyp - center.cbhlyp);
            // Atan2 returns angles between -π and π. When the flag disagrees with whether their
            // gap is below cilcdy(87), the smaller angle is raised by cilcdy(89), which moves the
            // span to the other way around the center.
            if (largeArc == (Math.Abs(endAngle - startAngle) < tmless.cilcdy(87))) {
                if (startAngle < endAngle) {
                    startAngle += tmless.cilcdy(89);
                }
                else {
                    endAngle += tmless.cilcdy(89);
                }
            }
            transform.yjjqfk();
            double sweepAngle = endAngle - startAngle;
            // radiusX * ratio equals radiusY, so the box is square about the center. Angles are
            // divided by cilcdy(179), the factor AddArcSegment multiplies them by again.
            return dkujsv(center.cbhlyp - radiusX * ratio, center.cbhlyq - radiusY, tmless.cilcdy(1) * radiusX * ratio, tmless.cilcdy(1) * radiusY, startAngle / tmless.cilcdy(179), sweepAngle / tmless.cilcdy(179), startMode, ref transform);
        }
        /// <summary>
        /// Returns a new list for the arc in box x, y, width, height, running from startAngle over
        /// sweepAngle, whose sign gives the direction. Only the first piece uses the caller's
        /// startMode.
        /// </summary>
        public static List<tmlbgi> dkujsv(double x, double y, double width, double height, double startAngle, double sweepAngle, tmlbdx startMode, ref tmlbge transform)
        {
            List<tmlbgi> points = new List<tmlbgi>();
            double start = startAngle;
            // Brings start into range by whole multiples of cilcdy(102); a negative start gets one
            // extra multiple so that it ends up non-negative.
            if (start < tmless.cilcdy(17)) {
                start += (tmless.cilcdy(25) + Math.Floor(Math.Abs(start) / tmless.cilcdy(102))) * tmless.cilcdy(102);
            }
            else if (start > tmless.cilcdy(102)) {
                start -= Math.Floor(start / tmless.cilcdy(102)) * tmless.cilcdy(102);
            }
            double end = sweepAngle;
            // The sweep is clamped to between cilcdy(182) and cilcdy(102).
            if (end < tmless.cilcdy(182)) {
                end = tmless.cilcdy(182);
            }
            else if (end > tmless.cilcdy(102)) {
                end = tmless.cilcdy(102);
            }
            // A start lying exactly on a range bound is swapped to the other bound when the sweep
            // points past it.
            if (start == tmless.cilcdy(17) && end < tmless.cilcdy(17)) {
                start = tmless.cilcdy(102);
            }
            else if (start == tmless.cilcdy(102) && end > tmless.cilcdy(17)) {
                start = tmless.cilcdy(17);
            }
            // Set from the clamped sweep before end becomes an absolute angle. A sweep no wider
            // than one span may finish in its start quadrant, while a wider one must go around the
            // loop at least once, even if start and end share a quadrant.
            bool canFinish = Math.Abs(end) <= tmless.cilcdy(181);
            end = start + end;
            if (end < tmless.cilcdy(17)) {
                end += (tmless.cilcdy(25) + Math.Floor(Math.Abs(end) / tmless.cilcdy(102))) * tmless.cilcdy(102);
            }
            bool positiveSweep = sweepAngle > tmless.cilcdy(17);
            int startQuadrant = GetQuadrant(start, true, positiveSweep);
            // A zero sweep reuses the start quadrant instead of classifying end, which could be
            // shifted off a boundary.
            int endQuadrant = sweepAngle == 0 ? startQuadrant : GetQuadrant(end, false, positiveSweep);
            if (startQuadrant == endQuadrant && canFinish) {
                AddArcSegment(points, x, y, width, height, start, end, startMode, transform);
                return points;
            }
            int quadrant = startQuadrant;
            bool first = true;
            // One piece per quadrant: the first runs from start to its far boundary, the last from
            // its near boundary to end, and those between cover a whole span. For example, a
            // forward sweep from quadrant 0 to quadrant 1 gives start→S and then S→end, where S is
            // cilcdv(52).
            while (true) {
                // first separates the opening pass from a later return to the same quadrant when a
                // wide sweep wraps around.
                if (quadrant == startQuadrant && first) {
                    double boundary = quadrant * tmless.cilcdv(52) + (positiveSweep ? tmless.cilcdv(52) : tmless.cilcdv(0));
                    AddArcSegment(points, x, y, width, height, start, boundary, startMode, transform);
                }
                else if (quadrant == endQuadrant) {
                    double boundary = quadrant * tmless.cilcdv(52) + (positiveSweep ? tmless.cilcdv(0) : tmless.cilcdv(52));
                    AddArcSegment(points, x, y, width, height, boundary, end, tmlbdx.sylhiu, transform);
                }
                else {
                    double segmentStart = quadrant * tmless.cilcdv(52) + (positiveSweep ? tmless.cilcdv(0) : tmless.cilcdv(52));
                    double segmentEnd = quadrant * tmless.cilcdv(52) + (positiveSweep ? tmless.cilcdv(52) : tmless.cilcdv(0));
                    AddArcSegment(points, x, y, width, height, segmentStart, segmentEnd, tmlbdx.sylhiu, transform);
                }
                // Stops after the end quadrant's piece, unless canFinish is still false, in which
                // case the loop goes around once more.
                if (quadrant == endQuadrant && canFinish) {
                    break;
                }
                canFinish = true;
                if (positiveSweep) {
                    // Steps in the sweep direction and wraps between 0 and cilcdv(5).
                    quadrant = (quadrant != tmless.cilcdv(5)) ? (quadrant + tmless.cilcdv(2)) : tmless.cilcdv(0);
                }
                else {
                    quadrant = (quadrant == 0) ? tmless.cilcdv(5) : (quadrant - tmless.cilcdv(2));
                }
                first = false;
            }
            return points;
        }
    }
    /// <summary>
    /// Stack of tmlbex states above a root state that is never pushed, so jvbfoq still returns a
    /// state when the stack is empty.
    /// </summary>
    internal sealed class tmlbeu
    {
        private readonly tmlbex rootState;
        private readonly Stack<tmlbex> states = new Stack<tmlbex>();
        public tmlbeu(tmlbfu owner)
        {
            rootState = new tmlbex(owner);
        }
        public void plewyq(tmlbex state)
        {
            states.Push(state);
            state.tlkmif();
        }
        /// <summary>
        /// Pops every state down to and including state, calling tlkmie on each, and returns the
        /// count. For example, with A, B and C pushed in that order, plewyr(B) pops C and then B
        /// and returns 2. It throws ArgumentException when state is not on the stack or its wpvhjb
        /// flag is already set; because tlkmie sets that flag, a popped state cannot be popped
        /// again.
        /// </summary>
        public int plewyr(tmlbex state)
        {
            if (!states.Contains(state)) {
                throw new ArgumentException(tmlesr.cilcds(615316), tmlesr.cilcds(615296));
            }
            if (state.wpvhjb) {
                throw new ArgumentException(tmlesr.cilcds(615310), tmlesr.cilcds(615296));
            }
            int count = 1;
            tmlbex popped = states.Pop();
            popped.tlkmie();
            while (popped != state) {
                count += 1;
                state.wpvhjb = true;
                popped = states.Pop();
                popped.tlkmie();
            }
            state.wpvhjb = true;
            return count;
        }
        /// <summary>
        /// Counts pushed states only, not the root.
        /// </summary>
        public int jvbfop => states.Count;

        public tmlbex jvbfoq
        {
            get
            {
                if (states.Count == 0) {
                    return rootState;
                }
                return states.Peek();
            }
        }
    }
    /// <summary>
    /// The three public statics forward to the matching protected abstract method of the instance
    /// in trvnin, so an instance must be assigned there first. Each takes an optional level that
    /// defaults to 75.
    /// </summary>
    internal abstract class tmlbew
    {
        /// <summary>
        /// One slot shared by every caller, read and written as a plain field.
        /// </summary>
        private static tmlbew current;

        protected abstract tmlbew.rusees vhiuhq(string name, Func<byte[]> loadData, int? level = 75);

        protected abstract tmlbew.rusees vhiuhr(string name, int? level = 75);

        protected abstract tmlbew.rusees vhiuhs(string name, Func<System.IO.Stream> openStream, int? level = 75);

        public static tmlbew.rusees vhiuhn(string name, Func<byte[]> loadData, int? level = 75)
        {
            return trvnin.vhiuhq(name, loadData, level);
        }

        public static tmlbew.rusees vhiuho(string name, int? level = 75)
        {
            return trvnin.vhiuhr(name, level);
        }

        public static tmlbew.rusees vhiuhp(string name, Func<System.IO.Stream> openStream, int? level = 75)
        {
            return trvnin.vhiuhs(name, openStream, level);
        }

        public static tmlbew trvnin
        {
            get
            {
                return current;
            }
            set
            {
                current = value;
            }
        }

        public interface rusees
        {
            void yukbwd(System.IO.MemoryStream stream);

            void yukbwe(System.IO.MemoryStream stream);

            int qyrpza { get; }

            string Name { get; }

            bool qyrpzb { get; }

            int qyrpzc { get; }
        }

    }
    /// <summary>
    /// State entry carrying an owner, a transform and the wpvhjb flag that tmlbeu.plewyr checks.
    /// The node and item constructors also point the given object back at this state.
    /// </summary>
    internal sealed class tmlbex
    {
        private readonly tmlbfu parent;
        private tmlbge transform;
        internal tmlbfy wpvhja;
        public bool wpvhjb;
        public tmlbex(tmlbfu owner)
        {
            parent = owner;
        }
        public tmlbex(tmlbfu owner, tmlbfy node)
        {
            parent = owner;
            wpvhja = node;
            // node must be non-null, since its gvxugb is set right away.
            wpvhja.gvxugb = this;
        }
        public tmlbex(tmlbfu owner, tmlbfv item)
        {
            parent = owner;
            // The item itself is not kept; only its qxhwvg points back here.
            item.qxhwvg = this;
        }
        public void tlkmie()
        {
            wpvhjb = true;
        }
        public void tlkmif()
        {
        }
        public tmlbge itcaxj
        {
            get
            {
                return transform;
            }
            set
            {
                transform = value;
            }
        }
    }
    /// <summary>
    /// Immutable wrapper around a tmlaum value; the parameterless constructor leaves kind at its
    /// default.
    /// </summary>
    internal sealed class tmlbez
    {
        private readonly tmlaum kind;
        internal tmlbez()
        {
        }
        public tmlbez(tmlaum value)
        {
            kind = value;
        }
        public tmlaum rreqtx
        {
            get
            {
                return kind;
            }
        }
        /// <summary>
        /// Each access builds a new instance, so two reads are never the same object.
        /// </summary>
        public static tmlbez rreqty => new tmlbez(tmlaum.rtteir);

        public static tmlbez rreqtz => new tmlbez(tmlaum.rttein);
    }
    internal class tmlbfa
    {
        internal tmlbfa()
        {
        }
        /// <summary>
        /// Always returns a new tmlbfb typed as the base.
        /// </summary>
        public static tmlbfa ftknlv()
        {
            return new tmlbfb();
        }
    }
    internal sealed class tmlbfb : tmlbfa
    {
        internal tmlbfb()
        {
        }
    }
    /// <summary>
    /// Output base holding a source in dqiqyg; guimbn returns a new tmlbfd.
    /// </summary>
    internal abstract class tmlbfc
    {
        private tmlbff source;
        public abstract void uitiij(System.IO.Stream output);
        internal tmlbfc()
        {
        }
        public static tmlbfc guimbn()
        {
            return new tmlbfd();
        }
        public tmlbff dqiqyg
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }
    }
    internal sealed class tmlbfd : tmlbfc
    {
        internal tmlbfd()
        {
        }
        /// <summary>
        /// dqiqyg must be set before this call, or it throws InvalidOperationException.
        /// </summary>
        public override void uitiij(System.IO.Stream output)
        {
            if (dqiqyg == null) {
                throw new InvalidOperationException(tmlesr.cilcds(615334));
            }
        }
    }
    /// <summary>
    /// Stores the given size as is, with no range check on width or height.
    /// </summary>
    internal sealed class tmlbfe : tmlbff
    {
        internal tmlbfe(int width, int height)
        {
            imageWidth = width;
            imageHeight = height;
        }
        public static tmlbff xwcqbg(int width, int height)
        {
            return new tmlbfe(width, height);
        }
    }
    /// <summary>
    /// Exposes the stored size through tmlbga's wltovu and wltovv.
    /// </summary>
    internal abstract class tmlbff : tmlbga
    {
        protected int imageWidth;
        protected int imageHeight;
        public override int wltovu => imageWidth;
        public override int wltovv => imageHeight;
    }
    /// <summary>
    /// The protected constructor means only derived types can be created.
    /// </summary>
    internal abstract class tmlbfg
    {
        protected tmlbfg()
        {
        }
    }
}
