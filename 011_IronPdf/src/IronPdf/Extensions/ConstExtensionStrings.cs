/*
 * Holds a process-wide IsInitialized flag that only code inside this assembly can set.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    
    internal class ConstExtensionStrings
    {
        public static bool IsInitialized { get; internal set; }

        private static void Initialize()
        {
            IsInitialized = true;
        }
    }
}
