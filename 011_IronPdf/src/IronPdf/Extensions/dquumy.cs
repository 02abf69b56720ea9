/*
 * Holds an immutable unsigned 32-bit value on top of the dquumj base and prints it as
 * invariant-culture digits.
 */
#pragma warning disable
namespace IronPdf.Extensions
{
    using System.Diagnostics;
    using System.Globalization;

    [DebuggerDisplay("({Value})")]
    internal sealed class dquumy
        : dquumj
    {
        private readonly uint number;
        public dquumy()
            : base()
        {
        }

        public dquumy(uint value)
            : base()
        {
            number = value;
        }

        /// <summary>
        /// Only this overload forwards a dquulv source to the base constructor; the other two use
        /// the parameterless base constructor.
        /// </summary>
        public dquumy(dquulv source, uint value)
            : base(source)
        {
            number = value;
        }

        public override string ToString()
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }

        public uint sxoirs => number;
    }
}
