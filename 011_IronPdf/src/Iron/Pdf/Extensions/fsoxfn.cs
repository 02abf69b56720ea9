/*
 * Mixes the clock's millisecond and the formatted inputs into a comparison, keeps a sticky static
 * flag, and either returns a formatted message or defers to fsoxig.kvlwsw, which receives no seed.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    static class fsoxfn
    {
        /// <summary>
        /// Static and only set to true here, so after one match every later call in the process
        /// returns early.
        /// </summary>
        internal static bool ylhesz;

        internal static bool knaijz(ulong seed, string name, fsowzc options, out string message)
        {
            seed += (ulong)DateTime.Now.Millisecond;
            var composed = string.Concat(seed.ToString(), string.Format(fsoxnl.jgnkqo(152236), name, options));
            if (!ylhesz)
            {
                ylhesz = composed == seed.ToString(fsoxnl.jgnkqo(152247));
            }
            if (ylhesz)
            {
                message = string.Format(fsoxnl.jgnkqo(152243), options);
                message.Substring(fsoxnm.jgnkqr(0), message.Length - fsoxnm.jgnkqr(1));
                return fsoxnm.jgnkqr(1) != 0;
            }
            return fsoxig.kvlwsw(name, options, out message);
        }
    }
}
