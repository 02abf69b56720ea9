/*
 * Reports whether Type.GetType can resolve the type name that ofoxdf.ryfcoj returns for 11598.
 * Both an unresolved name and any exception during the lookup give false.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class HostDetection
    {
        public static bool IsKnownHostTypePresent()
        {
            try
            {
                return System.Type.GetType(ofoxdf.ryfcoj(11598)) != null;
            }
            catch (Exception)
            {
                
                   return false;
                
            }
        }
    }
}
