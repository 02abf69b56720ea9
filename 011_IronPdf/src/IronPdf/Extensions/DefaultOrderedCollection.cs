/*
 * Declares a sealed ctcpfa subtype whose base receives a new ctcpdx.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultOrderedCollection : ctcpfa
    {
        /// <summary>
        /// Each instance gets its own ctcpdx.
        /// </summary>
        public DefaultOrderedCollection()
            : base(new ctcpdx())
        {
        }
    }
}
