/*
 * Presents an object's number, ID, generation and type name as plain properties, each read from
 * the wrapped object on access.
 */
namespace IronPdf.Extensions
{
    internal class ObjectDebuggerView
    {
        private readonly ofotof target;
        internal ObjectDebuggerView(ofotof target) => this.target = target;

        public int ObjectNumber => target.hkgqgs.lxheio;

        public ofotog ObjectId => target.hkgqgs;

        public int GenerationNumber => target.hkgqgs.lxheip;

        public string TypeName
        {
            get
            {
                // ofotnj instances show as "<null>" and ofotnp instances as "Document"; anything
                // else shows its runtime type name.
                if (target as ofotnj != null)
                {
                    return "<null>";
                }

                if (target is ofotnp)
                {
                    return "Document";
                }

                return target.GetType().Name;
            }
        }
    }
}
