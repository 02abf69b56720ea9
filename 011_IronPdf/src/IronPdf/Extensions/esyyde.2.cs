/*
 * Validates a character, a surrogate pair, a string or a character range, calls inmtpg with a
 * value cast to rbdiqu, and then forwards the data. When hyilsf is true the data goes
 * synchronously to tcyszv; otherwise the matching tcyszi method is awaited. Every method here runs
 * its work inside a catch that sets tcyszy to one fixed value and rethrows, so a failure at any
 * step leaves that state behind, including rejected arguments.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class esyyde : esyydi
    {
        public override async Task oytcbv(char value)
        {
            try
            {
                // A lone surrogate half cannot be written as a single char, so it is rejected
                // before any state changes.
                if (char.IsSurrogate(value))
                    throw new ArgumentException(esyyao.alqgid);

                await inmtpg((rbdiqu)esyylg.vnctql(32)).ConfigureAwait(esyylg.vnctql(0) != 0);
                if (hyilsf)
                    tcyszv.ptxrut(value);
                else
                    await tcyszi.xnsklz(value).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }


        public override async Task mhvreu(char char1, char char2)
        {
            try
            {
                if (!char.IsSurrogatePair(char2, char1))
                    throw esyybi.osevtt(char1, char2);

                await inmtpg((rbdiqu)esyylg.vnctql(32)).ConfigureAwait(esyylg.vnctql(0) != 0);

                if (hyilsf)
                    tcyszv.ptxruu(char1, char2);
                else
                    await tcyszi.xnskmc(char1, char2).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        public override async Task error(string value)
        {
            try
            {
                // Null is treated as empty, so it reaches the hcnlgp check instead of throwing
                // here.
                if (value == null)
                    value = string.Empty;

                if (!esyybf.mhvrff.hcnlgp(value))
                    throw new ArgumentException(esyyao.alqghw);

                await inmtpg((rbdiqu)esyylg.vnctql(74)).ConfigureAwait(esyylg.vnctql(0) != 0);

                if (hyilsf)
                    tcyszv.ptxruv(value);
                else
                    await tcyszi.xnskma(value).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        /// <summary>
        /// Text is passed to inmtoy only after the given task completes; a fault in either one sets
        /// tcyszy.
        /// </summary>
        private async Task inmrbu(Task task, string text)
        {
            try
            {
                await task.ConfigureAwait(esyylg.vnctql(0) != 0);
                await inmtoy(text).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }

        public override async Task tcytal(char[] buffer, int index, int count)
        {
            try
            {
                if (buffer == null)
                    throw new ArgumentNullException(esyylf.vnctqi(732928));
                if (index < esyylg.vnctql(0))
                    throw new ArgumentOutOfRangeException(esyylf.vnctqi(732943));
                if (count < esyylg.vnctql(0))
                    throw new ArgumentOutOfRangeException(esyylf.vnctqi(732981));
                // Comparing against Length minus index avoids the overflow that index plus count
                // could hit, because index is already known to be non-negative. For example,
                // length 10, index 8 and count 3 gives 3 > 2, which throws.
                if (count > buffer.Length - index)
                    throw new ArgumentOutOfRangeException(esyylf.vnctqi(732981));

                await inmtpg((rbdiqu)esyylg.vnctql(32)).ConfigureAwait(esyylg.vnctql(0) != 0);

                if (hyilsf)
                    tcyszv.ptxrux(buffer, index, count);
                else
                    await tcyszi.xnskmd(buffer, index, count).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            catch
            {
                tcyszy = (rbdiqt)esyylg.vnctql(36);
                throw;
            }
        }
    }
}
