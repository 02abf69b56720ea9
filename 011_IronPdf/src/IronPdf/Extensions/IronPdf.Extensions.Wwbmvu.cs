/*
 * Builds a node over a wwbmts array, caching the llrsmo length of the row at index
 * wwbpct.dulxbi(0) as Width. It then scans every row with HasDifferentWidth, which reads Width, so
 * Width must be assigned before that scan. The Equals overloads delegate to the typed Equals, and
 * the hash passes loblio, Width and Rows to wwbmgq.cxotsw.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed partial class UniformRowListNode : wwbmut, IEquatable<UniformRowListNode>
    {
        private readonly ushort width;
        private readonly wwbmts[] rows;

        #region Constructors

        public UniformRowListNode(wwbmts[] rows) : this(rows, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public UniformRowListNode(wwbmts[] rows, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2209), flags)
        {
            wwbmgt.puqbjg(rows, wwbpcs.dulxbi(407581));
            wwbmgt.puqbjg(rows.Length > wwbpct.dulxbi(0), wwbpcs.dulxbi(407581), wwbpcs.dulxbi(407578));
            // In an unchecked context the ushort cast keeps only the low 16 bits: a row length of
            // 65537 gives Width 1, and that same row then mismatches in HasDifferentWidth.
            width = (ushort)rows[wwbpct.dulxbi(0)].llrsmo.Length;
            wwbmgt.puqbjh(rows.Any(HasDifferentWidth), wwbpcs.dulxbi(407581), wwbpcs.dulxbi(407796));
            this.rows = rows;
        }
        #endregion
        #region Properties

        public ushort Width => width;

        public wwbmts[] Rows => rows;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is UniformRowListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is UniformRowListNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, Width, Rows);
        }
        #endregion

        private bool HasDifferentWidth(wwbmts row)
        {
            // The int row length is compared with Width widened to int.
            return (((row.llrsmo.Length == Width) ? 1 : 0) == wwbpct.dulxbi(0));
        }
    }
}
