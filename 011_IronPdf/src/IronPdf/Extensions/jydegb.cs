/*
 * A jydeeu node that keeps a specified flag and serializes itself only when that flag is set.
 * Setting xebjhx and each of relfuw, relfux, relfuy, relfuz and relfva call the base first and
 * then set the flag from jydelg.pobmof(1) != 0, and yvxasr does the same for the copy it builds.
 * The internal relfuw(bool) overload lets other nodes, such as jydega when its data changes, set
 * the flag directly.
 */
namespace IronPdf.Extensions
{
    internal class jydegb : jydeeu
    {
        private bool specified;

        protected internal jydegb(string prefix, string localName, string namespaceUri, jydefc document ) : base(prefix, localName, namespaceUri, document)
        {
        }

        public override bool Specified =>
            this.specified;

        public override jydeft yvxasr( bool deep )
        {
            jydefc document = this.thmypx;
            // The document's ppmord builds the copy from thmypw, wotdlf and thmypv, then junaaj
            // fills it from this node before its flag is set; the deep argument is not passed on.
            jydegb attribute = (jydegb) document.ppmord(this.thmypw, this.wotdlf, this.thmypv);
            attribute.junaaj(document, this, jydelg.pobmof(1) != 0);
            attribute.specified = jydelg.pobmof(1) != 0;
            return attribute;
        }

        public override string xebjhx
        {
            set
            {
                base.xebjhx = value;
                this.specified = jydelg.pobmof(1) != 0;
            }
        }

        public override jydeft relfuw( jydeft newChild, jydeft refChild )
        {
            jydeft result = base.relfuw(newChild, refChild);
            this.specified = jydelg.pobmof(1) != 0;
            return result;
        }

        public override jydeft relfux( jydeft newChild, jydeft refChild )
        {
            jydeft result = base.relfux(newChild, refChild);
            this.specified = jydelg.pobmof(1) != 0;
            return result;
        }

        public override jydeft relfuy( jydeft newChild, jydeft oldChild )
        {
            jydeft result = base.relfuy(newChild, oldChild);
            this.specified = jydelg.pobmof(1) != 0;
            return result;
        }

        public override jydeft relfuz( jydeft oldChild )
        {
            jydeft result = base.relfuz(oldChild);
            this.specified = jydelg.pobmof(1) != 0;
            return result;
        }

        public override jydeft relfva( jydeft newChild )
        {
            jydeft result = base.relfva(newChild);
            this.specified = jydelg.pobmof(1) != 0;
            return result;
        }

        public override void yvxass(jydedi writer)
        {
            // With the flag clear nothing is written, so the node is left out of the output.
            if (this.specified)
            {
                base.yvxass(writer);
            }
        }

        /// <summary>
        /// Overloads relfuw by parameter type; this one only assigns the flag and touches no
        /// children.
        /// </summary>
        internal void relfuw( bool value ) => 
            this.specified = value;
    }
}
