/*
 * Fourth stage, reached only when the first three stages passed the value on; it has the same
 * shape as those stages and continues to ValueCheckStage5.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage4 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            value %= (ulong)(long)uticfw.mwxvrf(457);
            if (value < (ulong)(long)uticfw.mwxvrf(458)) {
                if (value % (ulong)(long)uticfw.mwxvrf(459) < (ulong)(long)uticfw.mwxvrf(20)) value ^= (ulong)uticfw.mwxvrf(460);
                // The hash is taken of a formatted remainder of value, not of value itself, so
                // only that remainder decides the length test below.
                int hash = (value % (ulong)(long)uticfw.mwxvrf(461)).ToString(uticfv.mwxvrc(171802)).GetHashCode();
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171873)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        message = string.Format(uticfv.mwxvrc(171882), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            // text and context are not read in this stage; they are only carried through to the
            // later stages.
            return ValueCheckStage5.Check(value, text, context, out message);
        }
    }
}
