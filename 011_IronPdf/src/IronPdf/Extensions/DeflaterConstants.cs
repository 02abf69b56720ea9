/*
 * Bundles the sizes, arrays and list given to its constructor into one value and gives debuggers a
 * flattened view of them through the nested DebuggerView.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Each struct copy, such as the one DebuggerView stores, has its own fields but shares the
    /// same arrays and list.
    /// </summary>
    internal struct DeflaterConstants
    {
        internal int PENDING_BUF_SIZE;
        internal int INIT_HASH_SIZE;
        internal DeflaterConfig[] DEFLATE_STORED;
        internal object[] _baseProducts;
        internal DeflaterPending[] DEFLATE_SLOW;
        internal List<KeyValuePair<int, object>> bl;

        internal DeflaterConstants(
            int PENDING_BUF_SIZE, 
            int INIT_HASH_SIZE, 
            DeflaterConfig[] DEFLATE_STORED,
            object[] _baseProducts, 
            DeflaterPending[] DEFLATE_SLOW,
            List<KeyValuePair<int, object>> bl)
        {
            this.PENDING_BUF_SIZE = PENDING_BUF_SIZE;
            this.DEFLATE_STORED = DEFLATE_STORED;
            this._baseProducts = _baseProducts;
            this.DEFLATE_SLOW = DEFLATE_SLOW;
            this.INIT_HASH_SIZE = INIT_HASH_SIZE;
            this.bl = bl;
        }

        /// <summary>
        /// Flattens DEFLATE_STORED, _baseProducts and bl into debugger items. GetIndex maps a
        /// position to the Index of the DEFLATE_SLOW entry there, so each index it gets must lie
        /// inside DEFLATE_SLOW.
        /// </summary>
        internal sealed class DebuggerView
        {
            private DeflaterConstants target;

            public DebuggerView(DeflaterConstants value)
            {
                target = value;
            }

            /// <summary>
            /// RootHidden makes the debugger list the items directly instead of under an Items
            /// node.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            public DebugViewHelper.Flattener.Item[] Items => DebugViewHelper.Flattener.Flatten(target.DEFLATE_STORED, target._baseProducts, new Func<int, int>(GetIndex), target.bl);

            private int GetIndex(int index) => target.DEFLATE_SLOW[index].Index;
        }
    }
}
