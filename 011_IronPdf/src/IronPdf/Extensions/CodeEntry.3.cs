/*
 * Read-only record of a length, code bits and a ggagvm value, exposed through internal getters.
 */
namespace IronPdf.Extensions
{
    internal class CodeEntry
    {
        private readonly int length;

        private readonly uint code;

        private readonly ggagvm value;

        internal int Length => length;

        internal uint Code => code;

        internal ggagvm Value => value;
    }
}
