/*
 * Checks whether a type, named by a string resolved at runtime, can be loaded.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class RuntimeTypeProbe
    {
        public static bool IsTypeAvailable()
        {
            try
            {
                return Type.GetType(pwweyr.bddbwd("g~txnx0~", 63330)) != null;
            }
            catch (Exception)
            {
                // Any exception from the lookup falls back to testing fcnweh(0) for nonzero,
                // instead of propagating.
                return pwweyq.fcnweh(0) != 0;
            }
        }
    }
}
