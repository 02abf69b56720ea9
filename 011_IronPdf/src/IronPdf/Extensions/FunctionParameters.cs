/*
 * Stores an immutable parameter set made of domain, function and encode arrays, an optional matrix
 * and vector, and bounds, and works out input and output counts from which of these are present.
 * The offset constructor does all the work: it checks the raw matrix and vector sizes, turns them
 * into the ofowhp and ofowht value types, and checks each array's elements. It then picks the
 * first matching shape: all parts, matrix with vector, bounds with encode, or domain only.
 * Equality compares the base, the counts, matrix, vector and bounds, and then the three arrays
 * element by element.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>Function Parameters.</summary>
    internal sealed class FunctionParameters : ofouzg, IEquatable<FunctionParameters>
    {
        #region Parameters

        /// <summary>
        /// Both counts are set once in the constructor, by whichever shape branch matches.
        /// </summary>
        private readonly int inputCount;
        private readonly int outputCount;
        /// <summary>
        /// Null when no raw matrix was passed, so Matrix.HasValue records whether one was given.
        /// </summary>
        private readonly ofowhp? matrix;
        private readonly ofowht? vector;
        private readonly ofovav bounds;
        /// <summary>
        /// The caller's arrays are stored as references, so later changes to their contents show
        /// through the properties.
        /// </summary>
        private readonly ofouzg[] domain;
        private readonly ofouzg[] functions;
        private readonly ofouzg[] encode;

        #endregion

        #region Presets

        /// <summary>Initialize a new instance.</summary>
        /// <param name="domain">Domain.</param>
        /// <param name="matrix">Matrix.</param>
        /// <param name="vector">Vector.</param>
        /// <param name="functions">Functions.</param>
        /// <param name="bounds">Bounds.</param>
        /// <param name="encode">Encode.</param>
        public FunctionParameters(ofouzg[] domain, float[,] matrix, float[] vector, ofouzg[] functions, ofovav bounds,
            ofouzg[] encode) : this(domain, matrix, vector, functions, bounds,
            encode, (uint)ofoxdg.ryfcoj(0))
        {
            // Leave Blank.
        }

        /// <summary>Initialize a new instance.</summary>
        /// <param name="domain">Domain.</param>
        /// <param name="matrix">Matrix.</param>
        /// <param name="vector">Vector.</param>
        /// <param name="functions">Functions.</param>
        /// <param name="bounds">Bounds.</param>
        /// <param name="encode">Encode.</param>
        /// <param name="offset">Offset.</param>
        public FunctionParameters(ofouzg[] domain, float[,] matrix, float[] vector, ofouzg[] functions, ofovav bounds,
            ofouzg[] encode, uint offset) : base((uint)ofoxdg.ryfcoj(2198),
            offset)
        {
            // Runs before ToMatrix and ToVector so that a wrongly sized array is checked before
            // those conversions index into it.
            ValidateTransform(matrix, vector);
            // Shared temporary so that both counts get the same value in the branches that make
            // them equal.
            int count;

            // The fields must be assigned before the Has* checks below, because those helpers read
            // the properties, which return these fields.
            this.bounds = bounds;
            this.matrix = ToMatrix(matrix);
            this.vector = ToVector(vector);
            this.domain = domain;
            this.functions = functions;
            this.encode = encode;
            // Each array's elements are checked only when the array is non-null; the string names
            // the array in the message.
            ValidateElements(domain, ofoxdf.ryfcoj(428810));
            ValidateElements(functions, ofoxdf.ryfcoj(428828));
            ValidateElements(encode, ofoxdf.ryfcoj(428803));

            // HasAllParts needs all six parts present; otherwise the partial shapes are tried in
            // order, from the most parts needed to the fewest.
            if (!HasAllParts())
            {
                // Matrix, vector, domain and functions are present, but bounds or encode is
                // missing. Domain and functions must both have length ofoxdg.ryfcoj(18), and that
                // same value becomes both counts.
                if (HasMatrixAndVector())
                {
                    ofoumq.xjfuer(Domain.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428821),
                        ofoxdf.ryfcoj(428910));
                    ofoumq.xjfuer(Functions.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428686),
                        ofoxdf.ryfcoj(428679));
                    outputCount = count = ofoxdg.ryfcoj(18);
                    inputCount = count;

                    return;
                }

                // Domain, bounds and encode are present. Example: a domain of 2 entries and an
                // encode of 3 give inputCount 2 and outputCount 3, so bounds.vssqei must be 2 and
                // bounds.vssqej must be 3.
                if (HasBoundsAndEncode())
                {
                    ofoumq.xjfuer(Encode.Length, ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(46),
                        ofoxdf.ryfcoj(428772));
                    ofoumq.xjfuer(Domain.Length, ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(46),
                        ofoxdf.ryfcoj(428821));
                    inputCount = domain.Length;
                    outputCount = encode.Length;

                    ofoumq.xjfuer(InputCount == bounds.vssqei, ofoxdf.ryfcoj(428875),
                        ofoxdf.ryfcoj(428797));
                    ofoumq.xjfuer(OutputCount == bounds.vssqej, ofoxdf.ryfcoj(428875),
                        ofoxdf.ryfcoj(428864));

                    return;
                }

                // Reached with a domain but no complete partial shape; any matrix, functions or
                // encode that is also set is kept but plays no part in the counts. Example: a
                // 4-entry domain gives 4 inputs and 4 outputs.
                if (HasDomain())
                {
                    outputCount = count = Domain.Length;
                    inputCount = count;

                    return;
                }

                // Only a null domain reaches here, whatever else was supplied.
                throw new ArgumentException(ofoxdf.ryfcoj(428588));
            }

            // The all-parts path combines the two partial checks: domain and functions have a
            // fixed length, and the input count is that fixed value rather than the domain length,
            // while outputs come from encode and must match bounds.
            ofoumq.xjfuer(Domain.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428821), ofoxdf.ryfcoj(428910));
            ofoumq.xjfuer(Functions.Length == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(428686), ofoxdf.ryfcoj(428679));
            ofoumq.xjfuer(Encode.Length, ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(46), ofoxdf.ryfcoj(428772));
            inputCount = ofoxdg.ryfcoj(18);
            outputCount = encode.Length;
            ofoumq.xjfuer(InputCount == bounds.vssqei, ofoxdf.ryfcoj(428875), ofoxdf.ryfcoj(428797));
            ofoumq.xjfuer(OutputCount == bounds.vssqej, ofoxdf.ryfcoj(428875), ofoxdf.ryfcoj(428864));
        }

        #endregion

        #region Properties

        /// <summary>Input Count.</summary>
        public int InputCount
        {
            get => inputCount;
        }

        /// <summary>Output Count.</summary>
        public int OutputCount
        {
            get => outputCount;
        }

        /// <summary>Matrix.</summary>
        public ofowhp? Matrix
        {
            get => matrix;
        }

        /// <summary>Vector.</summary>
        public ofowht? Vector
        {
            get => vector;
        }

        /// <summary>Bounds.</summary>
        public ofovav Bounds
        {
            get => bounds;
        }

        /// <summary>Domain.</summary>
        public ofouzg[] Domain
        {
            get => domain;
        }

        /// <summary>Functions.</summary>
        public ofouzg[] Functions
        {
            get => functions;
        }

        /// <summary>Encode.</summary>
        public ofouzg[] Encode
        {
            get => encode;
        }

        #endregion

        #region System.IEquatable<TTo>

        /// <summary>Indicates whether another Function Parameter.</summary>
        public override bool Equals(ofouzg other)
        {
            // A non-FunctionParameters argument becomes null and is rejected by the null check in
            // the typed overload.
            return Equals(other as FunctionParameters);
        }

        /// <summary>Indicates whether another Function Parameter.</summary>
        public bool Equals(FunctionParameters other)
        {
            // Null is handled first, then reference identity as a shortcut, then the cheap scalar
            // comparisons before the array walks.
            if (other == null)
                return ofoxdg.ryfcoj(0) != 0;
            if ((object) this == (object) other)
                return ofoxdg.ryfcoj(1) != 0;
            if (!base.Equals((ofouzg) other) || InputCount != other.InputCount || OutputCount != other.OutputCount)
                return ofoxdg.ryfcoj(0) != 0;
            // Matrix and Vector are nullable structs, so two absent values compare equal and
            // absent against present does not; object.Equals copes with a null Bounds on either
            // side.
            if (!Matrix.Equals(other.Matrix) || !Vector.Equals(other.Vector) || !object.Equals(Bounds, other.Bounds))
                return ofoxdg.ryfcoj(0) != 0;
            if (!ArraysEqual(Domain, other.Domain) || !ArraysEqual(Functions, other.Functions))
                return ofoxdg.ryfcoj(0) != 0;

            return ArraysEqual(Encode, other.Encode);
        }

        #endregion

        #region Contracts

        /// <summary>
        /// Routes through the typed overload, so an object of any other type fails the null check
        /// there.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as FunctionParameters);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Two null arrays count as equal and exactly one null counts as unequal. Otherwise
        /// SequenceEqual needs equal lengths and pairwise equal elements under the default
        /// comparer.
        /// </summary>
        private bool ArraysEqual(ofouzg[] first, ofouzg[] second)
        {
            var firstIsNull = first == null;
            var secondIsNull = second == null;

            if (firstIsNull & secondIsNull)
                return ofoxdg.ryfcoj(1) != 0;
            if (secondIsNull)
                return ofoxdg.ryfcoj(0) != 0;
            if (firstIsNull)
                return ofoxdg.ryfcoj(0) != 0;

            return first.SequenceEqual(second);
        }

        /// <summary>
        /// Every part has to be set; a single missing one sends the constructor to the partial
        /// shapes.
        /// </summary>
        private bool HasAllParts()
        {
            if (Domain != null && Matrix.HasValue && Vector.HasValue && Functions != null && Bounds != null)
                return Encode != null;

            return ofoxdg.ryfcoj(0) != 0;
        }

        private bool HasMatrixAndVector()
        {
            if (Domain != null && Matrix.HasValue && Vector.HasValue)
                return Functions != null;

            return ofoxdg.ryfcoj(0) != 0;
        }

        private bool HasBoundsAndEncode()
        {
            if (Domain != null && Bounds != null)
                return Encode != null;

            return ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// The weakest test; both partial helpers above already need a domain.
        /// </summary>
        private bool HasDomain() => Domain != null;

        /// <summary>
        /// The predicate gives ofovae elements one result and tests all other elements on whether
        /// they are ofouzs. A null element is neither type, so it takes the ofouzs test as a
        /// non-match. The Any result goes to ofoumq.xjfues.
        /// </summary>
        private void ValidateElements(ofouzg[] elements, string name)
        {
            if (elements != null)
                ofoumq.xjfues(elements.Any(element => element is ofovae
                        ? ofoxdg.ryfcoj(0) != 0
                        : (element is ofouzs ? 1 : 0) == ofoxdg.ryfcoj(0)),
                    ofoxdf.ryfcoj(428552), ofoxdf.ryfcoj(428547));
        }

        /// <summary>
        /// A null vector or null matrix skips its check. A matrix has to match ofoxdg.ryfcoj(18) in
        /// both dimensions.
        /// </summary>
        private void ValidateTransform(float[,] matrix, float[] vector)
        {
            if (vector != null)
            {
                var isValid = vector.Length == ofoxdg.ryfcoj(18);
                var message = ofoxdf.ryfcoj(428631);
                var detail = ofoxdf.ryfcoj(439725);
                ofoumq.xjfuer(isValid, message, detail);
            }

            if (matrix == null)
                return;

            ofoumq.xjfuer(matrix.GetLength(ofoxdg.ryfcoj(0)) == ofoxdg.ryfcoj(18) &&
                          matrix.GetLength(ofoxdg.ryfcoj(1)) == ofoxdg.ryfcoj(18), ofoxdf.ryfcoj(439692),
                ofoxdf.ryfcoj(439682));
        }

        /// <summary>
        /// Only three fixed positions are read; ValidateTransform has already checked the length.
        /// </summary>
        private ofowht? ToVector(float[] values)
        {
            return values == null
                ? (ofowht?) null
                : new ofowht(values[ofoxdg.ryfcoj(0)], values[ofoxdg.ryfcoj(1)], values[ofoxdg.ryfcoj(7)]);
        }

        /// <summary>
        /// The nine source entries fill three groups of four arguments, each group ending with
        /// ofoxdg.aycs(12). A final group holds three ofoxdg.aycs(12) values and then
        /// ofoxdg.aycs(15).
        /// </summary>
        private ofowhp? ToMatrix(float[,] values)
        {
            return values == null
                ? (ofowhp?) null
                : new ofowhp(values[ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(0)], values[ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1)],
                    values[ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(7)], ofoxdg.aycs(12),
                    values[ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(0)], values[ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(1)],
                    values[ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(7)], ofoxdg.aycs(12),
                    values[ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(0)], values[ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(1)],
                    values[ofoxdg.ryfcoj(7), ofoxdg.ryfcoj(7)], ofoxdg.aycs(12),
                    ofoxdg.aycs(12), ofoxdg.aycs(12), ofoxdg.aycs(12), ofoxdg.aycs(15));
        }

        #endregion
    }
}
