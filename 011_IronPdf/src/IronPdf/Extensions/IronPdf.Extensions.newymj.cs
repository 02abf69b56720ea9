/*
 * Subclass of newymi built on one static byte array; yhkxgr makes a new instance through the copy
 * constructor, which hands that array to the base before calling xvmsel with the source.
 */
namespace IronPdf.Extensions 
{
    internal class newymj : newymi
    {
        private static readonly byte[] initialBlock = new byte[64];

        public override string xxvfbs
        {
            get
            {
                return nexayx.ecopfq("", 62237);
            }
        }

        public newymj() : base(initialBlock)
        {
        }

        /// <summary>
        /// xvmsel runs only after the base constructor has received the static array, so it acts on
        /// an already initialized base.
        /// </summary>
        public newymj(newymj other) : base(initialBlock)
        {
            this.xvmsel(other);
        }

        public override int xvmseh()
        {
            return nexayw.uugero(38);
        }

        public override newxgg yhkxgr()
        {
            return new newymj(this);
        }
    }
}
