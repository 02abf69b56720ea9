/*
 * Holds three shared mumciw values, each built once from three BigInteger numbers and a flag, and
 * exposed through public static fields.
 */
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
    internal sealed class mumcix
    {
        public static readonly mumciw ykdsth;

        public static readonly mumciw ykdsti;

        public static readonly mumciw ykdstj;

        public mumcix()
        {
        }

        /// <summary>
        /// Each BigInteger is parsed from a string returned by mumfwt.eyypbu, in the radix returned
        /// by mumfwq.eyypbk(37); a digit outside that radix throws, so the type fails to
        /// initialize.
        /// </summary>
        static mumcix()
        {
            // The last argument is true when mumfwq.eyypbk(1) is nonzero, and all three values use
            // that same flag.
            ykdsth = new mumciw(new BigInteger(mumfwt.eyypbu("Q0M=", 61580L), mumfwq.eyypbk(37)), new BigInteger(mumfwt.eyypbu("ZjY3QUI=", 57935L), mumfwq.eyypbk(37)), new BigInteger(mumfwt.eyypbu("ZjY3QTA=", 60328L), mumfwq.eyypbk(37)), mumfwq.eyypbk(1) != 0);
            ykdsti = new mumciw(new BigInteger(mumfwt.eyypbu("aA==", 57377L), mumfwq.eyypbk(37)), new BigInteger(mumfwt.eyypbu("ZmZmQ0Y=", 61926L), mumfwq.eyypbk(37)), new BigInteger(mumfwt.eyypbu("ZTBFNEI=", 59448L), mumfwq.eyypbk(37)), mumfwq.eyypbk(1) != 0);
            ykdstj = new mumciw(new BigInteger(mumfwt.eyypbu("ZjZDRUE=", 60242L), mumfwq.eyypbk(37)), new BigInteger(mumfwt.eyypbu("QzZDNkM=", 58655L), mumfwq.eyypbk(37)), new BigInteger(mumfwt.eyypbu("Y0NDRDg=", 57705L), mumfwq.eyypbk(37)), mumfwq.eyypbk(1) != 0);
        }
    }
}
