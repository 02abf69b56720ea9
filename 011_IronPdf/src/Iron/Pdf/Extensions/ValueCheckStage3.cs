/*
 * Third stage: takes the value left by ValueCheckStage2 and narrows it again. It then either
 * answers directly or delegates to ValueCheckStage4, passing the text and context on unchanged.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage3 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            value %= (ulong)(long)uticfw.mwxvrf(453);
            if (value < (ulong)(long)uticfw.mwxvrf(454)) {
                // The XOR runs only when the remainder falls under the second constant, and its
                // result carries on to the hash step and to the next stage.
                if (value % (ulong)(long)uticfw.mwxvrf(170) < (ulong)(long)uticfw.mwxvrf(38)) value ^= (ulong)uticfw.mwxvrf(455);
                int hash = (value % (ulong)(long)uticfw.mwxvrf(456)).ToString(uticfv.mwxvrc(171829)).GetHashCode();
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171836)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        message = string.Format(uticfv.mwxvrc(171781), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            return ValueCheckStage4.Check(value, text, context, out message);
        }
    }
}
