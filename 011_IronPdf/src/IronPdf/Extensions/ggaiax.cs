/*
 * Builds a working record for one step: three empty ggaiae slots, one built by reference from the
 * step-indexed entry of state.vtrpsc, and a limit.
 */
namespace IronPdf.Extensions
{
    struct ggaiax
    {
        public ggaiae dqruyd, dqruye, dqruyf, dqruyg;
        ggahgm dqruyh;
        readonly int dqruyi;
        public ggaiax(ggaiav state, ggaiau step)
        {
            var index = step.eeyszd;
            dqruyf = default(ggaiae);
            dqruyd = default(ggaiae);
            dqruye = default(ggaiae);
            // Stored as one less than the computed size.
            dqruyi = (int)ggahhb.btchak(ggakdd.ayeq(27), state.vtrpsb) - 1;
            dqruyh = step.eeyszc;
            dqruyg = ggaiai.trbxfl(ref state.vtrpsc[index]);
        }
    }
}
