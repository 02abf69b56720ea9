/*
 * Gathers character data for one element and, on the end event, passes the text on according to
 * the element name: "fn-param", "type" and "fn-param*" each call their own method on the ggaexg
 * from neflbx.avic(). When that target is null, the text is instead wrapped in a ggafcx entry and
 * added to the owner from neflbx.avig(). wsaenv records the element name, and wsaeob clears the
 * buffer.
 */
namespace IronPdf.Extensions
{
    internal class ggafbp : ggafbl
    {
        public ggafbp() : base((ggafbc)null)
        {
        }

        /// <summary>
        /// The buffer is cleared before the element name is stored.
        /// </summary>
        public ggafbp(ggafbc node, string name) : base(node)
        {
            this.wsaeob();
            this.elementName = name;
        }

        public override bool wsaenw()
        {
            return true;
        }

        /// <summary>
        /// Characters are appended whatever the element name, and they are filtered only when
        /// wsaenx runs.
        /// </summary>
        public override bool wsaenu(int character)
        {
            this.buffer += ((char)character).ToString();
            return true;
        }

        /// <summary>
        /// An empty buffer sends nothing. With any other element name the text goes nowhere, but
        /// the buffer is still cleared.
        /// </summary>
        public override bool wsaenx()
        {
            int length = this.buffer.Length;
            if (length > 0)
            {
                ggaexg target = this.neflbx.avic();
                if (target != null)
                {
                    if (this.elementName.Equals("fn-param"))
                    {
                        target.doeins(this.buffer);
                    }
                    if (this.elementName.Equals("type"))
                    {
                        target.doeinw(this.buffer);
                    }
                    if (this.elementName.Equals("fn-param*"))
                    {
                        target.doeinv(this.buffer);
                    }
                }
                else
                {
                    // The owner path is used only when there is no ggaexg target; if both are
                    // null, the text is discarded.
                    ggafct owner = this.neflbx.avig();
                    if (owner != null)
                    {
                        if (this.elementName.Equals("fn-param"))
                        {
                            // Each entry pairs the element name with the text, for example
                            // ("type", "int"), and is handed to duyvms on the owner's avkg()
                            // result.
                            ggaeyk value = new ggaeyk(this.elementName, this.buffer);
                            ggafcx entry = new ggafcx(owner, value);
                            owner.avkg().duyvms(entry);
                        }
                        if (this.elementName.Equals("type"))
                        {
                            ggaeyk value2 = new ggaeyk(this.elementName, this.buffer);
                            ggafcx entry2 = new ggafcx(owner, value2);
                            owner.avkg().duyvms(entry2);
                        }
                        if (this.elementName.Equals("fn-param*"))
                        {
                            ggaeyk value3 = new ggaeyk(this.elementName, this.buffer);
                            ggafcx entry3 = new ggafcx(owner, value3);
                            owner.avkg().duyvms(entry3);
                        }
                    }
                }
                // Clearing after each delivery keeps text from one element out of the next one.
                this.wsaeob();
            }
            return true;
        }

        public override bool wsaenv(ggafbw element)
        {
            this.elementName = element.xsintw;
            return true;
        }

        public override bool wsaeny()
        {
            return true;
        }

        public override bool wsaenz()
        {
            return true;
        }

        public void mcweed(string name)
        {
            this.elementName = name;
        }

        /// <summary>
        /// Unlike ggafbo, this accepts the node and clears the buffer every time, even when the
        /// node has not changed.
        /// </summary>
        public override void wsaeoa(ggafbc node)
        {
            this.neflbx = node;
            this.wsaeob();
        }

        public override void wsaeob()
        {
            this.buffer = string.Empty;
        }
        private string elementName = string.Empty;
        private string buffer = string.Empty;
    }
}
