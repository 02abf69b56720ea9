/*
 * Final stage of the chain. After the same narrowing and early-return test, any value still
 * unsettled leaves the ValueCheckStage classes and goes to utibuy.fowign, together with the text
 * and context.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage7 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            value %= (ulong)(long)uticfw.mwxvrf(469);
            if (value < (ulong)(long)uticfw.mwxvrf(470)) {
                if (value % (ulong)(long)uticfw.mwxvrf(273) < (ulong)(long)uticfw.mwxvrf(10)) value ^= (ulong)uticfw.mwxvrf(471);
                int hash = (value % (ulong)(long)uticfw.mwxvrf(472)).ToString(uticfv.mwxvrc(171905)).GetHashCode();
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171919)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        message = string.Format(uticfv.mwxvrc(171920), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            // Whatever utibuy.fowign returns and writes to message becomes the result seen by the
            // caller of ValueCheckStage1, since each earlier stage returns the next stage's result
            // unchanged.
            return utibuy.fowign(value, text, context, out message);
        }
    }
}
