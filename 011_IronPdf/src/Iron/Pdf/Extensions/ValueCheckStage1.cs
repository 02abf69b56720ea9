/*
 * Runs the first of a chain of checks on a ulong. It folds the value into a bounded range and may
 * flip some of its bits, then either fills the message and returns early or passes the changed
 * value, the text and the context on to ValueCheckStage2.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage1 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            // The remainder replaces value, so every later step and every later stage sees only
            // the reduced number.
            value %= (ulong)(long)uticfw.mwxvrf(445);
            if (value < (ulong)(long)uticfw.mwxvrf(446)) {
                if (value % (ulong)(long)uticfw.mwxvrf(447) < (ulong)(long)uticfw.mwxvrf(38)) value ^= (ulong)uticfw.mwxvrf(448);
                int hash = (value % (ulong)(long)uticfw.mwxvrf(449)).ToString(uticfv.mwxvrc(171763)).GetHashCode();
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171770)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        message = string.Format(uticfv.mwxvrc(171715), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            return ValueCheckStage2.Check(value, text, context, out message);
        }
    }
}
