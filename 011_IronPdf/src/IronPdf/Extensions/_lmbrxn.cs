/*
 * Builds a message type by handing a fresh lmbrwh to lmbrxk.
 */
using System.Resources;

namespace IronPdf.Extensions
{
    internal class ResponseStatusExceptionMessages : lmbrxk
    {
        /// <summary>
        /// Each construction creates a separate lmbrwh instance.
        /// </summary>
        public ResponseStatusExceptionMessages() : base(new lmbrwh())
        {
        }
    }
}
