/*
 * Holds four oqlhkl values, one for each side, and each can be read or written on its own or set
 * together through All. sjliog compares their ebwvqz values against a shared reference value from
 * oqlkwl.axbi.
 */
using System.Diagnostics;

#pragma warning disable
namespace IronPdf.Extensions
{
    [DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
    internal sealed class oqlhaf
    {
        private oqlhkl left;
        private oqlhkl right;
        private oqlhkl top;
        private oqlhkl bottom;


        /// <summary>
        /// Write-only; assigns the same value to all four sides.
        /// </summary>
        public oqlhkl All
        {
            set
            {
                this.right = value;
                this.bottom = value;
                this.left = value;
                this.top = value;
            }
        }
        public bool sjliog
        {
            get
            {
                // If the ebwvqz of right, bottom or top differs from oqlkwl.axbi(17), this branch
                // alone decides the result, and left is never examined.
                if (this.right.ebwvqz != oqlkwl.axbi(17)
                    || this.bottom.ebwvqz != oqlkwl.axbi(17)
                    || this.top.ebwvqz != oqlkwl.axbi(17))
                {
                    return oqlkwl.mkhgyn(1) != 0;
                }

                // This line is reached only when right, bottom and top all match the reference
                // value, so left alone decides the result here.
                return (this.left.ebwvqz == oqlkwl.axbi(17) ? 1 : 0) == oqlkwl.mkhgyn(0);
            }
        }

        public oqlhkl sjlioh
        {
            get => this.left;
            set => this.left = value;
        }

        public oqlhkl sjlioi
        {
            get => this.right;
            set => this.right = value;
        }

        public oqlhkl sjlioj
        {
            get => this.top;
            set => this.top = value;
        }

        public oqlhkl sjliok
        {
            get => this.bottom;
            set => this.bottom = value;
        }
    }
}
