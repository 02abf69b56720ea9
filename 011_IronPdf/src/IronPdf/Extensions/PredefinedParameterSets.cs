/*
 * Builds three fixed sets of values once and shares them as static read-only fields. Each set is a
 * ctcpic made from three BouncyCastle big integers and one flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class PredefinedParameterSets
    {
        public static readonly ctcpic FirstParameters;

        public static readonly ctcpic SecondParameters;

        public static readonly ctcpic ThirdParameters;

        /// <summary>
        /// Runs once, before the first use of any field, so all three sets exist together. If any
        /// value fails to parse, the type cannot be used for the rest of the process.
        /// </summary>
        static PredefinedParameterSets()
        {
            // Each BigInteger is parsed from a string in the radix returned by ctcrst.rxbajm(37).
            // The last argument turns the integer from ctcrst.rxbajm(1) into a bool that is true
            // for any nonzero value.
            FirstParameters = new ctcpic(new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 58107), ctcrst.rxbajm(37)), new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 59562), ctcrst.rxbajm(37)), new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 59328), ctcrst.rxbajm(37)), ctcrst.rxbajm(1) != 0);
            SecondParameters = new ctcpic(new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 60284), ctcrst.rxbajm(37)), new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 58698), ctcrst.rxbajm(37)), new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 57426), ctcrst.rxbajm(37)), ctcrst.rxbajm(1) != 0);
            ThirdParameters = new ctcpic(new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 58910), ctcrst.rxbajm(37)), new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 63672), ctcrst.rxbajm(37)), new global::Org.BouncyCastle.Math.BigInteger(ctcrsw.rxbajm("", 61978), ctcrst.rxbajm(37)), ctcrst.rxbajm(1) != 0);
        }
    }
}
