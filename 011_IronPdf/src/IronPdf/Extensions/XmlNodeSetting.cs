/*
 * Wraps one XmlNode as a wwbngr: it reads the node from an XmlReader, writes it back to an
 * XmlWriter, and recomputes isModified on every Node assignment, which xftqiu reports and xftqiv
 * resets. Equality and hashing follow the held node. The copy routines xftqit and vljbje run the
 * base logic before taking the source's node, and ympmvu lazily creates one wwbnhd shared by all
 * instances.
 */
namespace IronPdf.Extensions
{
    internal sealed class XmlNodeSetting : wwbngr
    {
        static volatile wwbnhd descriptor;
        System.Xml.XmlNode node;
        bool isModified;
        protected internal override wwbnhd ympmvu
        {
            get
            {
                // Created on first access and then reused; the field is static, so every instance
                // returns the same descriptor.
                if (descriptor == null)
                    descriptor = new wwbnhd();
                return descriptor;
            }
        }
        public System.Xml.XmlNode Node
        {
            get
            {
                return node;
            }
            set
            {
                node  = value;
                isModified    = wwbpct.dulxbi(1) != 0;
            }
        }
        protected internal override void uueate(System.Xml.XmlReader reader, bool flag)
        {
            // ReadNode consumes the node at the reader's current position and builds it in the
            // shared static XmlDocument; assigning through Node also updates isModified.
            Node = document.ReadNode(reader);
        }
        public override bool Equals(object settingValue)
        {
            XmlNodeSetting other = settingValue as XmlNodeSetting;
            if (other != null)
                return object.Equals(other.Node, Node);
            return wwbpct.dulxbi(0) != 0;
        }
        public override int GetHashCode()
        {
            object value = Node;
            if (value == null)
                return wwbpct.dulxbi(0);
            // Hashes the held node so settings that compare equal hash alike; a null node uses the
            // dulxbi(0) result instead.
            return value.GetHashCode();
        }
        protected internal override bool xftqiu()
        {
            return isModified;
        }
        protected internal override void xftqiv()
        {
            isModified = wwbpct.dulxbi(0) != 0;
        }
        protected internal override bool nkmurc(System.Xml.XmlWriter writer, string name)
        {
            System.Xml.XmlNode current;
            current = Node;
            // With no node there is nothing to write, so the writer is never touched.
            if (current == null)
                return wwbpct.dulxbi(0) != 0;
            // A null writer skips writing but still reaches the same return as a completed write.
            if (writer != null)
            {
                current = Node;
                if (current != null)
                    current.WriteTo(writer);
            }
            return wwbpct.dulxbi(1) != 0;
        }
        protected internal override void xftqit(wwbngr source)
        {
            // Base copying runs first; source must be an XmlNodeSetting, or the cast throws.
            base.xftqit(source);
            Node = ((XmlNodeSetting) source).Node;
        }
        protected internal override void vljbje(wwbngr source, wwbngr other, wwbnhf context)
        {
            base.vljbje(source, other, context);
            // As in xftqit, the node comes from source, while other and context go only to the
            // base.
            Node = ((XmlNodeSetting) source).Node;
        }
        public XmlNodeSetting()
        {
        }
        /// <summary>
        /// Used only as the owner document for nodes created by ReadNode.
        /// </summary>
        private static System.Xml.XmlDocument document = new System.Xml.XmlDocument();
    }
}
