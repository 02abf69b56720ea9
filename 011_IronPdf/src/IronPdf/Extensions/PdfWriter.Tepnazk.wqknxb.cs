/*
 * Builds a vector path by turning shape requests into calls on the fvdzwt held in corePath, which
 * the constructor creates. Many overloads unpack fvdzzf points (lqicug and lqicuh as x and y) or
 * fvdzzh rectangles (mxapyz, mxapza, mxapyy and mxapyp as x, y, width and height) and then
 * delegate to their double forms. Rectangles, polygons, ellipses and rounded rectangles begin a
 * figure with uuevus and end it with uuevup, the same call CloseFigure makes. Lines and Beziers
 * begin with uuevur and extend with uuevuq or uuevuo. AddPath, AddPie, AddString and the tension
 * form of AddCurve instead end, after validation, in a call to fvdzun.khhanj.
 */
using System;
namespace IronPdf.Extensions
{
    sealed class DrawingPath
    {
        fvdzwx settings;
        /// <summary>
        /// Target of every segment call; the constructor starts it empty.
        /// </summary>
        internal fvdzwt corePath;
        public DrawingPath ()
        {
            corePath = new fvdzwt ();
        }
        /// <summary>
        /// Reads the rectangle as x = mxapyz, y = mxapza, width = mxapyy and height = mxapyp;
        /// AddEllipse, AddPie and AddRectangle use the same mapping.
        /// </summary>
        public void AddArc (fvdzzh rect, double startAngle, double sweepAngle)
        {
            AddArc (rect.mxapyz, rect.mxapza, rect.mxapyy, rect.mxapyp, startAngle, sweepAngle);
        }
        public void AddArc (double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            corePath.uuevul (x, y, width, height, startAngle, sweepAngle);
        }
        public void AddArc (fvdzzf point1, fvdzzf point2, fvdzzi size, double rotationAngle, bool isLargeArc, fvdzxm sweepDirection)
        {
            corePath.uuevum (point1, point2, size, rotationAngle, isLargeArc, sweepDirection);
        }
        public void AddBezier (fvdzzf pt1, fvdzzf pt2, fvdzzf pt3, fvdzzf pt4)
        {
            AddBezier (pt1.lqicug, pt1.lqicuh, pt2.lqicug, pt2.lqicuh, pt3.lqicug, pt3.lqicuh, pt4.lqicug, pt4.lqicuh);
        }
        public void AddBezier
            (
            double x1,
            double y1,
            double x2,
            double y2,
            double x3,
            double y3,
            double x4,
            double y4
            )
        {
            // The first point alone goes to uuevur, the same call that starts AddLine and
            // AddLines; uuevuo then takes the other three points and false.
            corePath.uuevur (x1, y1);
            corePath.uuevuo (x2, y2, x3, y3, x4, y4, false);
        }
        public void AddBeziers (fvdzzf [] points)
        {
            if (points == null) {
                throw new ArgumentNullException ("ps");
            }
            var length = points.Length;
            if (length < fvedlp.igfdbs (13))
                throw new ArgumentException (fvedlo.igfdbp (608260), "ps");
            // Every segment after the start point consumes three points. Example: 7 points give (7
            // - 1) % 3 = 0 and so two segments, while 6 points give 5 % 3 = 2 and throw.
            if ((length - 1) % 3 != 0)
                throw new ArgumentException ("Number of control points must be N * 3 + 1.", "ps");
            corePath.uuevur (points [0].lqicug, points [0].lqicuh);
            // index takes the values 1, 4, 7 and so on; the N * 3 + 1 check above keeps index + 2
            // inside the array. For 7 points the last element read is index 6.
            for (var index = 1; index < length; index += 3) {
                corePath.uuevuo (
                    points [index].lqicug, points [index].lqicuh,
                    points [index + 1].lqicug, points [index + 1].lqicuh,
                    points [index + 2].lqicug, points [index + 2].lqicuh,
                    false);
            }
        }
        public void AddCurve (fvdzzf [] points)
        {
            AddCurve (points, fvedlp.igfdbv (39));
        }
        public void AddCurve (fvdzzf [] points, double tension)
        {
            if (points == null) {
                throw new ArgumentNullException ("points");
            }
            var length = points.Length;
            // The checks run in order: null throws, an empty array is a silent no-op and a single
            // point throws, so fvdzun.khhanj is reached only with two or more points.
            if (length == 0) {
                return;
            }
            if (length < 2)
                throw new ArgumentException ("At least two points are required.", "points");
            fvdzun.khhanj (fvedlo.igfdbp (612246));
        }
        public void AddClosedCurve (fvdzzf [] points)
        {
            AddClosedCurve (points, fvedlp.igfdbv (39));
        }
        public void AddClosedCurve (fvdzzf [] points, double tension)
        {
            // Unlike AddCurve, an empty array is rejected here because 0 < 2. A null array fails
            // on points.Length with a NullReferenceException before anything is added.
            if (points.Length < 2)
                throw new ArgumentException ("At least two points are required.", "points");
            corePath.uuevun (points, tension);
        }
        public void AddCurve (fvdzzf [] points, int offset, int numberOfSegments, double tension)
        {
            throw new NotImplementedException (fvedlo.igfdbp (612188));
        }
        public void AddEllipse (fvdzzh rect)
        {
            AddEllipse (rect.mxapyz, rect.mxapza, rect.mxapyy, rect.mxapyp);
        }
        public void AddEllipse (double x, double y, double width, double height)
        {
            // num4 and num1 are the half width and half height, and (num2, num3) is the centre.
            // Example: x = 10, y = 20, width = 40 and height = 30 give radii 20 and 15 and a
            // centre at (30, 35).
            double num4 = width / 2.0;
            double num1 = height / 2.0;
            double num2 = x + num4;
            double num3 = y + num1;
            // The figure starts at the top middle of the bounding box, because x + num4 equals
            // num2; in the example above that point is (30, 20).
            corePath.uuevus (x + num4, y);
            // Four uuevut calls share the same centre and radii and differ only in their integer
            // argument; they trace the outline before uuevup ends the figure. AddRoundedRectangle
            // passes the same integer sequence at its corners.
            corePath.uuevut (num2, num3, num4, num1, 1, true);
            corePath.uuevut (num2, num3, num4, num1, fvedlp.igfdbs (13), true);
            corePath.uuevut (num2, num3, num4, num1, 3, true);
            corePath.uuevut (num2, num3, num4, num1, 2, true);
            corePath.uuevup ();
        }
        public void AddLine (fvdzzf pt1, fvdzzf pt2)
        {
            AddLine (pt1.lqicug, pt1.lqicuh, pt2.lqicug, pt2.lqicuh);
        }
        public void AddLine (double x1, double y1, double x2, double y2)
        {
            corePath.uuevur (x1, y1);
            corePath.uuevuq (x2, y2, false);
        }
        public void AddLines (fvdzzf [] points)
        {
            if (points == null) {
                throw new ArgumentNullException ("ps");
            }
            var length = points.Length;
            // Empty input adds nothing. A single point reaches only uuevur, and each later point
            // adds one uuevuq segment with false.
            if (length == 0) {
                return;
            }
            corePath.uuevur (points [0].lqicug, points [0].lqicuh);
            for (var num = 1; num < length; num += 1) {
                corePath.uuevuq (points [num].lqicug, points [num].lqicuh, false);
            }
        }
        public void AddPath (DrawingPath path, bool connect)
        {
            fvdzun.khhanj (fvedlo.igfdbp (612103));
        }
        public void AddPie (fvdzzh rect, double startAngle, double sweepAngle)
        {
            AddPie (rect.mxapyz, rect.mxapza, rect.mxapyy, rect.mxapyp, startAngle, sweepAngle);
        }
        public void AddPie (double x, double y, double width, double height, double startAngle, double sweepAngle)
        {
            fvdzun.khhanj (fvedlo.igfdbp (612121));
        }
        public void AddPolygon (fvdzzf [] points)
        {
            // An empty array returns without touching corePath; a null array throws a
            // NullReferenceException here.
            int length = points.Length;
            if (length == 0) {
                return;
            }
            var wproota = corePath;
            var num1 = points [0].lqicug;
            var num2 = points [0].lqicuh;
            wproota.uuevus (num1, num2);
            for (var index = 0; index < length - 1; index += 1)
                corePath.uuevuq (points [index].lqicug, points [index].lqicuh, false);
            // The last vertex is the only one passed true, the same pattern AddRectangle uses for
            // its final corner.
            corePath.uuevuq (points [length - 1].lqicug, points [length - 1].lqicuh, true);
            corePath.uuevup ();
        }
        public void AddRectangle (fvdzzh rect)
        {
            // Example: x 5, y 5, width 10 and height 20 visit (5, 5), (15, 5), (15, 25) and (5,
            // 25), and then uuevup ends the figure.
            corePath.uuevus (rect.mxapyz, rect.mxapza);
            corePath.uuevuq (rect.mxapyz + rect.mxapyy, rect.mxapza, false);
            corePath.uuevuq (rect.mxapyz + rect.mxapyy, rect.mxapza + rect.mxapyp, false);
            corePath.uuevuq (rect.mxapyz, rect.mxapza + rect.mxapyp, true);
            corePath.uuevup ();
        }
        public void AddRectangle (double x, double y, double width, double height)
        {
            AddRectangle (new fvdzzh (x, y, width, height));
        }
        public void AddRectangles (fvdzzh [] rects)
        {
            // Each rectangle becomes its own figure, since AddRectangle ends every one with
            // uuevup; a null array throws a NullReferenceException on Length.
            var length = rects.Length;
            for (var num = 0;
                num < length;
                num += 1) AddRectangle (rects [num]);
        }
        public void AddRoundedRectangle (double x, double y, double width, double height, double ellipseWidth, double ellipseHeight)
        {
            // num2 and num3 are the corner radii, half of ellipseWidth and ellipseHeight. Example:
            // x 0, y 0, width 100, height 50 and an ellipse of 20 by 10 give radii 10 and 5. The
            // path starts at (90, 0), has corner centres at (90, 5), (90, 45), (10, 45) and (10,
            // 5), and has straight edges ending at (100, 45), (10, 50) and (0, 5).
            double num2 = ellipseWidth / 2.0;
            double num3 = ellipseHeight / 2.0;
            corePath.uuevus (x + width - num2, y);
            corePath.uuevut (x + width - num2, y + num3, num2, num3, 1, true);
            corePath.uuevuq (x + width, y + height - num3, false);
            corePath.uuevut (x + width - num2, y + height - num3, num2, num3, fvedlp.igfdbs (13), true);
            corePath.uuevuq (x + num2, y + height, false);
            corePath.uuevut (x + num2, y + height - num3, num2, num3, 3, true);
            corePath.uuevuq (x, y + num3, false);
            corePath.uuevut (x + num2, y + num3, num2, num3, 2, true);
            corePath.uuevup ();
        }
        public void AddString
            (
            string text,
            fvdzyk family,
            fvdzwy style,
            double emSize,
            fvdzzf origin,
            fvdzzk format
            )
        {
            try {
                fvdzun.khhanj (fvedlo.igfdbp (612076));
            }
            catch {
                throw;
            }
        }
        public void AddString (string text, fvdzyk family, fvdzwy style, double emSize, fvdzzh layoutRect, fvdzzk format)
        {
            // Validation runs in order: null text, then null family, then a null format is
            // replaced by fvdzzl.xfxcrb. Because this comes first, a null family throws even when
            // the text is empty.
            if (text == null) {
                throw new ArgumentNullException ("value");
            }
            if (family == null) {
                throw new ArgumentNullException ("font");
            }
            if (format == null) {
                format = fvdzzl.xfxcrb;
            }
            // When format.ftkvvh converts to 3, the layout height mxapyp must equal
            // fvedlp.igfdbv(19), or the call throws.
            if (((int) (format.ftkvvh)) == 3 &&
                layoutRect.mxapyp != fvedlp.igfdbv (19)) {
                throw new InvalidOperationException ("No size can be given when autosizing.");
            }
            // Empty text returns after validation and before any fvdzyj is created.
            if (text.Length == 0) {
                return;
            }
            new fvdzyj (family.Name, emSize, style);
            fvdzun.khhanj (fvedlo.igfdbp (611940));
        }
        public DrawingPath Clone ()
        {
            var result = (DrawingPath) MemberwiseClone ();
            corePath = new fvdzwt (corePath);
            return result;
        }
        public void CloseFigure ()
        {
            corePath.uuevup ();
        }
        public void Flatten ()
        {
        }
        public void Flatten (fvdzzb matrix)
        {
        }
        public void Flatten (fvdzzb matrix, double flatness)
        {
        }
        public void StartFigure ()
        {
        }
        public void Widen (fvdzzd pen)
        {
        }
        public void Widen (fvdzzd pen, fvdzzb matrix)
        {
        }
        public void Widen (fvdzzd pen, fvdzzb matrix, double flatness)
        {
        }
        public fvdzwx Settings
        {
            get {
                return settings;
            }
            set {
                settings = value;
            }
        }
        /// <summary>
        /// Each read allocates a new DrawingPathInternals wrapping this path, so two reads never
        /// return the same instance.
        /// </summary>
        public DrawingPathInternals Internals
        {
            get {
                return new DrawingPathInternals (this);
            }
        }
    }
    /// <summary>
    /// Holds only a private reference to the DrawingPath it was created for and has no other
    /// members.
    /// </summary>
    sealed class DrawingPathInternals
    {
        private DrawingPath path;
        internal DrawingPathInternals (DrawingPath owner)
        {
            path = owner;
        }
    }
}
