/*
 * Reads bytes asynchronously, treating a non-positive read as end of data.
 */
namespace IronPdf.Extensions
{
    using System.Threading.Tasks;

    internal sealed partial class dquybe : dquyaz, dquxzc, dquxzd
    {
        public async Task<int> ReadAsync(byte[] buffer, int offset, int count)
        {
            // A zero count returns at once, skipping the underlying read.
            if (count == 0)
            {
                return 0;
            }

            int bytesRead = await wwwmfd(buffer, offset, count).ConfigureAwait(continueOnCapturedContext: false);
            if (bytesRead > 0)
            {
                return bytesRead;
            }

            // End of data is accepted only when the status equals fhhtsd; otherwise an exception
            // carrying the status text is thrown.
            if ((int)fhhtps.gphpap != fhhtsd)
            {
                throw new dquxzo(dquxyr.vvcusz, fhhtps.gphpap.ToString(), this);
            }

            // Fields shift one place before the awaited call and the zero result.
            fhhtpz = fhhtqa;
            fhhtqa = fhhtqb;
            await fhhtrz.xwhgix().ConfigureAwait(continueOnCapturedContext: false);
            return 0;
        }
    }
}
