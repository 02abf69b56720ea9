/*
 * Checks the key given to ufcogz and lets the base class set up. It then passes the second buffer
 * becl and the word array qnplrc to ywnfji.bwxwdj, builds derived words with ywnfzr.tarqrs,
 * overwrites eight qnplrc entries with derived-minus-original differences, and calls bwxwdj with
 * becl once more. ytpyyq and wpdfpl give ywnfzr this type's name and a fixed value.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ywngaf : ywnfzr
    {
        public override string ytpyyq
        {
            get
            {
                return ywnjqk.llstbl("", 58588);
            }
        }

        protected override int wpdfpl
        {
            get
            {
                return ywnjqh.llstbb(82);
            }
        }

        protected override void ufcogz(byte[] beck, byte[] becl)
        {
            // Both a null key and a key of any other length throw ArgumentException prefixed with
            // ytpyyq, before the base class sees the key.
            if (beck == null)
            {
                throw new System.ArgumentException(ytpyyq + ywnjqk.llstbl("", 59319));
            }
            if (beck.Length != ywnjqh.llstbb(38))
            {
                throw new System.ArgumentException(ytpyyq + ywnjqk.llstbl("", 63471));
            }
            base.ufcogz(beck, becl);
            ywnfji.bwxwdj(becl, ywnjqh.llstbb(8), qnplrc, ywnjqh.llstbb(8), ywnjqh.llstbb(6));
            // derived is a separate array of qnplrc's length, so the lines below can read derived
            // and qnplrc side by side.
            uint[] derived = new uint[qnplrc.Length];
            ywnfzr.tarqrs(ywnjqh.llstbb(49), qnplrc, derived);
            // Each write stores derived minus original at another index; uint subtraction wraps
            // modulo 2^32 unless checked arithmetic is enabled, so 1 - 3 gives 4294967294.
            qnplrc[ywnjqh.llstbb(1)] = derived[ywnjqh.llstbb(0)] - qnplrc[ywnjqh.llstbb(0)];
            qnplrc[ywnjqh.llstbb(6)] = derived[ywnjqh.llstbb(29)] - qnplrc[ywnjqh.llstbb(29)];
            qnplrc[ywnjqh.llstbb(7)] = derived[ywnjqh.llstbb(17)] - qnplrc[ywnjqh.llstbb(17)];
            qnplrc[ywnjqh.llstbb(2)] = derived[ywnjqh.llstbb(44)] - qnplrc[ywnjqh.llstbb(44)];
            qnplrc[ywnjqh.llstbb(4)] = derived[ywnjqh.llstbb(5)] - qnplrc[ywnjqh.llstbb(5)];
            qnplrc[ywnjqh.llstbb(73)] = derived[ywnjqh.llstbb(35)] - qnplrc[ywnjqh.llstbb(35)];
            qnplrc[ywnjqh.llstbb(74)] = derived[ywnjqh.llstbb(8)] - qnplrc[ywnjqh.llstbb(8)];
            qnplrc[ywnjqh.llstbb(75)] = derived[ywnjqh.llstbb(34)] - qnplrc[ywnjqh.llstbb(34)];
            ywnfji.bwxwdj(becl, ywnjqh.llstbb(37), qnplrc, ywnjqh.llstbb(5), ywnjqh.llstbb(6));
        }
    }
}
