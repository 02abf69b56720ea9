/*
 * Sets up a key scheme whose parameters are built from three separately constructed tmkwfs values,
 * not from one parsed string as in the other schemes. The constructor fills every field once, and
 * the properties only return them.
 */
namespace IronPdf.Extensions
{
    internal sealed class FirstKeyScheme : tmkvzc
    {
        private byte[] keyData;

        private tmkwfu keyParameters;

        private tmkwjf verifier;

        private string label;

        public tmkvzj whogkp => (tmkvzj)tmless.cilcdv(0);

        public byte[] whogkq => keyData;

        public tmkwfu whogkr => keyParameters;

        public tmkwjf whogks => verifier;

        public string whogkt => label;

        public FirstKeyScheme()
        {
            keyData = tmkwgs.ukdwbr(new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(97170), tmless.cilcdv(1227))));
            tmkwfs first = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(96507), tmless.cilcdv(1228)), tmless.cilcdv(36));
            tmkwfs second = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(96753), tmless.cilcdv(1230)), tmless.cilcdv(36));
            tmkwfs third = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(96686), tmless.cilcdv(347)), tmless.cilcdv(36));
            keyParameters = new tmkwfw(first, second, third);
            // The derived value is computed from keyParameters, so this call must come after the
            // assignment on the line above.
            tmkwgb derived = keyParameters.spafyb(tmkwhh.yoxegu(tmkwoh.acrifb(tmlesr.cilcds(96286), tmless.cilcdv(1118))));
            tmkwfs fourth = new tmkwfs(tmkwoh.acrifb(tmlesr.cilcds(96539), tmless.cilcdv(1231)), tmless.cilcdv(36));
            // The verifier gets the same keyParameters object that whogkr exposes, plus the
            // derived value and a fourth tmkwfs.
            verifier = new tmkwjf(keyParameters, derived, fourth);
            label = tmkwoh.acrifb(tmlesr.cilcds(96336), tmless.cilcdv(1229));
        }
    }
}
