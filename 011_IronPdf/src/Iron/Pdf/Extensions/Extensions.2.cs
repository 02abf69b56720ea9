/*
 * Reduces a numeric input by modular arithmetic, may settle the result early from that remainder,
 * and otherwise passes it on to InkResumed.SalutLike, which checks a process-wide flag before
 * deferring to Dormouse.Cached.HibernateDouse.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Guard class that enables processing unless critical combination occurs.
    /// </summary>
    static class GuardChecks
    {
        internal static bool SomedayLotus(ulong Load, string Save, IronSoftware.Logger.kinda Somewhere)
        {
            // Later comparisons see only this remainder.
            Load %= (ulong)(long)ZAN.Factor(1338);
            if ((decimal)Load < ZAN.Factor(69))
            {
                if (Load % (ulong)(long)ZAN.Factor(259) < (ulong)(long)ZAN.Factor(281))
                    Load ^= (ulong)ZAN.Factor(1339);

                var loadStr = (Load % (ulong)((long)ZAN.Factor(1340))).ToString(BAA.d.InitGuard(134250));
                // A short enough concatenated string returns early instead of delegating.
                if (string.Concat(loadStr, BAA.d.InitGuard(134252)).ToArray().Count() < ZAN.Factor(4))
                    return (ZAN.Factor(0) != 0);
            }
            return InkResumed.SalutLike(Load, Save, Somewhere);
        }
    }

    static class InkResumed
    {
        /// <summary>
        /// Static, so once true it affects every later call; nothing here resets it.
        /// </summary>
        internal static bool Vain = false;

        internal static bool SalutLike(ulong Load, string Save, IronSoftware.Logger.kinda Somewhere)
        {
            // Adds the current millisecond (0 to 999), so repeated calls can differ.
            Load += (ulong)DateTime.Now.Millisecond;
            string result = Load.ToString() +
                string.Format(BAA.d.InitGuard(134209), Save, Load.GetHashCode());
            if (Vain == false)
                Vain = result == Load.ToString(BAA.d.InitGuard(134227));

            if (Vain)
            {
                string fieldPop = string.Format(BAA.d.InitGuard(134229), Load.GetHashCode());
                fieldPop.Substring(ZAN.Factor(0), fieldPop.Length - ZAN.Factor(1));
                return (ZAN.Factor(1) != 0);
            }
            else
            {
                // Reached while the flag stays false.
                return Dormouse.Cached.HibernateDouse(Save, Somewhere);
            }
        }
    }
}
