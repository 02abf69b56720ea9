/*
 * Mutable record holding a target plus offset, length and count, each exposed through an internal
 * property that reads or writes its backing field directly.
 */
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class TargetRange
    {
        private ywnjft target;

        private int offset;

        private int length;

        private int count;

        internal ywnjft Target { get { return target; } set { target = value; } }

        /// <summary>
        /// Setters store any value unchecked, including zero or negative numbers.
        /// </summary>
        internal int Offset { get { return offset; } set { offset = value; } }

        internal int Length { get { return length; } set { length = value; } }

        internal int Count { get { return count; } set { count = value; } }
    }
}
