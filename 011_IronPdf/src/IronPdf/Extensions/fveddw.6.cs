/*
 * Steps through eyipqb at cursor eyipqd: each step compares the current element with values looked
 * up through fvedlp.igfdbs, passes the cursor to gpastu or gpastt when nothing matches, sets state
 * eyipqe and returns the next ptlrti.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class fveddw : fvedck
    {
        private ptlrti gpassm()
        {
            if (eyipqb[eyipqd] != fvedlp.igfdbs(77) && eyipqb[eyipqd] != fvedlp.igfdbs(76))
            {
                gpastu(eyipqd, fvedlo.igfdbp(736984), fvedlo.igfdbp(736990));
            }
            gpassf((fveddw.ptlrtk)fvedlp.igfdbs(2));
            eyipqe = (fveddw.ptlrtj)fvedlp.igfdbs(65);
            return (fveddw.ptlrti)fvedlp.igfdbs(95);
        }

        private ptlrti gpassp()
        {
            if (eyipqb[eyipqd] != fvedlp.igfdbs(139))
            {
                gpastt(eyipqd, fvedlo.igfdbp(736988));
            }
            // gpassp is the only method here that moves the cursor.
            eyipqd += fvedlp.igfdbs(1);
            // State comes from eyipqf rather than a looked-up constant.
            eyipqe = eyipqf;
            return (fveddw.ptlrti)fvedlp.igfdbs(94);
        }

        private void gpassr()
        {
            // The flag passed on is a looked-up value compared with zero; gpasss passes gptxdq
            // instead.
            gpasst(fvedlp.igfdbs(0) != 0);
        }

        private void gpasss()
        {
            gpasst(gptxdq);
        }
    }
}
