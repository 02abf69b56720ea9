/*
 * Orders SortKey entries by comparing their key values one index at a time, each with the comparer
 * stored at the same index, and returns the first nonzero result. When every key ties, the
 * original positions decide, so equal entries keep their input order. Expressions and comparers
 * sit in two parallel arrays that grow together, and Clone builds a separate instance holding
 * both.
 */
using System.Collections;
using System.Collections.Generic;

#pragma warning disable CS1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Compares sort keys value by value, each with its own comparer, and falls back to their original position.
    /// </summary>
    internal sealed class SortKeyComparer : IComparer<SortKey>
    {
        private const int MinSize = 3;

        private wwbozo[] expressions;
        private IComparer[] comparers;
        private int count;

        public SortKeyComparer(int size)
        {
            // A zero or negative size falls back to three, because growth doubles the current
            // count and would stay at zero from an empty array.
            if (size <= 0) { size = MinSize; }

            this.expressions = new wwbozo[size];
            this.comparers = new IComparer[size];
        }

        public SortKeyComparer() : this(MinSize) { }

        public int Count => this.count;

        public void AddSort(wwbozo expression, IComparer comparer)
        {
            // Expressions whose yseebs is kjbnle or kjbnlr are wrapped in a FuncString wwbozw
            // before being stored.
            if (expression.yseebs == wwbpci.kjbnle || expression.yseebs == wwbpci.kjbnlr)
            {
                var functions = new[] { expression };
                expression = new wwbozw(wwboyv.FunctionType.FuncString, functions);
            }

            if (this.count == this.expressions.Length)
            {
                var num = 0;

                // When full, both arrays double together, for example from 3 to 6 slots, so each
                // expression stays beside its comparer.
                var clauses = new wwbozo[this.count * 2];
                var newComparers = new IComparer[this.count * 2];
                for (; num < this.count; ++num)
                {
                    clauses[num] = this.expressions[num];
                    newComparers[num] = this.comparers[num];
                }

                this.expressions = clauses;
                this.comparers = newComparers;
            }

            this.expressions[this.count] = expression;
            this.comparers[this.count++] = comparer;
        }

        public wwbozo GetExpression(int index) => this.expressions[index];

        int IComparer<SortKey>.Compare(SortKey x, SortKey y)
        {
            var value = 0;

            // Assumes a comparer was added for every key index of x.
            for (var num = 0; num < x.Count; ++num)
            {
                value = this.comparers[num].Compare(x[num], y[num]);

                if (value != 0) { return value; }
            }

            // Positions 2 and 5 give -3, so the earlier entry sorts first.
            return x.Scope - y.Scope;
        }

        internal SortKeyComparer Clone()
        {
            var result = new SortKeyComparer(this.count);

            for (var i = 0; i < this.count; i++)
            {
                result.comparers[i] = this.comparers[i];
                // Comparers are shared by reference, while each expression is replaced by the
                // result of its own yduvpl.
                result.expressions[i] = (wwbozo)this.expressions[i].yduvpl();
            }

            result.count = this.count;
            return result;
        }
    }
}
