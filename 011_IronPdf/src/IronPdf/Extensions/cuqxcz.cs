/*
 * Holds a single immutable string, built either from bytes decoded by cuqwya.fyelxk or from a
 * string with an optional bmpunj check. It can return that string, turn it back into bytes with
 * cuqwya.fyelxl, hand those bytes to a cuqxdd writer, and match other instances by exact string
 * equality.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class cuqxcz : cuqxdi
    {
        private readonly string value;

        public cuqxcz(byte[] bytes)
            : this(cuqwya.fyelxk(bytes), curcik.emplcv(0) != 0)
        {
        }

        public cuqxcz(string name, bool validate)
        {
            if ((name == null ? curcik.emplcv(0) : curcik.emplcv(1)) == 0)
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 57823), curcik.emplcv(1720)));
            // Because of the short-circuit &&, bmpunj runs only when the first test leaves its
            // operand equal to zero.
            if ((validate ? curcik.emplcv(0) : curcik.emplcv(1)) == 0
                && (cuqxcz.bmpunj(name) ? curcik.emplcv(1) : curcik.emplcv(0)) == 0)
                throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 62553), curcik.emplcv(1721)), cuqxfn.chvyre(curcin.empldf("", 57823), curcik.emplcv(1720)));
            this.value = name;
        }

        public override string wilkpp()
        {
            return this.value;
        }

        /// <summary>
        /// Bytes are re-derived from value on every call; nothing is cached.
        /// </summary>
        public byte[] bmpuni()
        {
            return cuqwya.fyelxl(this.value);
        }

        internal override void ywbcjv(cuqxdd writer)
        {
            writer.wndtdx(curcik.emplcv(82), this.bmpuni());
        }

        protected override bool ywbcjw(cuqxbn other)
        {
            cuqxcz name = other as cuqxcz;
            if (name == null)
                return curcik.emplcv(0) != 0;
            // string.Equals(string) compares ordinally, so names differing only in letter case do
            // not match.
            return this.value.Equals(name.value);
        }
    }
}
