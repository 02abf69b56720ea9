/*
 * Runs one pass over an input of ggaibc items and sends results to a ggahxu output through a
 * ggaiar wrapper. hiplkn chooses a path on input.kcrqgx: either hiplkr validates the range
 * settings and hiplku runs, with hiplkt after it unless mode is 1, or mode alone chooses between
 * hiplkq and hiplkp. The counter in vhmldz and the reset in hiplkv are shared by the helpers, and
 * axdn fires once every interval calls.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    partial class ggaias
    {
        readonly ggaibc vhmldo;
        readonly ggaiat[] vhmldp;
        readonly ggaiat[] vhmldq;
        readonly ggahxu vhmldr;
        readonly ggaiaz[] vhmlds;
        readonly int vhmldt, vhmldu, vhmldv, vhmldw, vhmldx, vhmldy;
        int vhmldz, vhmlea;
        ggaiai vhmleb;
        ggaiar vhmlec;
        /// <summary>
        /// Both vhmldt and vhmldz start at interval; vhmldt stays fixed as the reload value.
        /// </summary>
        public ggaias(ggahxu output, ggaibc input, ggaiat[] sourceItems, ggaiat[] targetItems, int mode, int interval, int low, int high, int count, int last)
        {
            vhmleb = ggaiai.trbxfl();
            vhmldo = input;
            vhmlds = input.kcrqgw;
            vhmldp = sourceItems;
            vhmldq = targetItems;
            vhmldt = interval;
            vhmldz = interval;
            vhmldu = mode;
            vhmldv = low;
            vhmldw = high;
            vhmldx = count;
            vhmldy = last;
            vhmlec = new ggaiar(output);
            vhmldr = output;
        }
        public void hiplkn()
        {
            if (vhmldo.kcrqgx) hiplks();
            else hiplko();

            // A value still pending after the chosen path is copied to the output's emdbek.
            if (vhmlec.axdl())
                vhmldr.emdbek = vhmlec.aypumj;
        }

        void hiplko()
        {
            if (vhmldu == 1) hiplkq();
            else hiplkp();
        }

        void hiplkr()
        {
            // If low is nonzero, high must be at least low and within a limit, and mode must be 1.
            // If low is zero, high must be zero too. If count is nonzero, it must equal last plus
            // one. Any failure passes all four values to ggaiac.jafaje.
            var invalid = false;
            if (vhmldv != 0)
            {
                if (vhmldw < vhmldv || vhmldw > ggakdd.aibjvo(113)) invalid = true;
                if (vhmldu != 1) invalid = true;
            }
            else if (vhmldw != 0) invalid = true;
            if (vhmldx != 0 && vhmldx - 1 != vhmldy) invalid = true;
            if (vhmldy > ggakdd.aibjvo(78)) invalid = true;
            if (invalid) ggaiac.jafaje(vhmldv, vhmldw, vhmldx, vhmldy);
        }

        void hiplks()
        {
            hiplkr();
            hiplku();
            if (vhmldu != 1) hiplkt();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        void hiplkv()
        {
            // Clears edoeeg on every input item, resets the wrapper, and zeroes vhmlea.
            for (var a = 0; a < vhmlds.Length; a++)
                vhmlds[a].edoeeg = 0;
            vhmlec.htjbrp();
            vhmlea = 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        bool axdn()
        {
            // With interval 3, calls one and two return false and the third reaches zero. A zero
            // or negative interval disables the check.
            if (vhmldt <= 0) return false;
            vhmldz -= 1;
            if (vhmldz != 0) return false;
            // Returns here without reloading the counter.
            if (vhmlec.aypumj == ggakdd.aibjvo(25) && !vhmlec.axdm()) return false;
            vhmldz = vhmldt;
            // On axdi the state is cleared without writing to the output. Otherwise a pending
            // value is written after the clear.
            if (vhmlec.axdi()) { hiplkv(); return true; }
            if (!vhmlec.axdl()) return false;
            hiplkv();
            vhmldr.emdbek = vhmlec.aypumj;
            return true;
        }
    }
}
