/*
 * Builds a key scheme from a parsed string in the same pattern as the second, third and fifth
 * schemes. It adds MapState, a static lookup that turns an integer state into one of three
 * computed results.
 */
namespace IronPdf.Extensions
{
    internal sealed class FourthKeyScheme : tmkvzc
    {
        private byte[] keyData;

        private tmkwfu keyParameters;

        private tmkwjf verifier;

        private string label;

        public tmkvzj whogkp => (tmkvzj)tmless.cilcdv(5);

        public byte[] whogkq => keyData;

        public tmkwfu whogkr => keyParameters;

        public tmkwjf whogks => verifier;

        public string whogkt => label;

        public FourthKeyScheme()
        {
            // Like the fifth scheme, this one passes a second constructor argument to tmkwfs for
            // the key bytes, where the first, second and third schemes pass only the string.
            keyData = tmkwgs.ukdwbr(new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(97681), tmless.cilcdv(1138)), tmless.cilcdv(36)));
            tmkwnd parsed = tmkwnt.tvxndi(tmkwoh.acrifb(tmlesr.cilcds(94998), tmless.cilcdv(1238)));
            keyParameters = parsed.otxkip;
            verifier = new tmkwjf(parsed.otxkip, parsed.otxkiq, parsed.otxkir, parsed.otxkis);
            label = tmkwoh.acrifb(tmlesr.cilcds(94727), tmless.cilcdv(1237));
        }

        /// <summary>
        /// Subtracting a negated expression adds it, so the switch tests state plus that offset.
        /// Only the sums 2 and 0 have their own branches; every other input falls to the default
        /// branch. Each result is recomputed from tmless.cilcdv on every call and is not stored.
        /// </summary>
        internal static int MapState(int state)
        {
            switch (state - -(tmless.cilcdv(1239) - tmless.cilcdv(1240) + tmless.cilcdv(1241)))
            {
                case 2:
                    return (tmless.cilcdv(1242) ^ tmless.cilcdv(1243)) + tmless.cilcdv(1244) ^ tmless.cilcdv(1245);
                case 0:
                    return tmless.cilcdv(1246) >> tmless.cilcdv(34) << tmless.cilcdv(5) >> tmless.cilcdv(34);
                default:
                    return (~tmless.cilcdv(1247) ^ tmless.cilcdv(1248)) - tmless.cilcdv(1249) >> tmless.cilcdv(2);
            }
        }
    }
}
