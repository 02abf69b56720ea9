/*
 * Holds an immutable uint, optionally tied to an owner that is passed to the base class. It
 * reports itself to a visitor as a sequence of three calls.
 */
using System.Diagnostics;
using System.Globalization;

#pragma warning disable
namespace IronPdf.Extensions
{
    [DebuggerDisplay("({Value})")]
    internal sealed class oqlhad : oqlgzo
    {
        private readonly uint value;
        public oqlhad()
        {
        }
        public oqlhad(uint value)
        {
            this.value = value;
        }
        public oqlhad(oqlgza owner, uint value) : base(owner)
        {
            this.value = value;
        }

        internal override void yhbkqp(oqlhbe visitor)
        {
            // The wrapper goes first, typed as oqlgzp. Next comes the raw uint rather than the
            // wrapper, and last comes bmjcvb with no argument.
            visitor.bmjcux((oqlgzp)this);
            visitor.bmjcuw(this.value);
            visitor.bmjcvb();
        }

        public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
        public uint fvuuxf => this.value;
    }

}
