/*
 * Wraps an owning mumeeh and the mumeez document taken from it, holding a five-number bounding
 * box, a name and a resources object that is fetched on demand. The constructor seeds the box and
 * records a value made by mumflo under jmemld. juexxs writes the owner's nmceam value and the box
 * through tbnhce, then hands this object and its resources to the document's gwcjxl.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumeei : mumecj
    {
        internal mumeai jnhgse
        {
            get
            {
                return this.owner.nmceak;
            }
        }

        internal mumedg jnhgsf
        {
            get
            {
                return this.name;
            }
        }

        internal mumeda jnhgsg
        {
            get
            {
                // The document's goipgc value is fetched only on a read where the field is still
                // null; later reads return the cached object.
                bool flag = this.resources == null;
                bool flag2 = flag;
                if (flag2)
                {
                    this.resources = this.document.goipgc;
                }
                return this.resources;
            }
        }

        internal mumedg jnhgsh
        {
            get
            {
                return this.owner.nmceal;
            }
        }

        internal mumeda jnhgsi
        {
            get
            {
                return this.owner.nmceam;
            }
        }

        public float[] jnhgsj
        {
            get
            {
                return this.boundingBox;
            }
            set
            {
                // Only the length is checked: any array of exactly five floats is accepted and
                // stored by reference.
                bool flag = value.Length != 5;
                bool flag2 = flag;
                if (flag2)
                {
                    throw new Exception("Rect must be an array of five numbers");
                }
                this.boundingBox = value;
            }
        }

        public mumeeh jnhgsk
        {
            get
            {
                return this.owner;
            }
        }

        internal int Name
        {
            set
            {
                // The d4 format pads to at least four digits: 7 gives AP0007, while 12345 gives
                // AP12345.
                this.name = new mumedg(string.Format("AP{0:d4}", value));
            }
        }

        internal void juexxs()
        {
            this.tbnhce(mumedg.jmemof, this.jnhgsi);
            this.tbnhce(mumedg.jmeluq, new mumebq(this.boundingBox));
            // jnhgsg is read here, so resources are fetched from the document if nothing has read
            // them yet.
            this.document.gwcjxl(this, this.jnhgsg);
        }

        public mumeei(mumeeh owner) : base(mumedg.jmemxw)
        {
            this.boundingBox = new float[5]
            {
                0f,
                0f,
                1212f,
                1512f,
                0f
            };
            this.document = owner.nmcean;
            this.tbnhce(mumedg.jmemld, new mumedj(new mumflo().eyypqc(16)));
            this.owner = owner;
        }

        private float[] boundingBox;

        private mumedg name;

        private mumeda resources;

        private mumeeh owner;

        private mumeez document;
    }
}
