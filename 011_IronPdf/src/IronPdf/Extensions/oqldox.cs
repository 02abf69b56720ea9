/*
 * Abstract oqldow subclass whose constructors pass every argument to the base, and whose osckfc
 * either returns this instance or hands other.yxinya() to Add.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal abstract class oqldox : oqldow
    {
        protected oqldox(oqldok owner, oqldop first, oqldop second, bool flag) : base(owner, first, second, flag)
        {
        }

        protected oqldox(oqldok owner, oqldop first, oqldop second, oqldop[] items, bool flag) : base(owner, first, second, items, flag)
        {
        }

        /// <inheritdoc />
        protected internal override bool wuknfr => qetots.yulfip();

        public override oqldov osckfc(oqldov other)
        {
            // When other.qetotp is true, other is ignored and this same instance is returned, so
            // Add never runs.
            if (other.qetotp)
                return this;

            return Add(other.yxinya());
        }
    }
}
