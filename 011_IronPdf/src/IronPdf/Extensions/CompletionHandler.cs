/*
 * Hands a looked-up value to the owner on construction, and separately maps a small set of state
 * codes to negative result codes.
 */
namespace IronPdf.Extensions
{
    internal sealed class CompletionHandler : ctcnve
    {
        public CompletionHandler(ctcntx owner)
        {
            owner.wltymh((ctcntz)ctcrst.rxbajm(98));
        }

        /// <summary>
        /// Codes not listed fall back to -1, so 42 and any unknown code give the same result; for
        /// example, 47 yields -15.
        /// </summary>
        internal static int MapStateCode(int code)
        {
            switch (code)
            {
                case 35:
                    return -12;
                case 41:
                    return -2;
                case 42:
                    return -1;
                case 44:
                    return -3;
                case 46:
                    return -5;
                case 47:
                    return -15;
                case 49:
                    return -20;
                default:
                    return -1;
            }
        }
    }
}
