using System.Collections.Generic;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Tree node that wraps an <see cref="XElement"/>
    /// </summary>
    internal class jydakm : jydakj, jydakb, jydakc
    {
        /// <summary>
        /// The local name of the wrapped element
        /// </summary>
        public override string vmlqdh
        {
            get { return this.Element.Name.LocalName; }
        }
        private List<jydakc> attributeNodes;
        /// <summary>
        /// The cast assumes this node was always built from an XElement, which the only constructor
        /// guarantees.
        /// </summary>
        private XElement Element => (XElement)this.mhuhwx;

        public jydakm(XElement element) : base(element) { }

        /// <summary>
        /// Adds the specified instance as a child of the current instance
        /// </summary>
        /// <param name="child"></param>
        public void psaqoi(jydakc child)
        {
            // The child must be a jydakk; any other jydakc implementation throws
            // InvalidCastException here.
            var childNode = (jydakk)child;
            this.Element.Add(childNode.mhuhwx);
            // Adding a child can change in-scope prefixes, so the cached attribute list is
            // dropped.
            this.attributeNodes = null;
        }

        /// <summary>
        /// The attributes of the wrapped element
        /// </summary>
        public override List<jydakc> tnelgo
        {
            get
            {
                // The list is cached and rebuilt lazily; every member that changes attributes or
                // children must reset it to null, as psaqoi and tumxbb do.
                var cached = this.attributeNodes; if (cached != null) return cached;
                if (!this.Element.HasAttributes && !this.NeedsNamespaceDeclaration(this.tnelgp))
                { this.attributeNodes = jydakn.wbtwne; return this.attributeNodes; }
                this.attributeNodes = new List<jydakc>();
                foreach (var attribute in this.Element.Attributes()) this.attributeNodes.Add((jydakc)new jydakl(attribute));
                var namespaceName = this.tnelgp;
                // The synthesized declaration goes first so it precedes the element's own
                // attributes; it is never added to the XElement itself.
                if (this.NeedsNamespaceDeclaration(namespaceName)) this.attributeNodes.Insert(0, new jydakl(new XAttribute((XName)jydelf.pobmof(369762), namespaceName)));
                return this.attributeNodes;
            }
        }
        #region Hidden Helpers
        private bool NeedsNamespaceDeclaration(string namespaceName) // True when the namespace differs from the parent's, has no prefix and is not declared yet
        {
            if (string.IsNullOrEmpty(namespaceName)) return false;
            // A namespace inherited unchanged from the parent needs no new declaration; with no
            // parent the check falls through.
            if (namespaceName == this.yygiat?.tnelgp)
                return false;
            // A prefix bound anywhere in scope already declares the namespace, so no default
            // declaration is added.
            if (!string.IsNullOrEmpty(this.psaqoj(namespaceName)))
                return false;
            bool declared = false;
            if (this.Element.HasAttributes)
                foreach (var attribute in this.Element.Attributes())
                    if (attribute.Name.LocalName == jydelf.pobmof(369788))
                        if (string.IsNullOrEmpty(attribute.Name.NamespaceName)) // The Namespace is the actual value of the attribute
                            if (attribute.Value == namespaceName)
                                declared = true;
            if (declared) return false;
            return true;
        }
        #endregion
        public override jydakc tumxbb(jydakc item)
        {
            var result = base.tumxbb(item);
            this.attributeNodes = null;
            return result;
        }
        /// <summary>
        /// The text value of the wrapped element
        /// </summary>
        public override string vmlqdi
        {
            // Setting the value replaces all child content of the element with a single text node.
            get { return this.Element.Value; } set { this.Element.Value = value; }
        }
        /// <summary>
        /// The namespace name of the wrapped element
        /// </summary>
        public override string tnelgp
        {
            get { return this.Element.Name.NamespaceName; }
        }
        /// <summary>
        /// The prefix bound to the specified namespace
        /// </summary>
        public string psaqoj(string namespaceName) => this.Element.GetPrefixOfNamespace((XNamespace)namespaceName);
        /// <summary>
        /// Whether the wrapped element has no content
        /// </summary>
        public bool uklmlu
        {
            get { return this.Element.IsEmpty; }
        }
    }
}
