/*
 * Wraps an XElement as a node and exposes its local name, namespace, text value, emptiness and
 * attributes. The attribute list is built on the first read of kwgcey and then cached in a field.
 * qbfbod and thujso change the element's content and clear that cache, so the next read rebuilds
 * the list. When NeedsNamespaceDeclaration reports true, an xmlns attribute carrying the element's
 * namespace is placed first in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
    internal sealed class fvdzkv : fvdzks, fvdzkk, fvdzkl
    {
        /// <summary>
        /// Cached attribute wrappers; null means the list must be rebuilt on the next read of
        /// kwgcey.
        /// </summary>
        private List<fvdzkl> attributes;

        private XElement Element {
            get { return (XElement)this.huctgo; }
        }

        public fvdzkv(XElement element)
            : base(element)
        {
        }

        public void qbfbod(fvdzkl child)
        {
            // The child must be an fvdzkt, or this cast throws InvalidCastException; its huctgo
            // object is appended to this element.
            fvdzkt childNode = (fvdzkt)child;
            attributes = null;
            this.Element.Add(childNode.huctgo);
        }

        public override List<fvdzkl> kwgcey
        {
            get
            {
                if (this.attributes == null)
                {
                    // If neither condition holds, the shared fvdzkw.ahmkhe list is cached instead
                    // of a new list.
                    if (this.Element.HasAttributes || NeedsNamespaceDeclaration(rbfnml) == true)
                    {
                        this.attributes = new List<fvdzkl>();
                        foreach (var attribute in this.Element.Attributes())
                        {
                            this.attributes.Add(new fvdzku(attribute));
                        }
                        String namespaceName = rbfnml;
                        if (NeedsNamespaceDeclaration(namespaceName))
                        {
                            // Inserting at index 0 puts the declaration before the element's own
                            // attributes; it exists only in this list, not on the XElement.
                            this.attributes.Insert(0, new fvdzku(new XAttribute((
                                    XName)"xmlns", namespaceName)));
                        }
                    }
                    else this.attributes = fvdzkw.ahmkhe;
                }
                return this.attributes;
            }
        }

        /// <summary>
        /// Returns true only when noskxv is false for the namespace, the namespace differs from
        /// ydcfls's namespace (or ydcfls is null), noskxv is true for its prefix, and no attribute
        /// named xmlns already holds that namespace value.
        /// </summary>
        private Boolean NeedsNamespaceDeclaration(String namespaceName)
        {
            // At this point we know namespaceName is namespace for this element

            if (fvdzfh.noskxv(namespaceName) == false && namespaceName != ydcfls?.rbfnml &&
                fvdzfh.noskxv(qbfboe(namespaceName)) == true)
            {
                var declared = false;
                if (this.Element.HasAttributes)
                    foreach (var attribute in this.Element.Attributes())
                        if (attribute.Name.LocalName == (String)"xmlns" &&
                            fvdzfh.noskxv(attribute.Name.NamespaceName) == true && attribute.Value == namespaceName)
                            declared = true;
                if (!declared) return true;
            }
            return false;
        }

        public override fvdzkl thujso(fvdzkl child)
        {
            var result = base.thujso(child);
            // The cache is cleared after the base call, so the next read of kwgcey reflects the
            // change.
            this.attributes = null;
            return result;
        }

        public override String ydcflt
        {
            get { return this.Element.Value; }
            set { this.Element.Value = value; }
        }

        public override String rbfnmi
        {
            get { return this.Element.Name.LocalName; }
        }

        public override String rbfnml
        {
            get { return this.Element.Name.NamespaceName; }
        }

        public String qbfboe(String namespaceName)
        {
            // GetPrefixOfNamespace returns null when no prefix for the namespace is in scope.
            return this.Element.GetPrefixOfNamespace(namespaceName);
        }

        public Boolean larggw {
            get { return this.Element.IsEmpty; }
        }
    }
}
