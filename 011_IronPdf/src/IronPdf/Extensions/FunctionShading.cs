/*
 * Describes a shading built from component arrays plus an optional 3×3 matrix with a 3-element
 * offset and an optional function, and works out its input and output counts. The constructor
 * checks raw shapes and stores everything. It then picks one of four configurations from which
 * parts are present, checks lengths for that case, and fixes InputCount and OutputCount. Without
 * inputs it throws. Equality compares counts, matrix, offset, function and each array element by
 * element.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class FunctionShading : ggahvd, IEquatable<FunctionShading>
    {
        private readonly ggahvd[] inputs;
        private readonly ggahvd[] matrixOutputs;
        private readonly ggahvd[] functionOutputs;
        private readonly int inputCount;
        private readonly int outputCount;
        /// <summary>
        /// Null when no matrix was given; otherwise the 3×3 input widened to 4×4 by ToMatrix.
        /// </summary>
        private readonly ggajey? matrix;
        private readonly ggajfc? offset;
        private readonly ggahws function;

        public FunctionShading(ggahvd[] inputs, float[,] matrix, float[] offset, ggahvd[] matrixOutputs, ggahws function, ggahvd[] functionOutputs) : this(inputs, matrix, offset, matrixOutputs, function, functionOutputs, ggahus.None)
        {
        }

        public FunctionShading(ggahvd[] inputs, float[,] matrix, float[] offset, ggahvd[] matrixOutputs, ggahws function, ggahvd[] functionOutputs, ggahus options) : base(ggahuy.Shading, options)
        {
            ValidateMatrix(matrix, offset);
            ValidateComponents(functionOutputs, nameof(functionOutputs));
            ValidateComponents(inputs, nameof(inputs));
            ValidateComponents(matrixOutputs, nameof(matrixOutputs));
            // The fields are stored before the branch below because the Has* checks read them
            // through the properties. If the assignments came after the branch, every check would
            // be false and the constructor would always reach the throw.
            this.matrix = ToMatrix(matrix);
            this.offset = ToOffset(offset);
            this.functionOutputs = functionOutputs;
            this.inputs = inputs;
            this.matrixOutputs = matrixOutputs;
            this.function = function;
            // The combined case must be tested first, since a shading with both matrix and
            // function also satisfies HasMatrix and HasFunction.
            if (HasMatrixAndFunction())
            {
                ggahhd.ihmtlx(Inputs.Length == 3, $"{nameof(inputs)}.Length", "FunctionArray or (FunctionLength and Function) required if ShadingType of 3.");
                ggahhd.ihmtlx(MatrixOutputs.Length == 3, $"{nameof(matrixOutputs)}.Length", "1 domain value required with at Least 2 values (start and End).");
                ggahhd.ihmtlx(FunctionOutputs.Length, 1, 15, $"{nameof(functionOutputs)}.Length");
                // The input count is fixed at 3 and the output count follows the function outputs,
                // e.g. 4 function outputs give 3 in and 4 out. Both counts must match the
                // function's ebayan and ebayao.
                inputCount = 3;
                outputCount = functionOutputs.Length;
                ggahhd.ihmtlx(InputCount == function.ebayan, nameof(function), "Number of input functions must equal number of 'Decode' input parameters.");
                ggahhd.ihmtlx(OutputCount == function.ebayao, nameof(function), "Number of output functions must equal number of 'Decode' output parameters.");
            }
            else if (HasMatrix())
            {
                ggahhd.ihmtlx(Inputs.Length == 3, $"{nameof(inputs)}.Length", "FunctionArray or (FunctionLength and Function) required if ShadingType of 3.");
                ggahhd.ihmtlx(MatrixOutputs.Length == 3, $"{nameof(matrixOutputs)}.Length", "1 domain value required with at Least 2 values (start and End).");
                outputCount = inputCount = 3;
            }
            else if (HasFunction())
            {
                ggahhd.ihmtlx(FunctionOutputs.Length, 1, 15, $"{nameof(functionOutputs)}.Length");
                inputCount = inputs.Length;
                outputCount = functionOutputs.Length;
                ggahhd.ihmtlx(InputCount == function.ebayan, nameof(function), "Number of input functions must equal number of 'Decode' input parameters.");
                ggahhd.ihmtlx(OutputCount == function.ebayao, nameof(function), "Number of output functions must equal number of 'Decode' output parameters.");
                ggahhd.ihmtlx(Inputs.Length, 1, 15, $"{nameof(inputs)}.Length");
            }
            else if (HasInputs())
            {
                // With inputs only, both counts equal the inputs length, e.g. 2 inputs give 2 in
                // and 2 out.
                outputCount = inputCount = Inputs.Length;
            }
            else
            {
                throw new ArgumentException("Cannot specify 'Function'");
            }
        }

        public int InputCount => inputCount;

        public int OutputCount => outputCount;

        public ggajey? Matrix => matrix;

        public ggajfc? Offset => offset;

        public ggahws Function => function;

        public ggahvd[] Inputs => inputs;

        public ggahvd[] MatrixOutputs => matrixOutputs;

        public ggahvd[] FunctionOutputs => functionOutputs;

        public override bool Equals(ggahvd other) => other is FunctionShading shading ? Equals(shading) : false;

        public bool Equals(FunctionShading other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            if (!base.Equals(other)) return false;
            if (InputCount != other.InputCount) return false;
            if (OutputCount != other.OutputCount) return false;
            // Comparing the nullable values treats two missing matrices (or offsets) as equal, and
            // a missing one as unequal to a present one.
            if (!Matrix.Equals(other.Matrix)) return false;
            if (!Offset.Equals(other.Offset)) return false;
            if (!object.Equals(Function, other.Function)) return false;
            if (!ComponentsEqual(Inputs, other.Inputs)) return false;
            if (!ComponentsEqual(MatrixOutputs, other.MatrixOutputs)) return false;
            return ComponentsEqual(FunctionOutputs, other.FunctionOutputs);
        }

        public override bool Equals(object obj) => obj is FunctionShading shading ? Equals(shading) : false;

        private bool ComponentsEqual(ggahvd[] first, ggahvd[] second)
        {
            bool firstIsNull = first == null;
            bool secondIsNull = second == null;
            // Two null arrays are equal and one null is not. Otherwise elements are compared
            // pairwise in order with their own Equals, so lengths and order must match.
            return firstIsNull && secondIsNull ? true : !firstIsNull && !secondIsNull ? first.SequenceEqual(second) : false;
        }

        private bool HasMatrixAndFunction()
        {
            return Inputs != null && Matrix.HasValue && Offset.HasValue && MatrixOutputs != null && Function != null && FunctionOutputs != null;
        }

        private bool HasMatrix()
        {
            return Inputs != null && Matrix.HasValue && Offset.HasValue && MatrixOutputs != null;
        }

        private bool HasFunction()
        {
            return Inputs != null && Function != null && FunctionOutputs != null;
        }

        private bool HasInputs() => Inputs != null;

        private void ValidateComponents(ggahvd[] components, string paramName)
        {
            if (components != null)
            {
                // Null arrays are skipped. The check is triggered when Any finds an element that
                // is neither a ggahwb nor a ggahvp, so an empty array passes.
                ggahhd.ihmtly(components.Any((ggahvd component) => !(component is ggahwb || component is ggahvp)), paramName, $"{paramName} must contain 'Function' or 'FunctionArray'.");
            }
        }

        private void ValidateMatrix(float[,] matrix, float[] offset)
        {
            if (offset != null)
            {
                ggahhd.ihmtlx(offset.Length == 3, $"{nameof(offset)}.Length", $"{nameof(offset)} must have a length of 3.");
            }
            if (matrix != null)
            {
                ggahhd.ihmtlx(matrix.GetLength(0) == 3 && matrix.GetLength(1) == 3, $"{nameof(matrix)}.GetLength", $"{nameof(matrix)} must be of size 3, 3.");
            }
        }

        private ggajfc? ToOffset(float[] values) => values == null ? (ggajfc?)null : new ggajfc(values[0], values[1], values[2]);

        /// <summary>
        /// Copies the rows in order and pads to 4×4 with a zero fourth column and an identity last
        /// row, so [[a,b,c],[d,e,f],[g,h,i]] becomes a,b,c,0, d,e,f,0, g,h,i,0, 0,0,0,1.
        /// </summary>
        private ggajey? ToMatrix(float[,] values) => values == null ? (ggajey?)null : new ggajey(values[0, 0], values[0, 1], values[0, 2], 0f, values[1, 0], values[1, 1], values[1, 2], 0f, values[2, 0], values[2, 1], values[2, 2], 0f, 0f, 0f, 0f, 1f);
    }
}
