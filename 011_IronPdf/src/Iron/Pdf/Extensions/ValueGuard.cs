namespace Iron.Pdf.Extensions;
static class ValueGuard
{
    /// <summary>
    /// Static and never reset here, so once it becomes true, every later Check call returns early.
    /// </summary>
    internal static bool matched;
    internal static bool Check(ulong seed, string value, qfmmmr options)
    {
        // Adds the current millisecond (0 to 999), so the strings built below differ between
        // calls.
        seed += (ulong) System.DateTime.Now.Millisecond;
        string combined = string.Concat(seed.ToString(), string.Format(qfmtyp.kpksvi(98521), (object) value, (object) seed.GetHashCode()));
        if (!matched)
            matched = combined == seed.ToString(qfmtyp.kpksvi(98479));
        
        if (matched)
        {
            string formatted = string.Format(qfmtyp.kpksvi(98484), (object) seed.GetHashCode());
            formatted.Substring(qfmtyq.kpksvl(1), formatted.Length - qfmtyq.kpksvl(0));
            return qfmtyq.kpksvl(0) != 0;
        }
        // When matched stays false, the result comes from qfmmvv.vvbqul using the unmodified value
        // and options.
        return qfmmvv.vvbqul(value, options);
    }
}
