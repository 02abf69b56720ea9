/*
 * Defines equatable, read-only descriptions of drawing data: path segments tagged by kind, a
 * parametric segment with six floats, and a path made of a float array and a segment array. It
 * also defines a shape descriptor with up to six parameters and a set of arrangements paired with
 * rows of gutters. Every field is readonly and set once in a constructor. The geometry and the
 * arrangement set check their arguments through wwbmgt.puqbjg before storing them. Segments and
 * shapes compare by value, while the arrays in the geometry and the arrangement set are stored as
 * passed.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class PathSegment : IEquatable<PathSegment>
    {
        private readonly wwbmty kind;

        protected PathSegment(wwbmty segmentKind)
        {
            kind = segmentKind;
        }

        public wwbmty Kind => kind;

        /// <summary>
        /// Two segments match when their kinds match. The reference check only short-cuts identical
        /// objects, since PathSegment defines no == operator of its own.
        /// </summary>
        public virtual bool Equals(PathSegment other)
        {
            if (other == null)
            {
                return false;
            }
            if (this == other)
            {
                return true;
            }
            return Kind == other.Kind;
        }
    }
    internal sealed class ParametricPathSegment : PathSegment, IEquatable<ParametricPathSegment>
    {
        private readonly wwbmub mode;
        private readonly float a;
        private readonly float b;
        private readonly float c;
        private readonly float d;
        private readonly float e;
        private readonly float f;

        public ParametricPathSegment(wwbmub segmentMode, float a, float b, float c, float d, float e, float f)
            : base(wwbmty.xwhowr)
        {
            mode = segmentMode;
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
            this.e = e;
            this.f = f;
        }

        public wwbmub Mode => mode;

        public float A => a;

        public float B => b;

        public float C => c;

        public float D => d;

        public float E => e;

        public float F => f;

        public override bool Equals(PathSegment other)
        {
            var segment = (other as ParametricPathSegment);
            // The base call rejects null and differing kinds. After that, every field is compared
            // with ==, under which NaN never equals NaN.
            return base.Equals(other) && segment != null && Mode == segment.Mode && A == segment.A && B == segment.B && C == segment.C && D == segment.D && E == segment.E && F == segment.F;
        }

        public bool Equals(ParametricPathSegment other)
        {
            // Casts to the base type so the call reaches the virtual override above, which does
            // the field comparison.
            return ((PathSegment)this).Equals(other);
        }
    }
    internal sealed partial class PathGeometry : IEquatable<PathGeometry>
    {
        private readonly float[] points;

        private readonly PathSegment[] types;

        /// <summary>
        /// Both arrays are kept as passed, not copied, so later changes by the caller show through
        /// Points and Types.
        /// </summary>
        public PathGeometry(float[] points, PathSegment[] types)
        {
            wwbmgt.puqbjg(points, "points");
            wwbmgt.puqbjg(types, "types");
            wwbmgt.puqbjg(points.Length == types.Length - 1, "points", "Incorrect path structure. There must be N + 1 points for N types.");
            this.points = points;
            this.types = types;
        }

        public float[] Points => points;

        public PathSegment[] Types => types;
    }
    internal sealed class ShapeDescriptor : IEquatable<ShapeDescriptor>
    {
        private readonly wwbmue kind;
        private readonly float size;
        private readonly float parameter1;
        private readonly float parameter2;
        private readonly float parameter3;
        private readonly float parameter4;
        private readonly float parameter5;
        private readonly float parameter6;

        /// <summary>
        /// The public constructors pick the kind from the argument count and fill every unused
        /// parameter with 12. For example, new ShapeDescriptor(5f, 1f, 2f) has kind wwbmbp and
        /// parameters 1, 2, 12, 12, 12, 12.
        /// </summary>
        public ShapeDescriptor(float size)
            : this(wwbmue.wwbmbo, size, 12f, 12f, 12f, 12f, 12f, 12f)
        {
        }

        public ShapeDescriptor(float size, float p1, float p2)
            : this(wwbmue.wwbmbp, size, p1, p2, 12f, 12f, 12f, 12f)
        {
        }

        public ShapeDescriptor(float size, float p1, float p2, float p3)
            : this(wwbmue.wwbmbq, size, p1, p2, p3, 12f, 12f, 12f)
        {
        }

        public ShapeDescriptor(float size, float p1, float p2, float p3, float p4)
            : this(wwbmue.wwbmbr, size, p1, p2, p3, p4, 12f, 12f)
        {
        }

        /// <summary>
        /// Seven arguments give kind wwbmbf, the only form that sets all six parameters.
        /// </summary>
        public ShapeDescriptor(float size, float p1, float p2, float p3, float p4, float p5, float p6)
            : this(wwbmue.wwbmbf, size, p1, p2, p3, p4, p5, p6)
        {
        }

        private ShapeDescriptor(wwbmue shapeKind, float size, float p1, float p2, float p3, float p4, float p5, float p6)
        {
            kind = shapeKind;
            this.size = size;
            parameter1 = p1;
            parameter2 = p2;
            parameter3 = p3;
            parameter4 = p4;
            parameter5 = p5;
            parameter6 = p6;
        }

        public wwbmue Kind => kind;

        public float Size => size;

        public float Parameter1 => parameter1;

        public float Parameter2 => parameter2;

        public float Parameter3 => parameter3;

        public float Parameter4 => parameter4;

        public float Parameter5 => parameter5;

        public float Parameter6 => parameter6;

        public bool Equals(ShapeDescriptor other)
        {
            if (other == null)
            {
                return false;
            }
            if (this == other)
            {
                return true;
            }
            // Uses float.Equals rather than ==, so NaN fields do compare equal here, unlike in
            // ParametricPathSegment.
            return Kind == other.Kind && Size.Equals(other.Size) && Parameter1.Equals(other.Parameter1) && Parameter2.Equals(other.Parameter2) && Parameter3.Equals(other.Parameter3) && Parameter4.Equals(other.Parameter4) && Parameter5.Equals(other.Parameter5) && Parameter6.Equals(other.Parameter6);
        }

        public override bool Equals(object obj)
        {
            var other = obj as ShapeDescriptor;
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            // Feeds in the same eight values that Equals compares, so equal descriptors give equal
            // inputs to wwbmgq.cxotsw.
            return wwbmgq.cxotsw(Kind, Size.GetHashCode(), Parameter1.GetHashCode(), Parameter2.GetHashCode(), Parameter3.GetHashCode(), Parameter4.GetHashCode(), Parameter5.GetHashCode(), Parameter6.GetHashCode());
        }
    }
    internal sealed partial class ArrangementSet : IEquatable<ArrangementSet>
    {
        private readonly wwbmtx context;

        private readonly wwboes[] arrangements;

        private readonly wwbmwr[][] gutters;

        /// <summary>
        /// Each arrangement is paired by index with one row of gutters, which is why both arrays
        /// must have the same length. The arrays are stored as passed.
        /// </summary>
        public ArrangementSet(wwbmtx context, wwboes[] arrangements, wwbmwr[][] gutters)
        {
            wwbmgt.puqbjg(arrangements, "arrangements");
            wwbmgt.puqbjg(arrangements.Length == gutters.Length, "arrangements", "gutters");
            wwbmgt.puqbjg(arrangements.Length, 1, wwbpct.dulxbi(46), "arrangements");
            wwbmgt.puqbjg(gutters, "gutters");
            this.arrangements = arrangements;
            this.gutters = gutters;
            this.context = context;
        }

        public wwbmtx Context => context;

        public wwboes[] Arrangements => arrangements;

        public wwbmwr[][] Gutters => gutters;

        public override bool Equals(object obj)
        {
            var other = obj as ArrangementSet;
            // Anything that is not an ArrangementSet, including null, is unequal. The rest goes to
            // the typed Equals.
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(Context, Arrangements, Gutters);
        }
    }
}
