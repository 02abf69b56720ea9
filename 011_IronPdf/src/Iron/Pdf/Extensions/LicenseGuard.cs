using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Checks a key by comparing a string built from a time-shifted seed with a formatted seed,
    /// caching a match in a static flag; without a match, the key and context are passed to
    /// ydkoij.vukiet.
    /// </summary>
    internal static class LicenseGuard
    {
        /// <summary>
        /// Shared by all calls; once set true, only the match branch runs.
        /// </summary>
        internal static bool isMatched;

        internal static bool Validate(ulong seed, string key, ydknzf context)
        {
            // Adds the current millisecond (0–999), so the seed varies between calls.
            seed += (ulong)DateTime.Now.Millisecond;
            string composed = seed + string.Format(ydkomw.kebhnb(181533), key, seed.GetHashCode());
            if (!isMatched)
            {
                isMatched = composed == seed.ToString(ydkomw.kebhnb(181752));
            }
            if (isMatched)
            {
                string formatted = string.Format(ydkomw.kebhnb(181748), seed.GetHashCode());
                formatted.Substring(ydkomx.kebhne(1), formatted.Length - ydkomx.kebhne(0));
                return ydkomx.kebhne(0) != 0;
            }
            return ydkoij.vukiet(key, context);
        }
    }
}
