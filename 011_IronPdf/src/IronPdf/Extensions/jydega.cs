/*
 * A jydeex node holding a data string, named by the document's xiikii string, cloned through the
 * document's ppmoqv and written with wjknnd. Its thmypu property adjusts the plain parent xiikji:
 * for some parent type codes it climbs past every ancestor reporting rapxch, for one code it
 * returns null, and otherwise it returns the direct parent. When its data changes under a jydegb
 * parent that is not yet specified, it sets that parent's flag through relfuw(bool).
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal class jydega : jydeex
    {
        /// <summary>
        /// Chains to the two-argument constructor with a null document.
        /// </summary>
        internal jydega( string data ) : this(data, null)
        {
        }

        protected internal jydega( string data, jydefc document) : base(data, document)
        {
        }

        public override string Name =>
            base.thmypx.xiikii;

        public override string wotdlf  =>
            base.thmypx.xiikii;

        public override XmlNodeType wotdlg  =>
            (XmlNodeType) jydelg.pobmof(3);

        public override jydeft thmypu
        {
            get
            {
                // The parent's type code, compared with values from jydelg.pobmof, picks the
                // branch; the nested tests run only for codes above pobmof(0x0d).
                XmlNodeType nodeType = this.xiikji.wotdlg;
                if ((int) nodeType == jydelg.pobmof(0x0d) || (int) nodeType == jydelg.pobmof(3))
                {
                    return this.SkipTextParents();
                }
                if ((int) nodeType > jydelg.pobmof(0x0d))
                {
                    if ((int) nodeType == jydelg.pobmof(0x1f))
                    {
                        return null;
                    }
                    if ((int) nodeType == jydelg.pobmof(0x4c) || (int) nodeType == jydelg.pobmof(0x4d))
                    {
                        return this.SkipTextParents();
                    }
                }
                return this.xiikji;
            }
        }

        private jydeft SkipTextParents()
        {
            // Starts from the grandparent and walks upward while each node reports rapxch,
            // returning the first one that does not.
            jydeft node = this.xiikji.xiikji;
            while (node.rapxch)
            {
                node = node.xiikji;
            }
            return node;
        }

        public override jydeft yvxasr( bool deep ) => 
            base.thmypx.ppmoqv(this.xebjhy);

        public override string xebjhw
        {
            get => 
                this.xebjhy;
            set
            {
                // The new value is stored before any parent checks, so every early return below
                // still keeps it.
                this.xebjhy = value;
                jydeft parent = this.xiikji;
                if (parent == null)
                {
                    return;
                }
                // Only a parent whose type code equals pobmof(2) and that is a jydegb gets its
                // flag updated.
                if ((int) parent.wotdlg != jydelg.pobmof(2))
                {
                    return;
                }
                jydegb attribute = parent as jydegb;
                if (attribute == null)
                {
                    return;
                }
                if (!attribute.Specified)
                {
                    attribute.relfuw(jydelg.pobmof(1) != 0);
                }
            }
        }

        public override void yvxass(jydedi writer)
        {
            writer.wjknnd(this.xebjhy);
        }

        public override void yvxast(jydedi writer)
        {
        }

        internal override bool rapxch =>
            jydelg.pobmof(1) != 0;

        public override jydeft rapxci
        {
            get
            {
                if (this.xiikji.rapxch)
                {
                    return this.xiikji;
                }
                return null;
            }
        }
    }
}
