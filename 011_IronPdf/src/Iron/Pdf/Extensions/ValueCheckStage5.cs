/*
 * Fifth stage: reduces and tests the value it receives from ValueCheckStage4, then forwards
 * anything it has not settled to ValueCheckStage6.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage5 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            value %= (ulong)(long)uticfw.mwxvrf(462);
            if (value < (ulong)(long)uticfw.mwxvrf(463)) {
                if (value % (ulong)(long)uticfw.mwxvrf(184) < (ulong)(long)uticfw.mwxvrf(2)) value ^= (ulong)uticfw.mwxvrf(464);
                int hash = (value % (ulong)(long)uticfw.mwxvrf(465)).ToString(uticfv.mwxvrc(171896)).GetHashCode();
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171847)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        // message is assigned only on this early path; on the other path the next
                        // stage fills the out parameter, so every return leaves it set.
                        message = string.Format(uticfv.mwxvrc(171848), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            return ValueCheckStage6.Check(value, text, context, out message);
        }
    }
}
