/*
 * Holds two unsigned 64-bit values, created only by reading them from a BinaryReader.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    [CLSCompliant(false)]
    internal sealed class UInt64Pair
    {
        public ulong First
        {
            get
            {
                return first;
            }
            // Private setters mean callers cannot change the values after Read returns.
            private set
            {
                first = value;
            }
        }

        public ulong Second
        {
            get
            {
                return second;
            }
            private set
            {
                second = value;
            }
        }

        /// <summary>
        /// The class is sealed, so no subclass can call this protected constructor, and outside
        /// code must go through Read.
        /// </summary>
        protected UInt64Pair()
        {
        }

        public static UInt64Pair Read(BinaryReader reader)
        {
            // The initializer assigns First before Second, so the two ywnjex.ljnoex calls run on
            // the reader in that order.
            UInt64Pair result = new UInt64Pair
            {
                First = ywnjex.ljnoex(reader, ywnjqh.llstbb(34)),
                Second = ywnjex.ljnoex(reader, ywnjqh.llstbb(34))
            };
            return result;
        }

        private ulong first;

        private ulong second;
    }
}
