/*
 * Holds one ctcogs value and applies it to a ctcogy target by passing it to the target's ekslen.
 */
namespace IronPdf.Extensions
{
    sealed class ctcohg : ctcohe
    {
        protected readonly ctcogs argument;

        public ctcohg(ctcogs argument)
        {
            this.argument = argument;
        }

        public ctcogy ssiqgz(ctcogy target)
        {
            return target.ekslen(this.argument);
        }
    }
}
