/*
 * Builds sort settings from one key or from a list of keys, then lets the caller attach ascending
 * flags whose shape must match. A single key takes a single flag, and a key list takes an array
 * with one flag per key.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CollectionSort : xmuxwb
    {
        public CollectionSort(string key)
            : base(xmuxwy.ktakgz)
        {
            egshoz(xmuxwy.ktakvh, new xmuxwy(key));
        }

        /// <summary>
        /// Keys are added to the xmuxvi in the given order, and the flags array passed to
        /// SetSortOrder must follow that order; a null array throws NullReferenceException at
        /// keys.Length.
        /// </summary>
        public CollectionSort(string[] keys)
            : base(xmuxwy.ktakgz)
        {
            var array = new xmuxvi();
            for (var i = 0; i < keys.Length; i++)
            {
                var text = keys[i];
                var text2 = new xmuxwy(text);
                array.gsucxy(text2);
            }

            egshoz(xmuxwy.ktakvh, array);
        }

        public void SetSortOrder(bool ascending)
        {
            var sortKey = egshoi(xmuxwy.ktakvh);
            // Valid only after the single-key constructor; after the array constructor the stored
            // value is an xmuxvi, so this throws.
            if (!(sortKey is xmuxwy))
                throw new System.InvalidOperationException(xmuzql.dmgoay("", 62088));

            egshoz(xmuxwy.ktakdh, new xmuxvj(ascending));
        }

        public void SetSortOrder(bool[] ascending)
        {
            var sortKey = egshoi(xmuxwy.ktakvh);
            if (sortKey is xmuxvi)
            {
                var count = ((xmuxvi)sortKey).dqyycv;
                // For example, keys {a, b} with flags {true} throws, while flags {true, false}
                // stores one flag per key in the same order.
                if (count != ascending.Length)
                    throw new System.InvalidOperationException(xmuzql.dmgoay("", 63407));

                var array = new xmuxvi();
                for (var i = 0; i < ascending.Length; i++)
                {
                    var value = ascending[i];
                    array.gsucxy(new xmuxvj(value));
                }

                egshoz(xmuxwy.ktakdh, array);
            }
            else
            {
                // Reached when the single-key constructor was used.
                throw new System.InvalidOperationException(xmuzql.dmgoay("", 61576));
            }
        }
    }
}
