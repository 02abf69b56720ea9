/*
 * Passes up to three strings, in order, to ygdyvb, and awaits each call before making the next.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Threading.Tasks;

    internal abstract partial class fvedde : fveddr
    {
        private async Task RunStepsAsync(string firstValue, string lastValue)
        {
            // An empty firstValue skips both leading calls, and a null one throws here.
            if (firstValue.Length != 0)
            {
                await this.ygdyvb(firstValue).ConfigureAwait(fvedlp.igfdbs(0) != default);
                await this.ygdyvb(fvedlo.igfdbp(729485)).ConfigureAwait(fvedlp.igfdbs(0) != default);
            }

            // lastValue is passed on every path.
            await this.ygdyvb(lastValue).ConfigureAwait(fvedlp.igfdbs(0) != default);
        }
    }
}
