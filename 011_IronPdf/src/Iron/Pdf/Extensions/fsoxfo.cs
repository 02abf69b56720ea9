/*
 * Public entry that starts the void check chain at fsoxfp.dsjxli with a looked-up seed.
 */
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfo
    {
        public static void ftaqgj(string name, fsowzc options)
        {
            var seed = (ulong)fsoxnm.jgnkqr(1110);
            fsoxfp.dsjxli(seed, name, options);
        }
    }
}
