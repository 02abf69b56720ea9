/*
 * Reads the character buffer eyipqb at position eyipqd, checks the current character against
 * values from fvedlp.igfdbs, and passes mismatches to gpastt or gpastu.
 */
namespace IronPdf.Extensions
{
    sealed partial class fveddw : fvedck
    {
        private fvedby gpassg()
        {
            fvedby a;
            try
            {
                gpassr();
            }
            catch (fvedbu ex)
            {
                // A fvedbu thrown by gpassr goes to gpastq with its mbrdjf and mbrdjg values
                // instead of propagating.
                gpastq(fvedax.tqurac, string.Empty, ex.mbrdjf, ex.mbrdjg);
            }
            char c = eyipqb[eyipqd];
            int e = fvedlp.igfdbs(49);
            if (c != e)
            {
                gpastt(eyipqd, fvedlo.igfdbp(736982));
            }
            a = gpassy(fvedlp.igfdbs(0) != 0);
            // The position moves only after gpassy runs, so gpassy sees the checked index.
            eyipqd += fvedlp.igfdbs(1);
            return a;
        }

        private ptlrti gpassi()
        {
            char a = eyipqb[eyipqd];
            // Two characters are accepted here; any other goes to gpastu along with the position.
            if (a != fvedlp.igfdbs(77))
            {
                char c = eyipqb[eyipqd];
                if (c != fvedlp.igfdbs(76))
                {
                    gpastu(eyipqd, fvedlo.igfdbp(736980), fvedlo.igfdbp(736986));
                }
            }
            gpassf((ptlrtk)fvedlp.igfdbs(2));
            eyipqe = eyipqf;
            return (ptlrti)fvedlp.igfdbs(95);
        }
    }
}
