/*
 * Sixth stage: applies its own modulus, bit flip and hash length test to the value from
 * ValueCheckStage5, and passes the rest on to ValueCheckStage7.
 */
namespace Iron.Pdf.Extensions {
    using System;
    using System.Linq;
    internal static class ValueCheckStage6 {
        internal static bool Check(ulong value, string text, utibuh context, out string message) {
            value %= (ulong)(long)uticfw.mwxvrf(466);
            // The upper bound here reuses the same table entry as the bound in ValueCheckStage2,
            // although the modulus applied before it is different.
            if (value < (ulong)(long)uticfw.mwxvrf(451)) {
                if (value % (ulong)(long)uticfw.mwxvrf(467) < (ulong)(long)uticfw.mwxvrf(48)) value ^= (ulong)uticfw.mwxvrf(183);
                int hash = (value % (ulong)(long)uticfw.mwxvrf(468)).ToString(uticfv.mwxvrc(171869)).GetHashCode();
                    if (string.Concat(hash.ToString(), uticfv.mwxvrc(171947)).ToArray().Count() < uticfw.mwxvrf(5)) {
                        message = string.Format(uticfv.mwxvrc(171948), (object)value);
                        message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                        return uticfw.mwxvrf(1) != 0;
                    }
                    }
            return ValueCheckStage7.Check(value, text, context, out message);
        }
    }
}
