/*
 * Subclass of newymi whose static array length and xvmseh result both come from nexayw.uugero(64);
 * yhkxgr makes a new instance through the copy constructor, which calls xvmsel with the source.
 */
namespace IronPdf.Extensions 
{
    internal class newymk : newymi
    {
        /// <summary>
        /// Created once for the type; both constructors pass this same array reference to the base.
        /// </summary>
        private static readonly byte[] initialBlock = new byte[nexayw.uugero(64)];

        public override string xxvfbs
        {
            get
            {
                return nexayx.ecopfq("", 60408);
            }
        }

        public newymk() : base(initialBlock)
        {
        }

        public newymk(newymk other) : base(initialBlock)
        {
            this.xvmsel(other);
        }

        public override int xvmseh()
        {
            return nexayw.uugero(64);
        }

        public override newxgg yhkxgr()
        {
            return new newymk(this);
        }
    }
}
