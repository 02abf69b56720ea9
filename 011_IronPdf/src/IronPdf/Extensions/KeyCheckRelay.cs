/*
 * Adds the current clock's millisecond to the seed, builds a text from the seed, key and hash, and
 * compares it once per process. A match latches in hasMatched and makes later calls return a
 * constant; otherwise esytec.vvwclt decides on the key alone.
 */
namespace IronPdf.Extensions
{
    internal static class KeyCheckRelay
    {
        internal static bool hasMatched;

        internal static bool Verify(ulong seed, string licenseKey)
        {
            seed = (ulong)((long)seed + System.DateTime.Now.Millisecond);
            string text = seed.ToString() +
                          string.Format(esyylf.vnctqi(447438), licenseKey, seed.GetHashCode());

            if (!hasMatched)
                hasMatched = text == seed.ToString(esyylf.vnctqi(447480));

            if (hasMatched)
            {
                string.Format(esyylf.vnctqi(447482), seed.GetHashCode());
                return esyylg.vnctql(2) != 0;
            }

            return esytec.vvwclt(licenseKey);
        }
    }
}
