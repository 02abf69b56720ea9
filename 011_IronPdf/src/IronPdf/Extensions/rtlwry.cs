/*
 * On construction, calls owner.qrgwlz with rtmaky.gyximn(98) and keeps no state.
 */
namespace IronPdf.Extensions
{
    class rtlwry : rtlwrr
    {

        public rtlwry(rtlwqo owner)
        {

            owner.qrgwlz(rtmaky.gyximn(98));
        }
    }
}
