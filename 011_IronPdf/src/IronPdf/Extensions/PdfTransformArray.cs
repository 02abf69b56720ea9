/*
 * Builds an immutable PDF array object from three optional numeric PdfObject arrays, an optional
 * 3x3 float matrix, an optional three-element float vector and a ColorSpaceDef, and compares such
 * objects by value. The constructor first checks shapes and element types and stores every input.
 * It then tries four input combinations, from most to least complete. The first combination whose
 * inputs are present sets CurrentMatrix and WhiteBasePoint and runs its own length checks; if none
 * matches, an ArgumentException is thrown.
 */
using System;
using System.Linq;
namespace IronPdf.Extensions
{
    internal sealed class PdfTransformArray : PdfObject, IEquatable<PdfTransformArray>
    {
        /// <summary>
        /// Derived count set by whichever constructor branch matches: the length of
        /// transformationMatrixArray in the first and third branches, otherwise 3 or the length of
        /// value.
        /// </summary>
        private readonly int currentMatrix;
        /// <summary>
        /// Derived count: fixed at 3 in the first two branches, otherwise the length of value.
        /// </summary>
        private readonly int whiteBasePoint;
        private readonly AffineTransformationMatrix? colorSpaceValue;
        private readonly Vector3Float? transformationType;
        private readonly ColorSpaceDef transformationFloatArr;
        private readonly PdfObject[] transformationType1;
        private readonly PdfObject[] transformationType2;
        private readonly PdfObject[] transformationIntArray;
        /// <summary>
        /// Delegates with PdfObjectOptions.None, so callers get the same validation and branch
        /// selection as the full constructor.
        /// </summary>
        public PdfTransformArray(
            PdfObject[] value,
            float[,] transformationMatrix,
            float[] gamma,
            PdfObject[] colorSpaceArray,
            ColorSpaceDef colorSpaceDef,
            PdfObject[] transformationMatrixArray)
            : this(
                value,
                transformationMatrix,
                gamma,
                colorSpaceArray,
                colorSpaceDef,
                transformationMatrixArray,
                PdfObjectOptions.None)
        { }
        public PdfTransformArray(
            PdfObject[] value,
            float[,] transformationMatrix,
            float[] gamma,
            PdfObject[] colorSpaceArray,
            ColorSpaceDef colorSpaceDef,
            PdfObject[] transformationMatrixArray,
            PdfObjectOptions propInvalidHandler)
            : base(PdfObjectType.Array, propInvalidHandler)
        {
            // Shape checks must run before CreateMatrix and CreateVector, which index elements 0
            // to 2 directly and would otherwise fail with an index exception instead of a
            // validation error.
            GetTMValues(transformationMatrix, gamma);
            // Each array that is not null may hold only PdfInteger or PdfReal elements; null
            // arrays pass here and are judged later by the branch predicates.
            ValidateElements(value, StringPool.Get(428163));
            ValidateElements(colorSpaceArray, StringPool.Get(428170));
            ValidateElements(transformationMatrixArray, StringPool.Get(428209));
            // All fields are assigned before any branch is chosen, because the predicates and
            // checks below read them through the properties.
            colorSpaceValue = CreateMatrix(transformationMatrix);
            transformationType = CreateVector(gamma);
            transformationFloatArr = colorSpaceDef;
            transformationType1 = value;
            transformationType2 = colorSpaceArray;
            transformationIntArray = transformationMatrixArray;
            // First branch: all six inputs are present; value and colorSpaceArray must each have
            // exactly three elements.
            if (GetTMValues())
            {
                PdfValidation.ThrowIfInvalid(TransformationType1.Length == 3, StringPool.Get(428188), StringPool.Get(428181));
                PdfValidation.ThrowIfInvalid(TransformationType2.Length == 3, StringPool.Get(428274), StringPool.Get(428235));
                PdfValidation.ThrowIfInvalid<int>(TransformationIntArray.Length, 1, ConstantPool.Get(46), StringPool.Get(428139));
                // For example, a four-element transformationMatrixArray gives CurrentMatrix 4, so
                // colorSpaceDef.InputComponents must be 4 and OutputComponents must be 3.
                currentMatrix = transformationMatrixArray.Length;
                whiteBasePoint = 3;
                PdfValidation.ThrowIfInvalid(CurrentMatrix == colorSpaceDef.InputComponents, StringPool.Get(428072), StringPool.Get(428132));
                PdfValidation.ThrowIfInvalid(WhiteBasePoint == colorSpaceDef.OutputComponents, StringPool.Get(428072), StringPool.Get(428093));
                return;
            }
            // Reached when the matrix, vector, value and colorSpaceArray are present but
            // colorSpaceDef or transformationMatrixArray is null; both counts are fixed at 3.
            if (GetCsValues())
            {
                PdfValidation.ThrowIfInvalid(TransformationType1.Length == 3, StringPool.Get(428188), StringPool.Get(428181));
                PdfValidation.ThrowIfInvalid(TransformationType2.Length == 3, StringPool.Get(428274), StringPool.Get(428235));
                whiteBasePoint = currentMatrix = 3;
                return;
            }
            // Reached without the matrix, vector or colorSpaceArray, but with value, colorSpaceDef
            // and transformationMatrixArray; both counts come from array lengths and must match
            // colorSpaceDef.
            if (GetTmAndCsValues())
            {
                PdfValidation.ThrowIfInvalid<int>(TransformationIntArray.Length, 1, ConstantPool.Get(46), StringPool.Get(428139));
                PdfValidation.ThrowIfInvalid<int>(TransformationType1.Length, 1, ConstantPool.Get(46), StringPool.Get(428188));
                currentMatrix = transformationMatrixArray.Length;
                // For example, six value elements and two matrix-array elements need
                // OutputComponents 6 and InputComponents 2.
                whiteBasePoint = value.Length;
                PdfValidation.ThrowIfInvalid(CurrentMatrix == colorSpaceDef.InputComponents, StringPool.Get(428072), StringPool.Get(428132));
                PdfValidation.ThrowIfInvalid(WhiteBasePoint == colorSpaceDef.OutputComponents, StringPool.Get(428072), StringPool.Get(428093));
                return;
            }
            // Last fallback: only value is required. A five-element value gives 5 for both counts.
            if (GetValueOnlyValues())
            {
                whiteBasePoint = currentMatrix = TransformationType1.Length;
                return;
            }
            // Reached only when value is null, since every branch requires it.
            throw new ArgumentException(StringPool.Get(428115));
        }

        public int CurrentMatrix
        {
            get { return currentMatrix; }
        }

        public int WhiteBasePoint
        {
            get { return whiteBasePoint; }
        }

        public AffineTransformationMatrix? ColorSpaceValue
        {
            get { return colorSpaceValue; }
        }

        public Vector3Float? TransformationType
        {
            get { return transformationType; }
        }

        public ColorSpaceDef TransformationFloatArr
        {
            get { return transformationFloatArr; }
        }

        public PdfObject[] TransformationType1
        {
            get { return transformationType1; }
        }

        public PdfObject[] TransformationType2
        {
            get { return transformationType2; }
        }

        public PdfObject[] TransformationIntArray
        {
            get { return transformationIntArray; }
        }

        public override bool Equals(PdfObject other)
        {
            return other is PdfTransformArray otherArray && Equals(otherArray);
        }

        /// <summary>
        /// Short-circuits on reference identity. Otherwise it requires equal base state, counts,
        /// optional matrix and vector, colorSpaceDef, and element-wise equal arrays.
        /// </summary>
        public bool Equals(PdfTransformArray other)
        {
            return other != null &&
                   (ReferenceEquals(this, other) ||
                    (base.Equals(other) &&
                     CurrentMatrix == other.CurrentMatrix &&
                     WhiteBasePoint == other.WhiteBasePoint &&
                     Equals(TransformationType, other.TransformationType) &&
                     Equals(ColorSpaceValue, other.ColorSpaceValue) &&
                     Equals(TransformationFloatArr, other.TransformationFloatArr) &&
                     ArraysEqual(TransformationType1, other.TransformationType1) &&
                     ArraysEqual(TransformationType2, other.TransformationType2) &&
                     ArraysEqual(TransformationIntArray, other.TransformationIntArray)));
        }

        public override bool Equals(object obj)
        {
            return obj is PdfTransformArray otherArray && Equals(otherArray);
        }
        /// <summary>
        /// Two null arrays count as equal and one null as unequal. Otherwise SequenceEqual compares
        /// lengths and each element by its own Equals, in order.
        /// </summary>
        private static bool ArraysEqual(PdfObject[] first, PdfObject[] second)
        {
            if (first == null && second == null)
            {
                return true;
            }
            if (first == null || second == null)
            {
                return false;
            }

            return first.SequenceEqual(second);
        }

        /// <summary>
        /// The branch predicates go from strictest to loosest, and each later one accepts inputs
        /// that an earlier one also accepts. Their order in the constructor therefore decides which
        /// branch wins.
        /// </summary>
        private bool GetTMValues()
        {
            return TransformationType1 != null &&
                   ColorSpaceValue.HasValue &&
                   TransformationType.HasValue &&
                   TransformationType2 != null &&
                   TransformationFloatArr != null &&
                   TransformationIntArray != null;
        }

        private bool GetCsValues()
        {
            return TransformationType1 != null &&
                   ColorSpaceValue.HasValue &&
                   TransformationType.HasValue &&
                   TransformationType2 != null;
        }

        private bool GetTmAndCsValues()
        {
            return TransformationType1 != null &&
                   TransformationFloatArr != null &&
                   TransformationIntArray != null;
        }

        private bool GetValueOnlyValues()
        {
            return TransformationType1 != null;
        }

        /// <summary>
        /// A null gamma or null matrix is allowed; when present, gamma needs exactly three entries
        /// and the matrix exactly three rows and three columns.
        /// </summary>
        private void GetTMValues(float[,] transformationMatrix, float[] gamma)
        {
            if (gamma != null)
            {
                PdfValidation.ThrowIfInvalid(gamma.Length == 3, StringPool.Get(429022), StringPool.Get(429012));
            }

            if (transformationMatrix == null)
            {
                return;
            }

            PdfValidation.ThrowIfInvalid(
                transformationMatrix.GetLength(0) == 3 && transformationMatrix.GetLength(1) == 3,
                StringPool.Get(428851),
                StringPool.Get(428809));
        }
        /// <summary>
        /// Embeds the 3x3 matrix row by row into a 4x4 one, adding a zero fourth column and a last
        /// row of 0, 0, 0, 1. A 3x3 identity therefore becomes the 4x4 identity.
        /// </summary>
        private AffineTransformationMatrix? CreateMatrix(
                     float[,] float3x3)
        {
            if (float3x3 == null)
            {
                return null;
            }

            return new AffineTransformationMatrix(
                float3x3[0, 0],
                float3x3[0, 1],
                float3x3[0, 2],
                0f,
                float3x3[1, 0],
                float3x3[1, 1],
                float3x3[1, 2],
                0f,
                float3x3[2, 0],
                float3x3[2, 1],
                float3x3[2, 2],
                0f,
                0f,
                0f,
                0f,
                1f);
        }
        /// <summary>
        /// Throws if any element is neither PdfInteger nor PdfReal; an empty array passes.
        /// </summary>
        private void ValidateElements(PdfObject[] value, string propName)
        {
            if (value != null)
            {
                PdfValidation.ThrowIf(value.Any(x => !(x is PdfInteger) && !(x is PdfReal)), StringPool.Get(428943), StringPool.Get(428938));
            }
        }
        /// <summary>
        /// Relies on the earlier length check in GetTMValues, so float3 always has three entries
        /// here.
        /// </summary>
        private Vector3Float? CreateVector(float[] float3)
        {
            if (float3 == null)
            {
                return null;
            }
            return new Vector3Float(float3[0], float3[1], float3[2]);
        }
    }
}
