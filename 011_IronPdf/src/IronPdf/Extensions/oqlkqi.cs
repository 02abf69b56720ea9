/*
 * Models a parentless container node bound to a document, whose name comes from that document. It
 * accepts elements, text-like nodes, comments, processing instructions and a leading XML
 * declaration. Insertion checks use the first child (dwavhw) and the tracked last child
 * (qhckbe/lastNode) to keep a declaration at the front. Cloning asks the document for a new node
 * and, when deep, copies the children into it. Saving writes no markup of its own; it saves each
 * child in turn.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a single node in the document.
    /// </summary>
    internal sealed class oqlkqi : oqlkqy
    {

#region Internal objsss


        /// <summary>
        /// A null document throws an ArgumentException. The document is kept in dnaatc, which
        /// qhckbb later casts back to oqlkqh.
        /// </summary>
        protected internal oqlkqi(oqlkqh document) : base()
            {
            if ( document == null )
                throw new ArgumentException( oqlkpi.giwdtv );
            dnaatc = document;
            }
#endregion Internal objsss

#region Public properties

        public override String Name
        {
            get
            {
                // Uses the owning document's dnaasa, the same value vmnjtj returns.
                return qhckbb.dnaasa;
            }
        }

        public override String vmnjtj
        {
            get
            {
                return qhckbb.dnaasa;
            }
        }

        public override XmlNodeType vmnjtk
        {
            get
            {
                return (XmlNodeType)oqlkwl.mkhgyn(74);
            }
        }

        public override oqlkqy vmnjti
        {
            get
            {
                // Always null, so this node never reports a parent.
                return null;
            }
        }

#endregion

#region Public methods

        public override oqlkqh qhckbb
        {
            get
            {
                // The cast relies on dnaatc holding the oqlkqh set by the constructor.
                return (oqlkqh)dnaatc;
            }
        }

        public override string qhckbg
            {
            get
                {
                return base.qhckbg;
                }
            set
                {
                // The setter first calls xybkvy. It then builds an oqlkqv and passes it this node,
                // the new value and XmlNodeType.Element.
                oqlkqv args = null;
                xybkvy();
                args = new oqlkqv();
                args.trsehb( this, value, XmlNodeType.Element );
                }
            }

        public override oqlkqy xybkvh(bool deep)
            {
            oqlkqh doc = qhckbb;
            // The copy comes from the document's afgirs. A deep copy then pulls this node's
            // children into it through xybkwb.
            oqlkqi node = doc.afgirs();
            if ( deep )
                node.xybkwb(doc, this, deep);
            return node;
            }

#endregion

#region IXmlNodeFileInfo
        internal override bool qhckbd
            {
            get
                {
                return true;
                }
            }

        internal override oqlkqu qhckbe
            {
            get
                {
                // Backs qhckbe. xybkvu treats a null value as the node having no children yet.
                return lastNode;
                }
            set
                {
                lastNode = value;
                }
            }

        internal override bool xybkvj(XmlNodeType type)
            {
            switch ( type )
                {
                case XmlNodeType.Element:
                    return true;

                case XmlNodeType.EntityReference:
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                case XmlNodeType.Comment:
                case XmlNodeType.ProcessingInstruction:
                    return true;

                // A declaration is accepted only if there is no first child or the first child is
                // not already a declaration. If the first child is a declaration, the check
                // returns false.
                case XmlNodeType.XmlDeclaration:
                    oqlkqy first = dwavhw;
                    if ( first == null || first.vmnjtk != XmlNodeType.XmlDeclaration )
                        return true;
                    return false;

                default:
                    return false;
                }
            }

        /// <summary>
        /// A declaration may only be appended, with refChild null, to an empty node (qhckbe null).
        /// Any other node type passes this check.
        /// </summary>
        internal override bool xybkvu( oqlkqy newChild, oqlkqy refChild )
            {
            XmlNodeType type = newChild.vmnjtk;
            if ( type == XmlNodeType.XmlDeclaration )
            {
                if ( refChild == null )
                {
                    return qhckbe == null;
                }
                return false;
            }
            return true;
            }

        /// <summary>
        /// A declaration inserted before a reference node must go before the first child, which
        /// keeps it at the front. A null refChild, or any other node type, passes.
        /// </summary>
        internal override bool xybkvt( oqlkqy newChild, oqlkqy refChild )
            {
            XmlNodeType type = newChild.vmnjtk;
            if ( type == XmlNodeType.XmlDeclaration )
            {
                if ( refChild != null )
                {
                    return refChild == dwavhw;
                }

            }
            return true;
            }
#endregion

#region Save

        public override void xybkvq( oqlkon writer )
            {
            // This node has no markup of its own, so saving it only saves its children.
            xybkvr( writer );
            }

        public override void xybkvr( oqlkon writer )
            {
            // The children are written in enumeration order. The enumerator is disposed in
            // finally, even if a child's save throws.
            IEnumerator children = xybkva();
            try
                {
                while( children.MoveNext() )
                    {
                    oqlkqy node = (oqlkqy)children.Current;
                    node.xybkvq( writer );
                    }
                }
            finally
                {
                IDisposable disposable = children as IDisposable;
                if ( disposable != null )
                    disposable.Dispose();
                }
            }

#endregion

        private oqlkqu lastNode;
        }
}
