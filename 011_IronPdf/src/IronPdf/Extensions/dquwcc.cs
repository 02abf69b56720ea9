/*
 * Builds and checks a node that combines context, left and right node arrays with an optional
 * camera transform, an optional camera origin and a projection. The constructor validates node
 * types and camera array shapes, converts the camera arrays into dquxlb and dquxlf values, and
 * stores everything. It then picks the first matching case, in the order full, camera, projection,
 * context-only, based on which inputs are present, and sets the two dimensions for that case.
 * Equality and hashing cover every stored field, and node arrays are compared element by element
 * in order.
 */
using System;
using System.Linq;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class dquwcc
        : dquwbj
        , IEquatable<dquwcc>
    {
        private readonly int leftDimension;

        private readonly int rightDimension;

        /// <summary>
        /// Null when no transform array was passed. The case checks test HasValue here and on the
        /// origin to decide whether a camera is present.
        /// </summary>
        private readonly dquxlb? cameraTransformMatrix;

        private readonly dquxlf? cameraOriginVector;

        private readonly dquwcy projectionSpace;

        /// <summary>
        /// May be null, but every case requires it, so a null context always ends in the
        /// ArgumentException below.
        /// </summary>
        private readonly dquwbj[] contextNodes;

        private readonly dquwbj[] leftNodes;

        private readonly dquwbj[] rightNodes;

        /// <summary>
        /// Delegates to the full constructor with dquway.hkbjgz as the mode.
        /// </summary>
        public dquwcc(dquwbj[] context, float[,] cameraTransform, float[] cameraOrigin, dquwbj[] left, dquwcy projection, dquwbj[] right)
            : this(context, cameraTransform, cameraOrigin, left, projection, right, dquway.hkbjgz)
        {
        }

        public dquwcc(dquwbj[] context, float[,] cameraTransform, float[] cameraOrigin, dquwbj[] left, dquwcy projection, dquwbj[] right, dquway mode)
            : base(dquwbe.ecofss, mode)
        {
            // Runs before the conversions because ToCameraTransform and ToCameraOrigin read fixed
            // indexes without checking bounds themselves.
            ValidateCamera(cameraTransform, cameraOrigin);

            // A null array is skipped, so each node array is optional at this stage.
            ValidateNodes(context, dquyji.rdaihe(629712));
            ValidateNodes(left, dquyji.rdaihe(629698));
            ValidateNodes(right, dquyji.rdaihe(629707));

            cameraTransformMatrix = ToCameraTransform(cameraTransform);
            cameraOriginVector = ToCameraOrigin(cameraOrigin);

            projectionSpace = projection;

            // The fields must be assigned before the case checks below, which read them back
            // through the properties.
            contextNodes = context;
            leftNodes = left;
            rightNodes = right;

            // The full case also passes the camera and projection tests, so it must be tried
            // first. For example, context, camera and left without right fall through to the
            // camera case.
            if (IsFullBinding())
            {
                dquvnj.ucvvmg(vqqatn.Length == dquyjj.rdaihh(3), dquyji.rdaihe(629701), dquyji.rdaihe(629756));
                dquvnj.ucvvmg(vqqato.Length == dquyjj.rdaihh(3), dquyji.rdaihe(631827), dquyji.rdaihe(631818));
                // ucvvmf receives the right-node count together with the lower and upper bounds
                // given by the two helper values.
                dquvnj.ucvvmf(vqqatp.Length, dquyjj.rdaihh(1), dquyjj.rdaihh(80), dquyji.rdaihe(631925));
                leftDimension = dquyjj.rdaihh(3);
                rightDimension = right.Length;
                // leftDimension is assigned just above, so these checks compare the final
                // dimensions against the projection's ydcbcq and ydcbcr.
                dquvnj.ucvvmg(vqqati == projection.ydcbcq, dquyji.rdaihe(631849), dquyji.rdaihe(631844));
                dquvnj.ucvvmg(vqqatj == projection.ydcbcr, dquyji.rdaihe(631849), dquyji.rdaihe(631916));
            }
            else if (IsCameraBinding())
            {
                dquvnj.ucvvmg(vqqatn.Length == dquyjj.rdaihh(3), dquyji.rdaihe(629701), dquyji.rdaihe(629756));
                dquvnj.ucvvmg(vqqato.Length == dquyjj.rdaihh(3), dquyji.rdaihe(631827), dquyji.rdaihe(631818));
                rightDimension = leftDimension = dquyjj.rdaihh(3);
            }
            else if (IsProjectionBinding())
            {
                dquvnj.ucvvmf(vqqatp.Length, dquyjj.rdaihh(1), dquyjj.rdaihh(80), dquyji.rdaihe(631925));
                dquvnj.ucvvmf(vqqatn.Length, dquyjj.rdaihh(1), dquyjj.rdaihh(80), dquyji.rdaihe(629701));
                rightDimension = right.Length;
                // In this case the left dimension comes from the context length, not from the left
                // nodes.
                leftDimension = context.Length;
                dquvnj.ucvvmg(vqqati == projection.ydcbcq, dquyji.rdaihe(631849), dquyji.rdaihe(631844));
                dquvnj.ucvvmg(vqqatj == projection.ydcbcr, dquyji.rdaihe(631849), dquyji.rdaihe(631916));
            }
            else if (IsContextOnly())
            {
                // Reached whenever context is present but no richer case matched, such as a camera
                // given without left nodes. Both dimensions then follow the context length.
                rightDimension = leftDimension = vqqatn.Length;
            }
            else
            {
                // Reached only when context is null, since each earlier check requires it.
                throw new ArgumentException(dquyji.rdaihe(631986));
            }
        }

        public int vqqati => leftDimension;

        public int vqqatj => rightDimension;

        public dquxlb? vqqatk => cameraTransformMatrix;

        public dquxlf? vqqatl => cameraOriginVector;

        public dquwcy vqqatm => projectionSpace;

        public dquwbj[] vqqatn => contextNodes;

        public dquwbj[] vqqato => leftNodes;

        public dquwbj[] vqqatp => rightNodes;

        /// <summary>
        /// A non-dquwcc argument becomes null through the as cast and is handled by the null check.
        /// </summary>
        public override bool Equals(dquwbj other) => Equals(other as dquwcc);

        public bool Equals(dquwcc other)
        {
            if (other is null)
                return dquyjj.rdaihh(0) != 0;
            if (ReferenceEquals(this, other))
                return dquyjj.rdaihh(1) != 0;
            if (!base.Equals(other))
                return dquyjj.rdaihh(0) != 0;

            if (vqqati != other.vqqati)
                return dquyjj.rdaihh(0) != 0;
            if (vqqatj != other.vqqatj)
                return dquyjj.rdaihh(0) != 0;
            // Nullable equality treats two absent cameras as equal and an absent camera as unequal
            // to a present one.
            if (!vqqatk.Equals(other.vqqatk))
                return dquyjj.rdaihh(0) != 0;
            if (!vqqatl.Equals(other.vqqatl))
                return dquyjj.rdaihh(0) != 0;
            if (!vqqatm.Equals(other.vqqatm))
                return dquyjj.rdaihh(0) != 0;
            // Each node array is compared in order, so the same nodes in a different order make
            // the objects unequal.
            if (!NodesEqual(vqqatn, other.vqqatn))
                return dquyjj.rdaihh(0) != 0;
            if (!NodesEqual(vqqato, other.vqqato))
                return dquyjj.rdaihh(0) != 0;

            return NodesEqual(vqqatp, other.vqqatp);
        }

        public override bool Equals(object obj) => Equals(obj as dquwcc);

        /// <summary>
        /// Folds the same fields that Equals compares, though in a different order. Equal objects
        /// therefore produce equal hashes as long as their elements hash consistently.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = new dquvng();
            hash.yvvbiz(vqqatk);
            hash.yvvbiz(vqqatm);
            AddElements(ref hash, vqqatn);
            hash.yvvbiz(vqqatj);
            hash.yvvbiz(vqqati);
            AddElements(ref hash, vqqatp);
            hash.yvvbiz(vqqatl);
            AddElements(ref hash, vqqato);
            hash.yvvbiz(ecofss);

            return hash.yvvbjc();
        }

        /// <summary>
        /// Two null arrays match and one null array does not. Otherwise SequenceEqual requires the
        /// same length and pairwise-equal elements in the same positions, so [a,b] and [b,a]
        /// differ.
        /// </summary>
        private bool NodesEqual(dquwbj[] first, dquwbj[] second)
        {
            var firstIsNull = first is null;
            var secondIsNull = second is null;

            if (firstIsNull && secondIsNull)
                return dquyjj.rdaihh(1) != 0;
            if (firstIsNull || secondIsNull)
                return dquyjj.rdaihh(0) != 0;

            return first.SequenceEqual(second);
        }

        /// <summary>
        /// The accumulator is passed by ref so the additions land in the caller's hash even if
        /// dquvng is a value type. A null array adds nothing.
        /// </summary>
        private static void AddElements(ref dquvng hash, dquwbj[] items)
        {
            if (items != null)
            {
                foreach (dquwbj item in items)
                {
                    hash.yvvbiz(item);
                }
            }
        }

        /// <summary>
        /// Requires every input to be present: context, transform, origin, left, projection and
        /// right.
        /// </summary>
        private bool IsFullBinding()
        {
            dquwbj[] nodes = vqqatn;

            if (nodes is not null
                && vqqatk.HasValue
                && vqqatl.HasValue
                && vqqato is not null
                && vqqatm is not null)
            {
                return vqqatp is not null;
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// Needs context, both camera values and left. Projection and right are ignored here.
        /// </summary>
        private bool IsCameraBinding()
        {
            dquwbj[] nodes = vqqatn;

            if (nodes is not null
                && vqqatk.HasValue
                && vqqatl.HasValue)
            {
                return vqqato is not null;
            }

            return dquyjj.rdaihh(0) != 0;
        }

        /// <summary>
        /// Needs context, projection and right. Camera values and left are ignored here.
        /// </summary>
        private bool IsProjectionBinding()
        {
            dquwbj[] nodes = vqqatn;

            if (nodes is not null
                && vqqatm is not null)
            {
                return vqqatp is not null;
            }

            return dquyjj.rdaihh(0) != 0;
        }

        private bool IsContextOnly()
        {
            return vqqatn is not null;
        }

        private void ValidateNodes(dquwbj[] nodes, string name)
        {
            if (nodes is not null)
                dquvnj.ucvvmh(nodes.Any(node => node is not dquwch && node is not dquwbv), dquyji.rdaihe(632022), dquyji.rdaihe(632011));
        }

        private void ValidateCamera(float[,] cameraTransform, float[] cameraOrigin)
        {
            // A null origin or transform skips its check, so the camera stays optional. When
            // given, the origin length and both transform dimensions are checked against helper
            // values.
            if (cameraOrigin is not null)
                dquvnj.ucvvmg(cameraOrigin.Length == dquyjj.rdaihh(3), dquyji.rdaihe(632071), dquyji.rdaihe(632125));
            
            if (cameraTransform is not null)
            {
                dquvnj.ucvvmg(cameraTransform.GetLength(dquyjj.rdaihh(0)) == dquyjj.rdaihh(3) && cameraTransform.GetLength(dquyjj.rdaihh(1)) == dquyjj.rdaihh(3), dquyji.rdaihe(632146), dquyji.rdaihe(632136));
            }
        }

        private dquxlf? ToCameraOrigin(float[] cameraOrigin)
        {
            if (cameraOrigin is null)
                return null;

            // Reads the first three elements, whose presence ValidateCamera has checked.
            return new dquxlf(cameraOrigin[dquyjj.rdaihh(0)], cameraOrigin[dquyjj.rdaihh(1)], cameraOrigin[dquyjj.rdaihh(2)]);
        }

        private dquxlb? ToCameraTransform(float[,] cameraTransform)
        {
            if (cameraTransform is null)
                return null;

            // Copies the transform row by row into the leading three slots of each of the first
            // three rows of dquxlb's sixteen arguments. The remaining slots are filled from rdaihj
            // helper values.
            return new dquxlb(cameraTransform[dquyjj.rdaihh(0), dquyjj.rdaihh(0)], cameraTransform[dquyjj.rdaihh(0), dquyjj.rdaihh(1)], cameraTransform[dquyjj.rdaihh(0), dquyjj.rdaihh(2)], dquyjj.rdaihj(1), cameraTransform[dquyjj.rdaihh(1), dquyjj.rdaihh(0)], cameraTransform[dquyjj.rdaihh(1), dquyjj.rdaihh(1)], cameraTransform[dquyjj.rdaihh(1), dquyjj.rdaihh(2)], dquyjj.rdaihj(1), cameraTransform[dquyjj.rdaihh(2), dquyjj.rdaihh(0)], cameraTransform[dquyjj.rdaihh(2), dquyjj.rdaihh(1)], cameraTransform[dquyjj.rdaihh(2), dquyjj.rdaihh(2)], dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(1), dquyjj.rdaihj(16));
        }
    }
}
