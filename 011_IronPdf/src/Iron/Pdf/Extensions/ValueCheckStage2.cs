/*
 * Second stage of the chain, called from ValueCheckStage1 with the already reduced value. It
 * repeats the same reduce, optional XOR and early-return test with its own table constants, then
 * forwards to ValueCheckStage3.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage2 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            value %= (ulong)(long)uticfw.mwxvrf(450);
            if (value < (ulong)(long)uticfw.mwxvrf(451)) {
                if (value % (ulong)(long)uticfw.mwxvrf(128) < (ulong)(long)uticfw.mwxvrf(2)) value ^= (ulong)uticfw.mwxvrf(452);
                int hash = (value % (ulong)(long)uticfw.mwxvrf(124)).ToString(uticfv.mwxvrc(171728)).GetHashCode();
                    // The early return happens only when the hash text plus the appended string
                    // has fewer characters than the threshold; in that case message is formatted
                    // from the current value.
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171743)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        message = string.Format(uticfv.mwxvrc(171808), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            return ValueCheckStage3.Check(value, text, context, out message);
        }
    }
}
