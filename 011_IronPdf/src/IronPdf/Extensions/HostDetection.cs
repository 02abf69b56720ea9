/*
 * Reports whether a type, named by a string looked up at run time, resolves in the running
 * process.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class HostDetection
    {
        public static bool IsHostTypePresent()
        {
            try
            {
                // Type.GetType gives null for an unresolvable name, which yields false.
                Type aspNetCoreType = Type.GetType(ObfuscatedStrings.Get(46909));
                if (aspNetCoreType != null)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                // On any exception, the result comes from comparing a looked-up integer with zero.
                return ObfuscatedIntegers.Get(0) != 0;
            }
        }
    }
}
