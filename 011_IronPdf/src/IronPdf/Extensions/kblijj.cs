/*
 * Abstract base for elements that also act as stream writers: it is a kbligo created with an empty
 * name and a new kbligu, it stores a kblimc context and two flags through the yceyn* setters, and
 * it leaves the stream output itself to subclasses through ywdgql.
 */
namespace IronPdf.Extensions
{
    internal abstract class kblijj : kbligo, kblijh, kblihk
    {
        protected kblimc xfhque;

        protected bool xfhquf;

        protected bool xfhqug;

        public byte[] ejehmt(int number)
        {
            return kbligr.yix(number.ToString());
        }

        public override bool rpquxc()
        {
            return (kbljmm.ohbdnm(0) != 0);
        }

        public void yceynl(bool value)
        {
            xfhquf = value;
        }

        public void yceynm(bool value)
        {
            xfhqug = value;
        }

        public void yceynn(kblimc context)
        {
            xfhque = context;
        }

        public abstract void ywdgql(System.IO.Stream stream);

        protected kblijj()
            : base(string.Empty, new kbligu())
        {
        }
    }
}
