/*
 * Checks the character at the current buffer position and consumes it only when it matches a given
 * character while a flag is unset.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class dquybq : dquyae
    {
        private dquybq.ndnmbk pfknot()
        {
            // This state field is set on every call, whether or not the character matches.
            this.kkqgdf = (dquybq.ndnmbl)dquyjj.rdaihh(94);
            char c = this.kkqgdc[this.kkqgde];
            if (c == dquyjj.rdaihh(12) && !this.kkqgdi)
            {
                this.kkqgde += dquyjj.rdaihh(1);
                return (dquybq.ndnmbk)dquyjj.rdaihh(75);
            }
            // On no match, the position stays unchanged.
            return (dquybq.ndnmbk)dquyjj.rdaihh(31);
        }
    }
}
