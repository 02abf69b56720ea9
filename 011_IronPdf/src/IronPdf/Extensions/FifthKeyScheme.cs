/*
 * Builds one key scheme whose fields are all set once in the constructor and afterwards only read
 * through the tmkvzc properties. whogkp returns a fixed kind value that tells this scheme apart
 * from the others.
 */
namespace IronPdf.Extensions
{
    internal sealed class FifthKeyScheme : tmkvzc
    {
        private byte[] keyData;

        private tmkwfu keyParameters;

        private tmkwjf verifier;

        private string label;

        public tmkvzj whogkp => (tmkvzj)tmless.cilcdv(1);

        public byte[] whogkq => keyData;

        public tmkwfu whogkr => keyParameters;

        public tmkwjf whogks => verifier;

        public string whogkt => label;

        public FifthKeyScheme()
        {
            keyData = tmkwgs.ukdwbr(new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(94986), tmless.cilcdv(1250)), tmless.cilcdv(36)));
            // Parameters and verifier both come from this one parsed result, and otxkip is handed
            // to both, so whogkr and whogks share the same parameters object.
            tmkwnd parsed = tmkwnt.tvxndi(tmkwoh.acrifb(tmlesr.cilcds(95260), tmless.cilcdv(1252)));
            keyParameters = parsed.otxkip;
            verifier = new tmkwjf(parsed.otxkip, parsed.otxkiq, parsed.otxkir, parsed.otxkis);
            label = tmkwoh.acrifb(tmlesr.cilcds(96090), tmless.cilcdv(1251));
        }
    }
}
