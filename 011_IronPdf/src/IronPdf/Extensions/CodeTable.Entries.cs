/*
 * Declares a fixed set of integer constants on the partial CodeTable class; as public const fields
 * they are baked into referencing code at compile time, so changing a value means rebuilding the
 * callers.
 */
using System.Web;
using System.Net.Http;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    sealed partial class CodeTable
    {
        /// <summary>
        /// Entry01 through Entry16 use each value from 0x0 to 0xf exactly once. Entry17 repeats
        /// Entry15's 0xf, and Entry18 is -1, the only value outside that range.
        /// </summary>
        public const int Entry01 = 0x8,
                         Entry02 = 0x7,
                         Entry03 = 0x4,
                         Entry04 = 0x9,
                         Entry05 = 0x6,
                         Entry06 = 0x5,
                         Entry07 = 0xc,
                         Entry08 = 0xe,
                         Entry09 = 0xb,
                         Entry10 = 0xa,
                         Entry11 = 0x0,
                         Entry12 = 0x1,
                         Entry13 = 0x2,
                         Entry14 = 0x3,
                         Entry15 = 0xf,
                         Entry16 = 0xd,
                         Entry17 = 0xf,
                         Entry18 = -0x1;
    }
}
