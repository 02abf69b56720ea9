/*
 * Keeps the context's document, then returns a newxtb holding a newyft's xvp() result and that
 * same newyft.
 */
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class newyjt : newxtm
    {
        private newxkz document;
        public virtual void wgatnt(newxut context)
        {
            document = context.eyasxo;
        }
        /// <summary>
        /// Needs wgatnt first, or document is still null.
        /// </summary>
        public virtual newxtb wgatnu()
        {
            newyft renderer = new newyft(document);
            return new newxtb(renderer.xvp(),renderer);
        }
    }
}
