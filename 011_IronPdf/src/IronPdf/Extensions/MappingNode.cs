/*
 * Builds a node that maps input nodes to outputs through an optional matrix with its vector, an
 * optional lmbwaq function, or both, and records how many values go in and come out. The
 * constructor validates the raw float arrays and the three node arrays, then converts the float
 * arrays into lmbxiw and lmbxja values. It then picks one mode from the parts that are present and
 * sets InputCount and OutputCount for that mode. Equality compares the counts, the converted
 * matrix and vector, the function and the three node arrays element by element.
 */
namespace IronPdf.Extensions
{
    internal sealed class MappingNode : lmbvzb, System.IEquatable<MappingNode>
    {
        private readonly int inputCount;
        private readonly int outputCount;
        private readonly lmbxiw? matrix;
        private readonly lmbxja? vector;
        private readonly lmbwaq function;
        private readonly lmbvzb[] inputs;
        private readonly lmbvzb[] matrixOutputs;
        private readonly lmbvzb[] outputs;

        public MappingNode(lmbvzb[] inputs, float[,] matrix, float[] vector, lmbvzb[] matrixOutputs, lmbwaq function, lmbvzb[] outputs) : this(inputs, matrix, vector, matrixOutputs, function, outputs, (lmbvyq)lmbyhb.ykscjw(0))
        {
        }

        public MappingNode(lmbvzb[] inputs, float[,] matrix, float[] vector, lmbvzb[] matrixOutputs, lmbwaq function, lmbvzb[] outputs, lmbvyq flags) : base((lmbvyw)lmbyhb.ykscjw(2198), flags)
        {
            // ValidateDimensions must run before ToMatrix and ToVector, because those two index
            // the raw arrays directly and do no size checks of their own.
            ValidateDimensions(matrix, vector);
            ValidateElements(outputs, lmbyha.ykscjw(428913));
            ValidateElements(inputs, lmbyha.ykscjw(428920));
            ValidateElements(matrixOutputs, lmbyha.ykscjw(428927));
            this.matrix = ToMatrix(matrix);
            this.vector = ToVector(vector);
            // Fields are set before the mode checks because the Has* helpers and the assertions
            // below read them through the properties.
            this.outputs = outputs;
            this.inputs = inputs;
            this.matrixOutputs = matrixOutputs;
            this.function = function;

            // The mode tests overlap, so their order matters. A node with matrix, vector, matrix
            // outputs and function would also satisfy HasMatrixOnly and HasFunctionOnly, and
            // testing the fullest combination first keeps it from being treated as matrix-only.
            if (HasMatrixAndFunction())
            {
                lmbvlb.nydqyz(Inputs.Length == lmbyhb.ykscjw(18), lmbyha.ykscjw(428874), lmbyha.ykscjw(428867));
                lmbvlb.nydqyz(MatrixOutputs.Length == lmbyhb.ykscjw(18), lmbyha.ykscjw(428704), lmbyha.ykscjw(428729));
                // The output count is checked against the bounds lmbyhb.ykscjw(1) and
                // lmbyhb.ykscjw(46), while the input count is fixed at lmbyhb.ykscjw(18) rather
                // than taken from Inputs.
                lmbvlb.nydqyz<int>(Outputs.Length, lmbyhb.ykscjw(1), lmbyhb.ykscjw(46), lmbyha.ykscjw(428761));
                inputCount = lmbyhb.ykscjw(18);
                outputCount = outputs.Length;
                // The function must agree with the node: its ceukxt must equal InputCount and its
                // ceukxu must equal OutputCount.
                lmbvlb.nydqyz(InputCount == function.ceukxt, lmbyha.ykscjw(428694), lmbyha.ykscjw(428754));
                lmbvlb.nydqyz(OutputCount == function.ceukxu, lmbyha.ykscjw(428694), lmbyha.ykscjw(428779));
                return;
            }
            // A matrix without a complete function part lands here. Any Outputs are then ignored,
            // and both counts equal the fixed size lmbyhb.ykscjw(18).
            if (HasMatrixOnly())
            {
                lmbvlb.nydqyz(Inputs.Length == lmbyhb.ykscjw(18), lmbyha.ykscjw(428874), lmbyha.ykscjw(428867));
                lmbvlb.nydqyz(MatrixOutputs.Length == lmbyhb.ykscjw(18), lmbyha.ykscjw(428704), lmbyha.ykscjw(428729));
                int count = lmbyhb.ykscjw(18);
                outputCount = count;
                inputCount = count;
                return;
            }
            // This branch is also reached when a matrix is given without its vector or matrix
            // outputs. Both counts then come straight from the array lengths, and each is bounded
            // like the outputs above.
            if (HasFunctionOnly())
            {
                lmbvlb.nydqyz<int>(Outputs.Length, lmbyhb.ykscjw(1), lmbyhb.ykscjw(46), lmbyha.ykscjw(428761));
                lmbvlb.nydqyz<int>(Inputs.Length, lmbyhb.ykscjw(1), lmbyhb.ykscjw(46), lmbyha.ykscjw(428874));
                inputCount = inputs.Length;
                outputCount = outputs.Length;
                lmbvlb.nydqyz(InputCount == function.ceukxt, lmbyha.ykscjw(428694), lmbyha.ykscjw(428754));
                lmbvlb.nydqyz(OutputCount == function.ceukxu, lmbyha.ykscjw(428694), lmbyha.ykscjw(428779));
                return;
            }
            // Any other node with non-null Inputs passes values through unchanged, so OutputCount
            // equals InputCount; for example, three inputs give counts of 3 and 3.
            if (HasInputsOnly())
            {
                int count = Inputs.Length;
                outputCount = count;
                inputCount = count;
                return;
            }
            // Only a null Inputs array reaches this point, since HasInputsOnly accepts every
            // non-null one.
            throw new System.ArgumentException(lmbyha.ykscjw(428545));
        }

        public int InputCount => inputCount;

        public int OutputCount => outputCount;

        public lmbxiw? Matrix => matrix;

        public lmbxja? Vector => vector;

        public lmbwaq Function => function;

        public lmbvzb[] Inputs => inputs;

        public lmbvzb[] MatrixOutputs => matrixOutputs;

        public lmbvzb[] Outputs => outputs;

        public override bool Equals(lmbvzb other)
        {
            return other is MappingNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
        }

        /// <summary>
        /// Checks run from cheapest to costliest: null, same reference, base equality and the two
        /// counts, then the nullable matrix and vector, where two absent values compare equal. The
        /// function is compared through object.Equals so null functions are handled, and the three
        /// node arrays come last.
        /// </summary>
        public bool Equals(MappingNode other)
        {
            if (other is null)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            if (ReferenceEquals(this, other))
            {
                return lmbyhb.ykscjw(1) != 0;
            }
            if (!base.Equals(other) || InputCount != other.InputCount || OutputCount != other.OutputCount)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            if (!Matrix.Equals(other.Matrix) || !Vector.Equals(other.Vector) || !object.Equals(Function, other.Function))
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            if (!ArraysEqual(Inputs, other.Inputs) || !ArraysEqual(MatrixOutputs, other.MatrixOutputs))
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            return ArraysEqual(Outputs, other.Outputs);
        }

        public override bool Equals(object obj)
        {
            return obj is MappingNode node ? Equals(node) : lmbyhb.ykscjw(0) != 0;
        }

        /// <summary>
        /// Two null arrays count as equal and exactly one null as unequal. Otherwise SequenceEqual
        /// compares length and then each element in order with its default equality, so the same
        /// nodes in a different order differ.
        /// </summary>
        private bool ArraysEqual(lmbvzb[] first, lmbvzb[] second)
        {
            bool firstIsNull = first is null;
            bool secondIsNull = second is null;
            if (firstIsNull && secondIsNull)
            {
                return lmbyhb.ykscjw(1) != 0;
            }
            if (firstIsNull || secondIsNull)
            {
                return lmbyhb.ykscjw(0) != 0;
            }
            return System.Linq.Enumerable.SequenceEqual(first, second);
        }

        private bool HasMatrixAndFunction()
        {
            return Inputs != null && Matrix.HasValue && Vector.HasValue && MatrixOutputs != null && Function != null ? Outputs != null : lmbyhb.ykscjw(0) != 0;
        }

        private bool HasMatrixOnly()
        {
            return Inputs != null && Matrix.HasValue && Vector.HasValue ? MatrixOutputs != null : lmbyhb.ykscjw(0) != 0;
        }

        private bool HasFunctionOnly()
        {
            return Inputs != null && Function != null ? Outputs != null : lmbyhb.ykscjw(0) != 0;
        }

        private bool HasInputsOnly()
        {
            return Inputs != null;
        }

        /// <summary>
        /// Null arrays are skipped. For the others, lmbvlb.nydqza receives whether any element is
        /// not an lmbvzz and whose lmbvzn test gives the result written here; a null element
        /// matches neither type.
        /// </summary>
        private void ValidateElements(lmbvzb[] elements, string name)
        {
            if (elements != null)
            {
                lmbvlb.nydqza(System.Linq.Enumerable.Any(elements, (lmbvzb element) => !(element is lmbvzz) && (element is lmbvzn ? 1 : 0) == lmbyhb.ykscjw(0)), lmbyha.ykscjw(428669), lmbyha.ykscjw(428664));
            }
        }

        /// <summary>
        /// Either argument may be null, which means that part is absent. A given vector must have
        /// lmbyhb.ykscjw(18) entries, and a given matrix must have that many rows and that many
        /// columns.
        /// </summary>
        private void ValidateDimensions(float[,] matrix, float[] vector)
        {
            if (vector != null)
            {
                lmbvlb.nydqyz(vector.Length == lmbyhb.ykscjw(18), lmbyha.ykscjw(439692), lmbyha.ykscjw(439682));
            }
            if (matrix != null)
            {
                lmbvlb.nydqyz(matrix.GetLength(lmbyhb.ykscjw(0)) == lmbyhb.ykscjw(18) && matrix.GetLength(lmbyhb.ykscjw(1)) == lmbyhb.ykscjw(18), lmbyha.ykscjw(439777), lmbyha.ykscjw(439799));
            }
        }

        /// <summary>
        /// Reads the entries at indexes lmbyhb.ykscjw(0), lmbyhb.ykscjw(1) and lmbyhb.ykscjw(7)
        /// into an lmbxja; a null array yields no vector.
        /// </summary>
        private lmbxja? ToVector(float[] values)
        {
            if (values is null)
            {
                return null;
            }
            return new lmbxja(values[lmbyhb.ykscjw(0)], values[lmbyhb.ykscjw(1)], values[lmbyhb.ykscjw(7)]);
        }

        /// <summary>
        /// Copies the nine entries row by row into a sixteen-value lmbxiw. Each row is followed by
        /// lmbyhb.aybz(12), and the value ends with three lmbyhb.aybz(12) values and one
        /// lmbyhb.aybz(15).
        /// </summary>
        private lmbxiw? ToMatrix(float[,] values)
        {
            if (values is null)
            {
                return null;
            }
            return new lmbxiw(values[lmbyhb.ykscjw(0), lmbyhb.ykscjw(0)], values[lmbyhb.ykscjw(0), lmbyhb.ykscjw(1)],
                values[lmbyhb.ykscjw(0), lmbyhb.ykscjw(7)], lmbyhb.aybz(12), values[lmbyhb.ykscjw(1), lmbyhb.ykscjw(0)],
                values[lmbyhb.ykscjw(1), lmbyhb.ykscjw(1)], values[lmbyhb.ykscjw(1), lmbyhb.ykscjw(7)], lmbyhb.aybz(12),
                values[lmbyhb.ykscjw(7), lmbyhb.ykscjw(0)], values[lmbyhb.ykscjw(7), lmbyhb.ykscjw(1)],
                values[lmbyhb.ykscjw(7), lmbyhb.ykscjw(7)], lmbyhb.aybz(12), lmbyhb.aybz(12), lmbyhb.aybz(12), lmbyhb.aybz(12), lmbyhb.aybz(15));
        }
    }
}
