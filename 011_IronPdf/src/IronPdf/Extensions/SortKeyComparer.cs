/*
 * Keeps parallel arrays of sort expressions and their comparers, and orders SortKey rows key by
 * key, falling back to the original index so equal rows keep their order. AddKey grows the arrays
 * and turns node-set keys into string keys; Clone copies the key list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class SortKeyComparer : IComparer<SortKey>
    {

        public SortKeyComparer()
            : this(DefaultCapacity)
        {
        }


        /// <summary>
        /// Non-positive capacity falls back to DefaultCapacity, so Clone of an empty comparer still
        /// gets three slots.
        /// </summary>
        public SortKeyComparer(int capacity)
        {
            if (capacity <= 0)
            {
                capacity = DefaultCapacity;
            }
            expressions = new jydeib[capacity];
            comparers = new IComparer[capacity];
        }


        public void AddKey(jydeib expression, IComparer comparer)
        {
            // A full array doubles: with the default three slots, adding the fourth key moves
            // storage to six.
            if (count == expressions.Length)
            {
                var newExpressions = new jydeib[count * 2];
                var newComparers = new IComparer[count * 2];
                for (var i = 0; i < count; i++)
                {
                    newExpressions[i] = expressions[i];
                    newComparers[i] = comparers[i];
                }
                expressions = newExpressions;
                comparers = newComparers;
            }
            // Node-set and navigator keys are wrapped in a String function so rows compare by
            // string value.
            if (expression.wmwjai == jydekv.NodeSet || expression.wmwjai == jydekv.Navigator)
            {
                expression = new StringFunction(jydehi.FunctionType.String, new jydeib[] { expression });
            }
            expressions[count] = expression;
            comparers[count] = comparer;
            count++;
        }


        public int Count => count;


        public jydeib GetExpression(int position) => expressions[position];


        int System.Collections.Generic.IComparer<SortKey>.Compare(SortKey x, SortKey y)
        {
            // Needs x to hold no more values than keys added; the first comparer giving a nonzero
            // result decides.
            for (var i = 0; i < x.Count; i++)
            {
                var result = comparers[i].Compare(x[i], y[i]);
                if (result != 0)
                {
                    return result;
                }
            }
            // A tie on every key is broken by index: indexes 2 and 5 give -3, so the earlier node
            // sorts first.
            return x.Index - y.Index;
        }


        internal SortKeyComparer Clone()
        {
            var clone = new SortKeyComparer(count);
            for (var i = 0; i < count; i++)
            {
                // Comparers are shared with the original, while each expression is cloned through
                // ytpmax.
                clone.comparers[i] = comparers[i];
                clone.expressions[i] = (jydeib)expressions[i].ytpmax();
            }
            clone.count = count;
            return clone;
        }


        private const int DefaultCapacity = 3;


        private jydeib[] expressions;


        private IComparer[] comparers;


        private int count;
    }
}
