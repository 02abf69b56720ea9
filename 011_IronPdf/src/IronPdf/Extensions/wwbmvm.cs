/*
 * Describes an immutable node with base type code wwbpct.dulxbi(2198) that maps input items to
 * output items and works out its input and output counts when built. The constructor first checks
 * the raw matrix, vector and item arrays. It then turns the matrix and vector into nullable wwboeo
 * and wwboes values and stores the arrays. Finally it tries cases from the most complete set of
 * parts down to inputs alone, and the first match fixes InputCount and OutputCount. Equality
 * compares base state, both counts, transform, offset, shape and the three arrays element by
 * element.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed class wwbmvm : wwbmut, System.IEquatable<wwbmvm>
    {
        private readonly int inputCount;

        private readonly int outputCount;

        private readonly System.Nullable<wwboeo> transform;

        private readonly System.Nullable<wwboes> offset;

        private readonly wwbmwi shape;

        private readonly wwbmut[] inputs;

        private readonly wwbmut[] components;

        private readonly wwbmut[] outputs;

        /// <summary>
        /// Forwards with flags taken from wwbpct.dulxbi(0), so both constructors run the same
        /// checks.
        /// </summary>
        public wwbmvm(wwbmut[] inputs, float[,] matrix, float[] vector, wwbmut[] components, wwbmwi shape, wwbmut[] outputs) : this(inputs, matrix, vector, components, shape, outputs, (wwbmui)(uint)wwbpct.dulxbi(0))
        {
        }

        public wwbmvm(wwbmut[] inputs, float[,] matrix, float[] vector, wwbmut[] components, wwbmwi shape, wwbmut[] outputs, wwbmui flags) : base((wwbmuo)(uint)wwbpct.dulxbi(2198), flags)
        {
            // ToTransform and ToOffset read fixed indexes of matrix and vector, so these size
            // checks must run before them.
            ValidateTransform(matrix, vector);
            // A null array is skipped here; which case below matches decides whether a missing
            // array is acceptable.
            ValidateItems(outputs, wwbpcs.dulxbi(394648));
            ValidateItems(inputs, wwbpcs.dulxbi(394641));
            ValidateItems(components, wwbpcs.dulxbi(394627));
            transform = ToTransform(matrix);
            offset = ToOffset(vector);
            this.outputs = outputs;
            this.inputs = inputs;
            this.components = components;
            this.shape = shape;

            // The first matching case returns, so a fully specified instance never reaches the
            // narrower checks. Transform and Offset have values only when both matrix and vector
            // were given, so a matrix without a vector falls through to the shape or inputs case.
            if (HasAllParts())
            {
                wwbmgt.puqbjg(Inputs.Length == wwbpct.dulxbi(3), wwbpcs.dulxbi(394862), wwbpcs.dulxbi(394855));
                wwbmgt.puqbjg(Components.Length == wwbpct.dulxbi(3), wwbpcs.dulxbi(394781), wwbpcs.dulxbi(394778));
                // InputCount takes a fixed value and OutputCount follows the outputs, and both
                // must match the shape's pubxol and pubxom.
                wwbmgt.puqbjg<int>(Outputs.Length, wwbpct.dulxbi(1), wwbpct.dulxbi(46), wwbpcs.dulxbi(394816));
                inputCount = wwbpct.dulxbi(3);
                outputCount = outputs.Length;
                wwbmgt.puqbjg(InputCount == shape.pubxol, wwbpcs.dulxbi(394841), wwbpcs.dulxbi(394834));
                wwbmgt.puqbjg(OutputCount == shape.pubxom, wwbpcs.dulxbi(394841), wwbpcs.dulxbi(394999));
                return;
            }

            if (HasTransformParts())
            {
                wwbmgt.puqbjg(Inputs.Length == wwbpct.dulxbi(3), wwbpcs.dulxbi(394862), wwbpcs.dulxbi(394855));
                wwbmgt.puqbjg(Components.Length == wwbpct.dulxbi(3), wwbpcs.dulxbi(394781), wwbpcs.dulxbi(394778));
                // Without a shape and outputs, both counts take the same fixed value that Inputs
                // and Components were checked against.
                outputCount = inputCount = wwbpct.dulxbi(3);
                return;
            }

            if (HasShapeParts())
            {
                wwbmgt.puqbjg<int>(Outputs.Length, wwbpct.dulxbi(1), wwbpct.dulxbi(46), wwbpcs.dulxbi(394816));
                wwbmgt.puqbjg<int>(Inputs.Length, wwbpct.dulxbi(1), wwbpct.dulxbi(46), wwbpcs.dulxbi(394862));
                // Here the counts come straight from the arrays. If the range checks pass, two
                // inputs and five outputs give InputCount 2 and OutputCount 5, and the shape must
                // report pubxol 2 and pubxom 5.
                inputCount = inputs.Length;
                outputCount = outputs.Length;
                wwbmgt.puqbjg(InputCount == shape.pubxol, wwbpcs.dulxbi(394841), wwbpcs.dulxbi(394834));
                wwbmgt.puqbjg(OutputCount == shape.pubxom, wwbpcs.dulxbi(394841), wwbpcs.dulxbi(394999));
                return;
            }

            if (HasInputs())
            {
                // With inputs alone, both counts equal the input count; for example, four inputs
                // give 4 and 4.
                outputCount = inputCount = Inputs.Length;
                return;
            }

            // Reached only when Inputs is null, since every case above needs inputs.
            throw new System.ArgumentException(wwbpcs.dulxbi(394913));
        }

        public int InputCount
        {
            get => inputCount;
        }

        public int OutputCount
        {
            get => outputCount;
        }

        public System.Nullable<wwboeo> Transform
        {
            get => transform;
        }

        public System.Nullable<wwboes> Offset
        {
            get => offset;
        }

        public wwbmwi Shape
        {
            get => shape;
        }

        public wwbmut[] Inputs
        {
            get => inputs;
        }

        public wwbmut[] Components
        {
            get => components;
        }

        public wwbmut[] Outputs
        {
            get => outputs;
        }

        public override bool Equals(wwbmut other)
        {
            wwbmvm candidate = other as wwbmvm;
            if (candidate != null)
                return Equals(candidate);
            return false;
        }

        /// <summary>
        /// Transform and Offset compare equal when both are absent, and Shape goes through
        /// object.Equals so a null shape on both sides matches.
        /// </summary>
        public bool Equals(wwbmvm other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return base.Equals(other)
                && InputCount == other.InputCount
                && OutputCount == other.OutputCount
                && Transform.Equals(other.Transform)
                && Offset.Equals(other.Offset)
                && object.Equals(Shape, other.Shape)
                && ItemsEqual(Inputs, other.Inputs)
                && ItemsEqual(Components, other.Components)
                && ItemsEqual(Outputs, other.Outputs);
        }

        public override bool Equals(object obj)
        {
            wwbmvm candidate = obj as wwbmvm;
            if (candidate != null)
                return Equals(candidate);
            return false;
        }

        /// <summary>
        /// Two null arrays are equal and one null array is not. Otherwise items are compared
        /// pairwise in order, so the same items in another order, or an extra item, make the arrays
        /// differ.
        /// </summary>
        private bool ItemsEqual(wwbmut[] first, wwbmut[] second)
        {
            bool firstMissing = first == null;
            bool secondMissing = second == null;
            if (firstMissing && secondMissing)
                return true;
            if (firstMissing || secondMissing)
                return false;
            return first.SequenceEqual(second);
        }

        private bool HasAllParts()
        {
            return Inputs != null
                && Transform.HasValue
                && Offset.HasValue
                && Components != null
                && Shape != null
                && Outputs != null;
        }

        private bool HasTransformParts()
        {
            return Inputs != null
                && Transform.HasValue
                && Offset.HasValue
                && Components != null;
        }

        private bool HasShapeParts()
        {
            return Inputs != null
                && Shape != null
                && Outputs != null;
        }

        private bool HasInputs() => Inputs != null;

        /// <summary>
        /// Passes wwbmgt.puqbjh whether any item is neither a wwbmvr nor a wwbmvf; a null element
        /// counts as neither, and a null array is not checked at all.
        /// </summary>
        private void ValidateItems(wwbmut[] items, string name)
        {
            if (items != null)
            {
                wwbmgt.puqbjh(items.Any(item => !(item is wwbmvr) && !(item is wwbmvf)), wwbpcs.dulxbi(394909), wwbpcs.dulxbi(394904));
            }
        }

        /// <summary>
        /// The vector length is checked only when a vector is given. A given matrix must have the
        /// same fixed length in both dimensions.
        /// </summary>
        private void ValidateTransform(float[,] matrix, float[] vector)
        {
            if (vector != null)
            {
                wwbmgt.puqbjg(vector.Length == wwbpct.dulxbi(3), wwbpcs.dulxbi(395052), wwbpcs.dulxbi(395046));
            }
            if (matrix == null)
            {
                return;
            }
            bool isSquare = matrix.GetLength(wwbpct.dulxbi(0)) == wwbpct.dulxbi(3)
                && matrix.GetLength(wwbpct.dulxbi(1)) == wwbpct.dulxbi(3);
            wwbmgt.puqbjg(isSquare, wwbpcs.dulxbi(395009), wwbpcs.dulxbi(395035));
        }

        /// <summary>
        /// A null vector gives a null offset, which keeps HasAllParts and HasTransformParts false.
        /// </summary>
        private System.Nullable<wwboes> ToOffset(float[] vector)
        {
            if (vector == null)
            {
                return null;
            }
            return new wwboes(vector[wwbpct.dulxbi(0)], vector[wwbpct.dulxbi(1)], vector[wwbpct.dulxbi(2)]);
        }

        /// <summary>
        /// Copies the matrix row by row into the leading entries of the first three rows of a
        /// wwboeo and fills every other entry with a value from wwbpct.aybk.
        /// </summary>
        private System.Nullable<wwboeo> ToTransform(float[,] matrix)
        {
            if (matrix == null)
            {
                return null;
            }
            return new wwboeo(
                    matrix[wwbpct.dulxbi(0), wwbpct.dulxbi(0)],
                    matrix[wwbpct.dulxbi(0), wwbpct.dulxbi(1)],
                    matrix[wwbpct.dulxbi(0), wwbpct.dulxbi(2)],
                    wwbpct.aybk(12),
                    matrix[wwbpct.dulxbi(1), wwbpct.dulxbi(0)],
                    matrix[wwbpct.dulxbi(1), wwbpct.dulxbi(1)],
                    matrix[wwbpct.dulxbi(1), wwbpct.dulxbi(2)],
                    wwbpct.aybk(12),
                    matrix[wwbpct.dulxbi(2), wwbpct.dulxbi(0)],
                    matrix[wwbpct.dulxbi(2), wwbpct.dulxbi(1)],
                    matrix[wwbpct.dulxbi(2), wwbpct.dulxbi(2)],
                    wwbpct.aybk(12),
                    wwbpct.aybk(12),
                    wwbpct.aybk(12),
                    wwbpct.aybk(12),
                    wwbpct.aybk(15));
        }
    }
}
