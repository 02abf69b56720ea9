/*
 * Defines three sealed immutable operation types derived from esywdg, each passing its own kind
 * code and options to the base constructor and offering value equality. esywdz accepts up to three
 * operation arrays, an optional matrix and vector, and a descriptor. Its constructor checks and
 * stores them, then picks a form from which of them are present and sets two counts from that
 * form. esywea holds a mode, point, source, scale and layout. esyweb wraps an array of esywex
 * items.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class esywdz : esywdg, IEquatable<esywdz>
    {
        private readonly int _firstCount;
        private readonly int _secondCount;
        private readonly esyxmy? _matrix;
        private readonly esyxnc? _vector;
        private readonly esywev _descriptor;
        /// <summary>
        /// May be null; whether this array is present decides which form the constructor picks, and
        /// the last fallback form needs only this one.
        /// </summary>
        private readonly esywdg[] _firstOperations;
        private readonly esywdg[] _secondOperations;
        private readonly esywdg[] _thirdOperations;

        /// <summary>
        /// Forwards to the full constructor with the options value built from vnctql(0).
        /// </summary>
        public esywdz(esywdg[] firstOperations, float[,] matrix, float[] vector, esywdg[] secondOperations,
            esywev descriptor, esywdg[] thirdOperations)
            : this(firstOperations, matrix, vector, secondOperations, descriptor, thirdOperations,
                (esywcv)esyylg.vnctql(0))
        {
        }

        public esywdz(esywdg[] firstOperations, float[,] matrix, float[] vector, esywdg[] secondOperations,
            esywev descriptor, esywdg[] thirdOperations,
            esywcv options
        ) : base((esywdb)esyylg.vnctql(5222), options)
        {
            // Runs before any field is set, so bad sizes or a disallowed operation element throw
            // before the object is built.
            ValidateDimensions(matrix, vector);
            ValidateOperations(thirdOperations, esyylf.vnctqi(645347));
            ValidateOperations(firstOperations, esyylf.vnctqi(645265));
            ValidateOperations(secondOperations, esyylf.vnctqi(645354));
            // A null matrix or vector leaves these nullable fields empty, and the form checks
            // below then read that as absent.
            _matrix = CreateMatrix(matrix);
            _vector = CreateVector(vector);
            _thirdOperations = thirdOperations;
            _firstOperations = firstOperations;
            _secondOperations = secondOperations;
            _descriptor = descriptor;

            int count;

            // The forms are tried from most to fewest present members, and the first match wins.
            // IsComplete must come first because its condition also satisfies IsMatrixForm and
            // IsDescriptorForm. With all members present, both the array-length checks and the
            // descriptor checks run.
            if (IsComplete())
            {
                esyvpg.xlishx(cxhlmd.Length == esyylg.vnctql(5), esyylf.vnctqi(645272),
                    esyylf.vnctqi(645255));
                esyvpg.xlishx(cxhlme.Length == esyylg.vnctql(5), esyylf.vnctqi(645289),
                    esyylf.vnctqi(645200));
                esyvpg.xlishw<int>(cxhlmf.Length, esyylg.vnctql(2), esyylg.vnctql(42),
                    esyylf.vnctqi(645282));
                // The counts are assigned before the descriptor comparisons below, because those
                // comparisons read them through cxhlly and cxhllz.
                _firstCount = esyylg.vnctql(5);
                _secondCount = thirdOperations.Length;
                esyvpg.xlishx(cxhlly == descriptor.ooxwnw, esyylf.vnctqi(645235),
                    esyylf.vnctqi(645222));
                esyvpg.xlishx(cxhllz == descriptor.ooxwnx, esyylf.vnctqi(645235),
                    esyylf.vnctqi(645175));
                return;
            }

            // Reached only when the descriptor or the third array is null, so neither is checked
            // here, and both counts take the same constant.
            if (IsMatrixForm())
            {
                esyvpg.xlishx(cxhlmd.Length == esyylg.vnctql(5), esyylf.vnctqi(645272),
                    esyylf.vnctqi(645255));
                esyvpg.xlishx(cxhlme.Length == esyylg.vnctql(5), esyylf.vnctqi(645289),
                    esyylf.vnctqi(645200));
                _secondCount = count = esyylg.vnctql(5);
                _firstCount = count;
                return;
            }

            // Reached only when the matrix, the vector or the second array is missing. The first
            // count follows the first array's length and the second follows the third array's
            // length, and both must then agree with the descriptor.
            if (IsDescriptorForm())
            {
                esyvpg.xlishw<int>(cxhlmf.Length, esyylg.vnctql(2), esyylg.vnctql(42),
                    esyylf.vnctqi(645282));
                esyvpg.xlishw<int>(cxhlmd.Length, esyylg.vnctql(2), esyylg.vnctql(42),
                    esyylf.vnctqi(645272));
                _firstCount = firstOperations.Length;
                _secondCount = thirdOperations.Length;
                esyvpg.xlishx(cxhlly == descriptor.ooxwnw, esyylf.vnctqi(645235),
                    esyylf.vnctqi(645222));
                esyvpg.xlishx(cxhllz == descriptor.ooxwnx, esyylf.vnctqi(645235),
                    esyylf.vnctqi(645175));
                return;
            }

            // Last fallback: only the first array is required, and both counts equal its length.
            if (HasFirstOperations())
            {
                _secondCount = count = cxhlmd.Length;
                _firstCount = count;
                return;
            }

            // Thrown when the first operation array is null, since every form needs it.
            throw new ArgumentException(esyylf.vnctqi(645569));
        }

        public int cxhlly => _firstCount;

        public int cxhllz => _secondCount;

        public esyxmy? cxhlma => _matrix;

        public esyxnc? cxhlmb => _vector;

        public esywev cxhlmc => _descriptor;

        public esywdg[] cxhlmd => _firstOperations;

        public esywdg[] cxhlme => _secondOperations;

        public esywdg[] cxhlmf => _thirdOperations;

        public override bool Equals(esywdg other) =>
            (other as esywdz) is esywdz operation && Equals(operation);

        /// <summary>
        /// Compares the base part, then both counts, the nullable matrix and vector, the descriptor
        /// and all three arrays, stopping at the first mismatch.
        /// </summary>
        public bool Equals(esywdz other)
        {
            if (other is null)
                return esyylg.vnctql(0) is not 0;
            if (ReferenceEquals(this, other))
                return esyylg.vnctql(2) is not 0;
            // Nullable.Equals does not throw when the value is absent, so two empty matrices or
            // vectors compare equal.
            if (base.Equals(other))
                if (cxhlly == other.cxhlly)
                    if (cxhllz == other.cxhllz)
                        if (cxhlma.Equals(other.cxhlma))
                            if (cxhlmb.Equals(other.cxhlmb))
                                if (cxhlmc is null ? other.cxhlmc is null : cxhlmc.Equals(other.cxhlmc))
                                    if (ArraysEqual(cxhlmd, other.cxhlmd))
                                        if (ArraysEqual(cxhlme, other.cxhlme))
                                            return ArraysEqual(cxhlmf, other.cxhlmf);

            return esyylg.vnctql(0) is not 0;
        }

        public override bool Equals(object? obj) =>
            (obj as esywdz) is esywdz operation && Equals(operation);

        /// <summary>
        /// Two null arrays are equal and exactly one null is unequal. Otherwise elements are
        /// compared in order with SequenceEqual, which calls each element's Equals.
        /// </summary>
        private bool ArraysEqual(esywdg[]? left, esywdg[]? right)
        {
            var leftIsNull = left is null;
            var rightIsNull = right is null;

            if (leftIsNull & rightIsNull) return esyylg.vnctql(2) is not 0;

            if (rightIsNull || leftIsNull) return esyylg.vnctql(0) is not 0;

            return left.SequenceEqual(right);
        }

        /// <summary>
        /// Needs every member except the second-count inputs to be present: the first and second
        /// arrays, the matrix, the vector, the descriptor and the third array.
        /// </summary>
        private bool IsComplete() =>
            cxhlmd is not null && cxhlma.HasValue && cxhlmb.HasValue && cxhlme is not null &&
            cxhlmc is not null && cxhlmf is not null;

        private bool IsMatrixForm() =>
            cxhlmd is not null && cxhlma.HasValue && cxhlmb.HasValue && cxhlme is not null;

        private bool IsDescriptorForm() =>
            cxhlmd is not null && cxhlmc is not null && cxhlmf is not null;

        private bool HasFirstOperations() => cxhlmd is not null;

        /// <summary>
        /// A null array is skipped. Otherwise the predicate gives every esywee element a fixed
        /// result and judges other elements by whether they are esywds. Its Any result goes to
        /// xlishy together with the message and the name.
        /// </summary>
        private void ValidateOperations(esywdg[]? operations, string name)
        {
            if (operations is not null)
            {
                esyvpg.xlishy(
                    operations.Any(operation => operation is esywee
                        ? esyylg.vnctql(0) is not 0
                        : (operation is esywds ? 1 : 0) == esyylg.vnctql(0)),
                    esyylf.vnctqi(645613), esyylf.vnctqi(645610));
            }
        }

        /// <summary>
        /// Either argument may be null and is then not checked. The vector's length and both of the
        /// matrix's dimensions are compared against the same constant.
        /// </summary>
        private void ValidateDimensions(float[,]? matrix, float[]? vector)
        {
            if (vector is not null)
            {
                var hasLength = vector.Length == esyylg.vnctql(5);
                var message = esyylf.vnctqi(645470);
                var name = esyylf.vnctqi(645440);
                esyvpg.xlishx(hasLength, message, name);
            }

            if (matrix is not null)
            {
                // GetLength is read on two different dimension indices. The result is 1 only when
                // both lengths match the constant.
                var isSquare = matrix.GetLength(esyylg.vnctql(0)) == esyylg.vnctql(5)
                    ? (matrix.GetLength(esyylg.vnctql(2)) == esyylg.vnctql(5) ? 1 : 0)
                    : esyylg.vnctql(0);
                esyvpg.xlishx(isSquare != 0, esyylf.vnctqi(645473), esyylf.vnctqi(645483));
            }
        }

        /// <summary>
        /// Reads three elements of the array at fixed indices. ValidateDimensions has already
        /// checked the array's length.
        /// </summary>
        private esyxnc? CreateVector(float[]? values)
        {
            if (values is null)
                return default;

            return new esyxnc(values[esyylg.vnctql(0)], values[esyylg.vnctql(2)], values[esyylg.vnctql(4)]);
        }

        /// <summary>
        /// Builds an esyxmy from sixteen arguments. Nine come from three rows by three columns of
        /// the array, at the same fixed indices CreateVector uses, and the other seven are
        /// constants from vnctqn.
        /// </summary>
        private esyxmy? CreateMatrix(float[,]? values)
        {
            if (values is null)
                return default;

            return new esyxmy(values[esyylg.vnctql(0), esyylg.vnctql(0)],
                values[esyylg.vnctql(0), esyylg.vnctql(2)],
                values[esyylg.vnctql(0), esyylg.vnctql(4)],
                esyylg.vnctqn(1),
                values[esyylg.vnctql(2), esyylg.vnctql(0)],
                values[esyylg.vnctql(2), esyylg.vnctql(2)],
                values[esyylg.vnctql(2), esyylg.vnctql(4)],
                esyylg.vnctqn(1),
                values[esyylg.vnctql(4), esyylg.vnctql(0)],
                values[esyylg.vnctql(4), esyylg.vnctql(2)],
                values[esyylg.vnctql(4), esyylg.vnctql(4)], esyylg.vnctqn(1), esyylg.vnctqn(1),
                esyylg.vnctqn(1),
                esyylg.vnctqn(1), esyylg.vnctqn(16));
        }
    }

    internal sealed class esywea : esywdg, IEquatable<esywea>
    {
        private readonly esywda _mode;
        private readonly esyxnc _point;
        private readonly esywcp _source;
        private readonly float _scale;
        private readonly esywcz _layout;

        /// <summary>
        /// Forwards to the full constructor with the options value built from vnctql(0).
        /// </summary>
        public esywea(esywda mode, esyxnc point, esywcp source, float scale, esywcz layout)
            : this(mode, point, source, scale, layout, (esywcv)esyylg.vnctql(0))
        {
        }

        public esywea(esywda mode, esyxnc point, esywcp source, float scale, esywcz layout, esywcv options
        ) : base((esywdb)esyylg.vnctql(5224), options)
        {
            _mode = mode;
            _point = point;
            _source = source;
            _scale = scale;
            _layout = layout;
        }

        public esywda iictwi => _mode;

        public esyxnc iictwj => _point;

        public esywcp iictwk => _source;

        public float iictwl => _scale;

        public esywcz iictwm => _layout;

        public override bool Equals(esywdg other) =>
            (other as esywea) is esywea block && Equals(block);

        /// <summary>
        /// Compares the base part, then the mode, point, source, scale and layout in order.
        /// float.Equals treats two NaN scales as equal, unlike ==.
        /// </summary>
        public bool Equals(esywea other)
        {
            if (other is null)
                return esyylg.vnctql(0) is not 0;
            if (ReferenceEquals(this, other))
                return esyylg.vnctql(2) is not 0;
            if (base.Equals(other))
                if (iictwi == other.iictwi)
                    if (iictwj.Equals(other.iictwj))
                        if (iictwk == other.iictwk)
                            if (iictwl.Equals(other.iictwl))
                                return iictwm == other.iictwm;

            return esyylg.vnctql(0) is not 0;
        }

        public override bool Equals(object? obj) =>
            (obj as esywea) is esywea block && Equals(block);

        /// <summary>
        /// Combines the base member xmwxne with all five values, so objects that Equals finds equal
        /// give the same hash.
        /// </summary>
        public override int GetHashCode() =>
            esyvpd.llrsco(xmwxne, iictwi, iictwj, iictwk, iictwl, iictwm);
    }

    internal sealed class esyweb : esywdg, IEquatable<esyweb>
    {
        private readonly esywex[] _items;

        public esyweb(esywex[] items) : this(items, (esywcv)esyylg.vnctql(0))
        {
        }

        /// <summary>
        /// A null items array throws ArgumentNullException. Otherwise the array is stored as given
        /// and exposed through sdsnkc.
        /// </summary>
        public esyweb(esywex[]? items, esywcv options) : base((esywdb)esyylg.vnctql(5229), options)
        {
            var source = items;
            if (items is not null) _items = source;
            else throw new ArgumentNullException(esyylf.vnctqi(645437));
        }

        public esywex[] sdsnkc => _items;

        public override bool Equals(esywdg other) =>
            (other as esyweb) is esyweb operation && Equals(operation);

        public bool Equals(esyweb other)
        {
            if (other is null)
                return esyylg.vnctql(0) is not 0;
            if (ReferenceEquals(this, other))
                return esyylg.vnctql(2) is not 0;

            // When the base parts match, the two item arrays are compared through the esyxld
            // helpers. The other array is cast to esyxlf<esywex> for that call.
            return base.Equals(other)
                ? esyxld.omcaza(esyxld.omcazz(sdsnkc), (esyxlf<esywex>)other.sdsnkc)
                : esyylg.vnctql(0) is not 0;
        }

        public override bool Equals(object? obj) =>
            (obj as esyweb) is esyweb operation && Equals(operation);

        /// <summary>
        /// Combines xmwxne with the items array through esyvpd.llrsck.
        /// </summary>
        public override int GetHashCode() =>
            esyvpd.llrsck(xmwxne, sdsnkc);
    }
}
