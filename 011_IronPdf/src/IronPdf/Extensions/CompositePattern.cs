/*
 * Builds an immutable composite value from up to six inputs: item, source and target arrays, an
 * optional 3x3 matrix, an optional three-element offset and a dimensions object. The constructor
 * validates the raw arrays, stores them, and then picks the first matching case: all parts,
 * transform, region, or items only. That case sets TargetCount and ItemCount and checks them
 * against the inputs. Equality and hashing cover the same fields, so two instances built from
 * equal inputs compare and hash alike.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class CompositePattern : oqlioo, IEquatable<CompositePattern>
    {
        /// <summary>
        /// Set only by the constructor's case analysis. In the all-parts and region cases it is the
        /// targets length, in the transform case it is 3, and in the items-only case it is the
        /// items length.
        /// </summary>
        public int TargetCount => _targetCount;
        private readonly int _targetCount;

        public int ItemCount => _itemCount;
        private readonly int _itemCount;

        /// <summary>
        /// Null when no matrix array was given; otherwise it is the 3x3 input widened by ToMatrix.
        /// </summary>
        public oqljyg? Matrix => _matrix;
        private readonly oqljyg? _matrix;

        public oqljyk? Offset => _offset;
        private readonly oqljyk? _offset;

        public oqliqd Dimensions => _dimensions;
        private readonly oqliqd _dimensions;

        public oqlioo[] Items => _items;
        private readonly oqlioo[] _items;

        public oqlioo[] Sources => _sources;
        private readonly oqlioo[] _sources;

        public oqlioo[] Targets => _targets;
        private readonly oqlioo[] _targets;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositePattern"/> class.
        /// </summary>
        public CompositePattern(oqlioo[] items, float[,] matrix, float[] offset, oqlioo[] sources, oqliqd dimensions, oqlioo[] targets) : this(items, matrix, offset, sources, dimensions, targets, default) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositePattern"/> class.
        /// </summary>
        public CompositePattern(oqlioo[] items, float[,] matrix, float[] offset, oqlioo[] sources, oqliqd dimensions, oqlioo[] targets, oqliod flags) : base(oqlioj.CompositePattern, flags)
        {
            // Validation runs on the raw arguments before anything is stored, so ToMatrix and
            // ToOffset can index three rows, columns or elements without bounds checks of their
            // own.
            this.ValidateMatrix(matrix, offset);
            this.ValidateItems(targets, nameof(targets));
            this.ValidateItems(items, nameof(items));
            this.ValidateItems(sources, nameof(sources));

            (_sources, _targets, _dimensions, _matrix, _offset, _items) =
                (sources, targets, dimensions, this.ToMatrix(matrix), this.ToOffset(offset), items);

            // Order matters. HasTransform is a subset of HasAllParts, so testing it first would
            // route full inputs into the weaker case and skip the target and dimension checks.
            if (this.HasAllParts())
            {
                oqliao.qmysmr(Items.Length == 3, "A pattern must have 3 elements to be representative of color.", nameof(Items));
                oqliao.qmysmr(Sources.Length == 3, "Pdf matrix representation is a 3x3 object.", nameof(Sources));
                // Passes the bounds 1 and 44 for the targets length.
                oqliao.qmysmr(Targets.Length, 1, 44, nameof(Targets));

                (_targetCount, _itemCount) = (targets.Length, 3);

                oqliao.qmysmr(TargetCount == dimensions.gmpdko, "The base components configuration has to be equal to the pattern's viewable displayable region.", nameof(TargetCount));
                oqliao.qmysmr(ItemCount == dimensions.gmpdkp, "The base components configuration has to be equal to the pattern's viewable displayable region.", nameof(ItemCount));
                return;
            }

            if (this.HasTransform())
            {
                oqliao.qmysmr(Items.Length == 3, "A pattern must have 3 elements to be representative of color.", nameof(Items));
                oqliao.qmysmr(Sources.Length == 3, "Pdf matrix representation is a 3x3 object.", nameof(Sources));

                (_itemCount, _targetCount) = (3, 3);
                return;
            }

            if (this.HasRegion())
            {
                oqliao.qmysmr(Targets.Length, 1, 44, nameof(Targets));
                oqliao.qmysmr(Items.Length, 1, 44, nameof(Items));

                (_itemCount, _targetCount) = (items.Length, targets.Length);

                oqliao.qmysmr(TargetCount == dimensions.gmpdko, "The base components configuration has to be equal to the pattern's viewable displayable region.", nameof(TargetCount));
                oqliao.qmysmr(ItemCount == dimensions.gmpdkp, "The base components configuration has to be equal to the pattern's viewable displayable region.", nameof(ItemCount));
                return;
            }

            // Reached when items exist but no fuller case matched, for example when the matrix is
            // given without an offset.
            if (this.HasItems())
            {
                (_itemCount, _targetCount) = (Items.Length, Items.Length);
                return;
            }

            // Null items fail every case and end here.
            throw new ArgumentException("The given combination of arguments is not supported.");
        }

        /// <summary>
        /// A non-CompositePattern argument yields false.
        /// </summary>
        public override bool Equals(oqlioo other) => other is CompositePattern obj ? Equals(obj) : default;

        /// <inheritdoc/>
        public bool Equals(CompositePattern other) => this switch
        {
            _ when other is null => default,
            _ when ReferenceEquals(this, other) => true,
            _ when !base.Equals(other) => default,
            _ when TargetCount != other.TargetCount => default,
            _ when ItemCount != other.ItemCount => default,
            _ when !Matrix.Equals(other.Matrix) => default,
            _ when !Offset.Equals(other.Offset) => default,
            _ when !Dimensions.Equals(other.Dimensions) => default,
            _ when !ArraysEqual(Items, other.Items) => default,
            _ when !ArraysEqual(Sources, other.Sources) => default,
            _ => ArraysEqual(Targets, other.Targets),
        };

        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is CompositePattern other ? Equals(other) : default;

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Mixes in the same fields that Equals compares, so equal instances get equal hashes.
            var hashCode = default(oqlial);
            hashCode.Add(uykjcl);
            hashCode.Add(TargetCount);
            hashCode.Add(ItemCount);
            hashCode.Add(Matrix);
            hashCode.Add(Offset);
            hashCode.Add(Dimensions);
            // Null arrays add nothing, matching ArraysEqual, which treats two nulls as equal.
            foreach (var item in Items ?? Array.Empty<oqlioo>()) hashCode.Add(item);
            foreach (var item in Sources ?? Array.Empty<oqlioo>()) hashCode.Add(item);
            foreach (var item in Targets ?? Array.Empty<oqlioo>()) hashCode.Add(item);
            return hashCode.awfq();
        }

        /// <summary>
        /// Element order matters because SequenceEqual compares position by position. A null array
        /// equals only another null array.
        /// </summary>
        private static bool ArraysEqual(oqlioo[] left, oqlioo[] right)
        {
            if (left is null && right is null) return true;
            if (left is null || right is null) return default;
            return left.SequenceEqual(right);
        }

        private bool HasAllParts()
        {
            var (items, matrix, offset) = (Items, Matrix, Offset);
            return items != null && matrix.HasValue && offset.HasValue && Sources != null && Dimensions != null && Targets != null;
        }

        private bool HasTransform()
        {
            var (items, matrix, offset) = (Items, Matrix, Offset);
            return items != null && matrix.HasValue && offset.HasValue && Sources != null;
        }

        private bool HasRegion()
        {
            var (items, dimensions) = (Items, Dimensions);
            return items != null && dimensions != null && Targets != null;
        }

        private bool HasItems() => Items != null;

        private void ValidateItems(oqlioo[] items, string paramName)
        {
            if (items != null)
            {
                // The elements are tested against oqlipm and oqlipa; items is skipped entirely
                // when it is null.
                oqliao.qmysms(items.Any(item => !(item is oqlipm) && !(item is oqlipa)), "All elements have to be of type, PdfGlyphLeaf and PdfGlyphInternalNode.", paramName);
            }
        }

        private void ValidateMatrix(float[,] matrix, float[] offset)
        {
            if (offset != null)
            {
                // An offset is optional, but when present it must have exactly three elements,
                // because ToOffset reads indexes 0 to 2.
                oqliao.qmysmr(offset.Length == 3, "Undefined behavior, the length of the offset array must be exactly three elements to use the 1xn pdf matrix representation.", nameof(offset));
            }

            if (matrix is null)
            {
                return;
            }

            // Both dimensions must be 3, because ToMatrix reads every cell from [0,0] to [2,2].
            oqliao.qmysmr(matrix.GetLength(0) == 3 && matrix.GetLength(1) == 3, "Undefined behavior, if the matrix isn't equal to null, the value must be of type 3x3.", nameof(matrix));
        }

        private oqljyk? ToOffset(float[] values)
        {
            if (values is null)
            {
                return default;
            }

            var (x, y, z) = (values[0], values[1], values[2]);
            return new oqljyk(x, y, z);
        }

        /// <summary>
        /// Embeds the 3x3 input in a 4x4 layout, row by row. Each row gets a trailing 0, and a
        /// final row 0, 0, 0, 1 is added. For example, the identity input becomes the 4x4 identity.
        /// </summary>
        private oqljyg? ToMatrix(float[,] values)
        {
            if (values is null)
            {
                return default;
            }

            var (m11, m12, m13) = (values[0, 0], values[0, 1], values[0, 2]);
            var (m21, m22, m23) = (values[1, 0], values[1, 1], values[1, 2]);
            var (m31, m32, m33) = (values[2, 0], values[2, 1], values[2, 2]);
            return new oqljyg(m11, m12, m13, 0f, m21, m22, m23, 0f, m31, m32, m33, 0f, 0f, 0f, 0f, 1f);
        }
    }
}
