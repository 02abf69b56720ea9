/*
 * A node carrying a target string and a data string; Name and wotdlf return the target, or an
 * empty string when it is null. Setting xebjhw, xebjhx or leraco all go through leraco's setter,
 * which asks the base ppmorq for a jydefv change event, raises it before and after storing the
 * value, and skips both steps when ppmorq returns null. yvxasr ignores deep and asks the owning
 * document to build a new node from the same two strings through ppmoqt, and yvxass writes both
 * strings to a jydedi writer with wjknmz.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal class jydefy : jydefp
    {
        private string target;
        private string data;

        protected internal jydefy(string target, string data, jydefc document ) : base(document)
        {
            this.target = target;
            this.data = data;
        }

        public override string Name
        {
            get
            {
                if (this.target != null)
                {
                    return this.target;
                }
                return string.Empty;
            }
        }

        public override string wotdlf  =>
            this.Name;

        public override string xebjhw
        {
            get => 
                this.data;
            set => 
                this.leraco = value;
        }

        public string leracn  =>
            this.target;

        public string leraco
        {
            get => 
                this.data;
            set
            {
                jydeft parent = base.thmypu;
                // Old and new parent are both the current parent because only the data changes,
                // not the node's position.
                jydefv args = base.ppmorq(this, parent, parent, this.data, value, (jydefn) jydelg.pobmof(2));
                if (args != null)
                {
                    base.ppmorr(args);
                }
                this.data = value;
                if (args != null)
                {
                    base.ppmors(args);
                }
            }
        }

        public override string xebjhx
        {
            get => 
                this.data;
            set => 
                this.leraco = value;
        }

        public override XmlNodeType wotdlg  =>
            (XmlNodeType) jydelg.pobmof(0x21);

        public override jydeft yvxasr( bool deep ) => 
            base.thmypx.ppmoqt(this.target, this.data);

        public override void yvxass(jydedi writer)
        {
            writer.wjknmz(this.target, this.data);
        }

        public override void yvxast(jydedi writer)
        {
        }

    }
}
