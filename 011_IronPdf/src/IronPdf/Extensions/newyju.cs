/*
 * Keeps the context's document, then returns a newxtb holding a newyfw's xvq() result and that
 * same newyfw.
 */
using IronPdf.Extensions;


namespace IronPdf.Extensions
{
    internal class newyju : newxtm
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
            newyfw renderer = new newyfw(document);
            return new newxtb(renderer.xvq(), renderer);
        }

    }
}
