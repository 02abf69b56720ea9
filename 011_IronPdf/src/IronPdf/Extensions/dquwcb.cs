/*
 * Builds and checks an immutable dquwbj value made of nested dquwbj arrays, an optional 3x3
 * matrix, an optional three-value range and an optional dquwcy transform. The constructor checks
 * the raw inputs, turns the float arrays into dquxlb and dquxlf values and stores the fields. It
 * then picks the first matching mix of supplied parts and derives the input and output counts from
 * it. Equality and hashing cover the base state, both counts, the matrix, range and transform, and
 * each array element in order.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquwcb
         : dquwbj, System.IEquatable<dquwcb>
    {
        /// <summary>
        /// Set only in the constructor, from whichever branch matches first; read through ltfogw.
        /// </summary>
        private readonly int inputCount;
        private readonly int outputCount;
        /// <summary>
        /// Null when no matrix values were passed; otherwise the 3x3 input widened to 4x4.
        /// </summary>
        private readonly dquxlb? matrix;
        private readonly dquxlf? range;
        private readonly dquwcy tintTransform;
        private readonly dquwbj[] colorSpaces;
        private readonly dquwbj[] tintTransformFunctions;
        private readonly dquwbj[] outTransformFunctions;

        /// <summary>
        /// Passes default(dquway) as the mode to the full constructor.
        /// </summary>
        public dquwcb(dquwbj[] spaces, float[,] matrixValues, float[] rangeValues, dquwbj[] tintFunctions,
                      dquwcy transform, dquwbj[] outFunctions)
            : this(spaces, matrixValues, rangeValues, tintFunctions, transform, outFunctions, default(dquway))
        { }

        public dquwcb(dquwbj[] spaces, float[,] matrixValues, float[] rangeValues, dquwbj[] tintFunctions,
                      dquwcy transform, dquwbj[] outFunctions, dquway mode)
            : base(dquwbe.igthja, mode)
        {
            // Runs before CreateMatrix and CreateRange, so their fixed indexes 0..2 fall inside
            // any non-null array.
            ValidateMatrixAndRange(matrixValues, rangeValues);

            // A null array is skipped here; the branches below decide whether null is allowed.
            ValidateNotNested(outFunctions, "outTransformFunctions");
            ValidateNotNested(spaces, "colorSpaces");
            ValidateNotNested(tintFunctions, "tintTransformFunctions");

            matrix = CreateMatrix(matrixValues);
            range = CreateRange(rangeValues);

            // All fields must be set before the Has* checks, which read them through the
            // properties.
            tintTransform = transform;
            colorSpaces = spaces;
            tintTransformFunctions = tintFunctions;
            outTransformFunctions = outFunctions;

            // Branches go from the most supplied parts to the fewest, and only the first match
            // applies, so a full set never reaches the matrix-only branch.
            if (HasAllComponents())
            {
                dquvnj.ucvvmg(ltfohb.Length == 3, "colorSpaces", "Pattern "
                              + "colors and colorant names"
                              + " are not permitted.");

                dquvnj.ucvvmg(ltfohc.Length == 3, "tintTransformFunctions", "Pattern "
                              + "colors and colorant names"
                              + " are not permitted.");

                dquvnj.ucvvmf<int>(ltfohd.Length, 1, 80, "outTransformFunctions");

                // inputCount must be set before the check below compares it with transform.ydcbcq.
                inputCount = outFunctions.Length;

                outputCount = 3;

                // For example, four out functions give inputCount 4, so transform.ydcbcq must be 4
                // and transform.ydcbcr must equal the fixed outputCount of 3.
                dquvnj.ucvvmg(ltfogw == transform.ydcbcq, "spotNames", "Tint transformation "
                              + "maps from the named colour "
                              + "to the corresponding color");

                dquvnj.ucvvmg(ltfogx == transform.ydcbcr, "spotNames", "Tint transformation "
                              + "maps from the named colour "
                              + "to the default colour");

                return;
            }

            // Reached when matrix, range, spaces and tint functions are present but the transform
            // or the out functions are null; both counts become 3.
            if (HasMatrixComponents())
            {
                dquvnj.ucvvmg(ltfohb.Length == 3, "colorSpaces", "Pattern "
                              + "colors and colorant names"
                              + " are not permitted.");

                dquvnj.ucvvmg(ltfohc.Length == 3, "tintTransformFunctions", "Pattern "
                              + "colors and colorant names"
                              + " are not permitted.");

                outputCount = inputCount = 3;

                return;
            }

            // Matrix, range and tint functions may be absent here; only spaces, transform and out
            // functions are needed.
            if (HasTransformComponents())
            {
                dquvnj.ucvvmf<int>(ltfohd.Length, 1, 80, "outTransformFunctions");

                dquvnj.ucvvmf<int>(ltfohb.Length, 1, 80, "colorSpaces");

                inputCount = outFunctions.Length;

                // For example, two spaces and five out functions give inputCount 5 and outputCount
                // 2, and the transform must map 5 to 2.
                outputCount = spaces.Length;

                dquvnj.ucvvmg(ltfogw == transform.ydcbcq, "spotNames", "Tint transformation "
                              + "maps from the named colour "
                              + "to the corresponding color");

                dquvnj.ucvvmg(ltfogx == transform.ydcbcr, "spotNames", "Tint transformation "
                              + "maps from the named colour "
                              + "to the default colour");

                return;
            }

            if (HasColorSpaces())
            {
                // Both counts equal the number of spaces, for example 4 and 4 for four entries.
                outputCount = inputCount = ltfohb.Length;

                return;
            }

            // Only reachable when colorSpaces is null, since any non-null array matches
            // HasColorSpaces.
            throw new System.ArgumentException("");
        }

        public int ltfogw { get => inputCount; }

        public int ltfogx { get => outputCount; }

        public dquxlb? ltfogy { get => matrix; }

        public dquxlf? ltfogz { get => range; }

        public dquwcy ltfoha { get => tintTransform; }

        public dquwbj[] ltfohb { get => colorSpaces; }

        public dquwbj[] ltfohc { get => tintTransformFunctions; }

        public dquwbj[] ltfohd { get => outTransformFunctions; }

        public override bool Equals(dquwbj other)
            => Equals(other as dquwcb);

        /// <summary>
        /// Checks reference identity first, then base state, counts, matrix, range, transform and
        /// arrays in order, and stops at the first mismatch.
        /// </summary>
        public bool Equals(dquwcb other)
            => other != null
                && (System.Object.ReferenceEquals(this, other)
                    || base.Equals(other)
                        && ltfogw == other.ltfogw
                        && ltfogx == other.ltfogx
                        && ltfogy.Equals(other.ltfogy)
                        && ltfogz.Equals(other.ltfogz)
                        && System.Object.Equals(ltfoha, other.ltfoha)
                        && ArraysEqual(ltfohb, other.ltfohb)
                        && ArraysEqual(ltfohc, other.ltfohc)
                        && ArraysEqual(ltfohd, other.ltfohd));

        public override bool Equals(object obj)
            => Equals(obj as dquwcb);

        /// <summary>
        /// Combines the same parts that Equals compares, so equal instances hash alike; arrays add
        /// each element in order.
        /// </summary>
        public override int GetHashCode()
        {
            dquvng hash = default;

            hash.yvvbiz(ecofss);
            hash.yvvbiz(ltfogw);
            hash.yvvbiz(ltfogx);
            hash.yvvbiz(ltfogy);
            hash.yvvbiz(ltfogz);
            hash.yvvbiz(ltfoha);
            AddElements(ref hash, ltfohb);
            AddElements(ref hash, ltfohc);
            AddElements(ref hash, ltfohd);

            return hash.yvvbjc();
        }

        /// <summary>
        /// Two null arrays count as equal, but a null and an empty array do not; otherwise elements
        /// are compared in order with their default equality.
        /// </summary>
        private static bool ArraysEqual(dquwbj[] first, dquwbj[] second)
        {
            if ((first == null) && (second == null))
            {
                return true;
            }

            if ((first == null) || (second == null))
            {
                return false;
            }

            return System.Linq.Enumerable.SequenceEqual(first, second);
        }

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

        private bool HasAllComponents()
            => ltfohb != null
                && ltfogy.HasValue
                && ltfogz.HasValue
                && ltfohc != null
                && ltfoha != null
                && ltfohd != null;

        private bool HasMatrixComponents()
            => ltfohb != null
                && ltfogy.HasValue
                && ltfogz.HasValue
                && ltfohc != null;

        private bool HasTransformComponents()
            => ltfohb != null
                && ltfoha != null
                && ltfohd != null;

        private bool HasColorSpaces()
            => ltfohb != null;

        /// <summary>
        /// Rejects any array that holds a dquwch or dquwbv instance, with parameterName naming the
        /// failing array.
        /// </summary>
        private void ValidateNotNested(dquwbj[] items, string parameterName)
        {
            if (items != null)
            {
                dquvnj.ucvvmh(System.Linq.Enumerable.Any(items, delegate (dquwbj item)
                {
                    return ((item is dquwch) || (item is dquwbv));
                }), parameterName, "Conditional, color name and device color spaces cannot be nested.");
            }
        }

        /// <summary>
        /// Each limit is checked only when that input is given, since null means the part is
        /// absent.
        /// </summary>
        private void ValidateMatrixAndRange(float[,] matrixValues, float[] rangeValues)
        {
            if (rangeValues != null)
            {
                dquvnj.ucvvmg(rangeValues.Length == 3, "rangeLimits",
                              "The number of range limits must be exactly " + 3);
            }

            if (matrixValues != null)
            {
                dquvnj.ucvvmg((matrixValues.GetLength(0) == 3) && (matrixValues.GetLength(1) == 3), "unadaptedMatrix", "The "
                        + "unadaptedMatrix matrix must be 3x3");
            }
        }

        /// <summary>
        /// Puts the 3x3 values in the upper left of a 4x4 and fills the last row and column with 0,
        /// 0, 0, 1, so a 3x3 identity becomes the 4x4 identity.
        /// </summary>
        private static dquxlb? CreateMatrix(float[,] values)
            => values == null ? default : new dquxlb(values[0, 0], values[0, 1], values[0, 2], 0.0F,
                                                values[1, 0], values[1, 1], values[1, 2], 0.0F,
                                                values[2, 0], values[2, 1], values[2, 2], 0.0F,
                                                0.0F, 0.0F, 0.0F, 1.0F);

        /// <summary>
        /// Takes the three validated range values in order.
        /// </summary>
        private static dquxlf? CreateRange(float[] values)
            => values == null ? default : new dquxlf(values[0], values[1], values[2]);
    }
}
