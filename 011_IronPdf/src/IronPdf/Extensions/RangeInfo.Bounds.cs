/*
 * Stores a range's start, end, value and active flag as public fields.
 */
namespace IronPdf.Extensions
{
    using System.Runtime.CompilerServices;

    internal sealed partial class RangeInfo
    {
        public uint Start;

        public uint End;

        public bool IsActive;

        public uint Value;
    }
}
