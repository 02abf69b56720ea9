using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Starts the step chain from a fixed initial seed.
    /// </summary>
    internal static class ChainEntry
    {

        public static void Start(string licenseKey, lsqwkm target)
        {
                // Every chain run begins from this same fixed value, so the early exits depend
                // only on the reductions and on per-process string hashes.
                ulong seed = (ulong)lsqwxx.tlaolf(1076);
                ChainStep01.Advance(seed, licenseKey, target);

        }

    }
}
