/*
 * Reports whether the Task type can be resolved at runtime, treating any exception during the
 * lookup as absent.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class Compatibility
    {
        public static bool HasTasks()
        {
            try {
                return Type.GetType("System.Threading.Tasks.Task") != null;
            } 
            catch(Exception) 
            {
                return false;
            }
        }
    }
}
