/*
 * Builds a key scheme from one parsed string. The constructor derives key bytes, parameters,
 * verifier and label once, and the tmkvzc properties only return them.
 */
namespace IronPdf.Extensions
{
    internal sealed class SecondKeyScheme : tmkvzc
    {
        private byte[] keyData;

        private tmkwfu keyParameters;

        private tmkwjf verifier;

        private string label;

        public tmkvzj whogkp => (tmkvzj)tmless.cilcdv(2);

        public byte[] whogkq => keyData;

        public tmkwfu whogkr => keyParameters;

        public tmkwjf whogks => verifier;

        public string whogkt => label;

        public SecondKeyScheme()
        {
            keyData = tmkwgs.ukdwbr(new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(98032), tmless.cilcdv(1232))));
            // The parsed result supplies both the parameters and the verifier's four inputs, so
            // the two stay consistent with each other.
            tmkwnd parsed = tmkwnt.tvxndi(tmkwoh.acrifb(tmlesr.cilcds(98135), tmless.cilcdv(1234)));
            keyParameters = parsed.otxkip;
            verifier = new tmkwjf(parsed.otxkip, parsed.otxkiq, parsed.otxkir, parsed.otxkis);
            label = tmkwoh.acrifb(tmlesr.cilcds(98265), tmless.cilcdv(1233));
        }
    }
}
