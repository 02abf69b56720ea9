/*
 * Collects xmuxwt instances into a dictionary. Their references are added to the xmuxvi list
 * ktakde, which the constructor stores under key ktakrh. The writer's ktcrtt becomes this object's
 * own reference. A Hashtable keeps track of which instances have already been added.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class xmuxwu : xmuxwb, xmuxus
    {
        public static readonly xmuxwy ktakcz;

        public static readonly xmuxwy ktakda;

        public static readonly xmuxwy ktakdb;

        public static readonly xmuxwy ktakdc;
        internal xmuxws ktakan;

        /// <summary>
        /// Used as a set: the keys are the added instances and every value is null.
        /// </summary>
        internal Hashtable ktakdd = new Hashtable();

        internal xmuxvi ktakde = new xmuxvi();

        public xmuxwu(xmuxyr writer) : base(xmuxwy.ktakri)
        {
            egshoz(xmuxwy.ktakrh, ktakde);
            ktakan = writer.ktcrtt;
        }

        public void rpfxss(xmuxwt layer)
        {
            // Calling this again with the same instance leaves ktakde unchanged, so each reference
            // is listed once.
            if (!ktakdd.ContainsKey(layer))
            {
                ktakde.gsucxy(layer.xemmyo);
                ktakdd[layer] = null;
            }
        }

        public ICollection amvmof
        {
            get { return ktakdd.Keys; }
        }

        public xmuxxd xemmyn
        {
            get { return this; }
        }

        public xmuxws xemmyo
        {
            get { return ktakan; }
        }

        public xmuxwy amvmog
        {
            set { egshoz(xmuxwy.ktaksb, value); }
        }

        /// <summary>
        /// Builds the four public names once, from strings looked up by key.
        /// </summary>
        static xmuxwu()
        {
            ktakcz = new xmuxwy(xmuzql.dmgoay("", 57699));
            ktakda = new xmuxwy(xmuzql.dmgoay("", 61701));
            ktakdb = new xmuxwy(xmuzql.dmgoay("", 62775));
            ktakdc = new xmuxwy(xmuzql.dmgoay("", 60935));
        }
    }
}
