/*
 * Passes any extra arguments, then a value from oqlkwk.mkhgyn, then the temp path to xwbhbs,
 * awaiting each call in turn.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal abstract class oqlkoa : oqlkon
    {
        protected async Task ConvertHtmlStringExtraArgsInPlace(string[] extraArgs, string tempPath)
        {
            // An empty array skips both calls, so only tempPath is sent.
            if (extraArgs.Length != 0)
            {
                await xwbhbs(extraArgs).ConfigureAwait(false);
                await xwbhbs(oqlkwk.mkhgyn(498403)).ConfigureAwait(false);
            }

            await xwbhbs(tempPath).ConfigureAwait(false);
        }
    }
}
