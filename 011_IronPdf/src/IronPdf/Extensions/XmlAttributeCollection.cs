/*
 * Holds an element's attributes in the base map's list and adds attribute-specific lookup,
 * insertion and removal. Most insertions end in the overridden AddNode or InsertNodeAt, or in
 * InternalAppendAttribute, and each of these registers the owning element in the document's ID map
 * when the attribute's name matches the element's declared ID name. The overridden RemoveNodeAt
 * undoes that registration and puts back any default attribute the document supplies for the
 * removed name. Public insert methods first call Detach to take the node off any other element,
 * then call RemoveDuplicateAttribute. During document loading, Append skips these checks.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{

  internal sealed partial class XmlAttributeCollection : XmlNamedNodeMap, ICollection, IEnumerable
  {
    internal XmlAttributeCollection(XmlNode parent) : base(parent)
    {
    }

    [IndexerName("ItemOf")]
    public XmlAttribute this[int index]
    {
      get
      {
        try
        {
          return (XmlAttribute) base.list[index];
        }
        catch (ArgumentOutOfRangeException)
        {
          // Callers get IndexOutOfRangeException instead of the list's
          // ArgumentOutOfRangeException.
          throw new System.IndexOutOfRangeException(Res.IndexOutOfRange);
        }
      }
    }

    [IndexerName("ItemOf")]
    public XmlAttribute this[string name]
    {
      get
      {
        // Hash of the local part of the name (after any prefix) is compared against LocalNameHash;
        // the string test still decides the match.
        int code = StringTable.CalcHashCode(name == null ? name : name.Substring(name.LastIndexOf(':') + 1));
        for (int index = 0; index < base.list.Count; ++index)
        {
          XmlAttribute xattribute = (XmlAttribute) base.list[index];
          // Name is the qualified name, so "x:id" hashes "id" but only matches an attribute whose
          // Name is exactly "x:id", not "y:id".
          if (code == xattribute.LocalNameHash && name == xattribute.Name )
            return xattribute;
        }
        return (XmlAttribute) null;
      }
    }

    [IndexerName("ItemOf")]
    public XmlAttribute this[string localName, string namespaceURI]
    {
      get
      {
        // The hash is taken over localName as given, and namespaceURI must also be equal.
        int code = StringTable.CalcHashCode(localName);
        for (int index = 0; index < base.list.Count; ++index)
        {
          XmlAttribute xattribute = (XmlAttribute) base.list[index];
            if (code == xattribute.LocalNameHash && localName == xattribute.LocalName && namespaceURI == xattribute.NamespaceURI)
                return xattribute;
        }
        return (XmlAttribute) null;
      }
    }

    /// <summary>
    /// Matches by hash, qualified name and namespace, not by reference, and returns -1 when nothing
    /// matches.
    /// </summary>
    internal int IndexOfAttribute(XmlAttribute attribute)
    {
      for (int index = 0; index < base.list.Count; ++index)
      {
        XmlAttribute xattribute = (XmlAttribute) base.list[index];
        if (xattribute.LocalNameHash == attribute.LocalNameHash && xattribute.Name == attribute.Name && xattribute.NamespaceURI == attribute.NamespaceURI)
          return index;
      }
      return -1;
    }

    public override XmlNode SetNamedItem(XmlNode node)
    {
      if (node == null)
        return (XmlNode) null;
      if (!(node is XmlAttribute))
        throw new ArgumentException(Res.AttrColObject);
      // A match on local name and namespace is replaced in place, so the new attribute keeps the
      // old one's position.
      int offset = FindNodeOffset(node.LocalName, node.NamespaceURI);
      if (offset == -1)
        return InternalAppendAttribute((XmlAttribute) node);
      // Calls the base version directly, so the override's ID-map removal and default-attribute
      // reinsertion do not run for the replaced node.
      XmlNode oldNode = base.RemoveNodeAt(offset);
      InsertNodeAt(offset, node);
      return oldNode;
    }

    public XmlAttribute Prepend(XmlAttribute node)
    {
      // An attribute with no owner document is accepted, but one from a different document is
      // rejected.
      if (node.OwnerDocument != null && node.OwnerDocument != parent.OwnerDocument)
        throw new ArgumentException(Res.NamedNodeContext);
      if (node.OwnerElement != null)
        Detach(node);
      RemoveDuplicateAttribute(node);
      InsertNodeAt(0, node);
      return node;
    }

    public XmlAttribute Append(XmlAttribute node)
    {
      XmlDocument document = node.OwnerDocument;
      // While the document loads, the node goes in through AddNodeForLoad with only ID-map
      // registration, skipping the document and owner checks.
      if (document != null && document.IsLoading)
      {
        base.AddNodeForLoad(node, document);
        InsertParentIntoElementIdAttrMap(node);
        return node;
      }
      if (document != null && document != parent.OwnerDocument)
        throw new ArgumentException(Res.NamedNodeContext);
      if (node.OwnerElement != null)
        Detach(node);
      AddNode(node);
      return node;
    }

    public XmlAttribute InsertBefore(XmlAttribute newNode, XmlAttribute refNode)
    {
      if (newNode == refNode)
        return newNode;
      if (refNode == null)
        return Append(newNode);
      // The reference attribute must belong to this collection's element.
      if (refNode.OwnerElement != parent)
        throw new ArgumentException(Res.AttrColInsert);
      if (newNode.OwnerDocument != null && newNode.OwnerDocument != parent.OwnerDocument)
        throw new ArgumentException(Res.NamedNodeContext);
      if (newNode.OwnerElement != null)
        Detach(newNode);
      int offset = FindNodeOffset(refNode.LocalName, refNode.NamespaceURI);
      int duplicateOffset = RemoveDuplicateAttribute(newNode);
      // Example: refNode sits at 3 and a same-named attribute at 1 is removed, so refNode moves to
      // 2 and the insert goes at 2.
      if (duplicateOffset >= 0 && duplicateOffset < offset)
        offset -= 1;
      InsertNodeAt(offset, newNode);
      return newNode;
    }

    public XmlAttribute InsertAfter(XmlAttribute newNode, XmlAttribute refNode)
    {
      if (newNode == refNode)
        return newNode;
      if (refNode == null)
        return Prepend(newNode);
      if (refNode.OwnerElement != parent)
        throw new ArgumentException(Res.AttrColInsert);
      if (newNode.OwnerDocument != null && newNode.OwnerDocument != parent.OwnerDocument)
        throw new ArgumentException(Res.NamedNodeContext);
      if (newNode.OwnerElement != null)
        Detach(newNode);
      int offset = FindNodeOffset(refNode.LocalName, refNode.NamespaceURI);
      int duplicateOffset = RemoveDuplicateAttribute(newNode);
      // The comparison uses <= because a duplicate at refNode's own offset also shifts the slot.
      // Example: ref at 2, duplicate at 2 is removed, offset becomes 1, and the insert lands at 2.
      if (duplicateOffset >= 0 && duplicateOffset <= offset)
        offset -= 1;
      InsertNodeAt(offset + 1, newNode);
      return newNode;
    }

    public XmlAttribute Remove(XmlAttribute node)
    {
      int count = base.list.Count;
      for (int index = 0; index < count; ++index)
      {
        // The comparison is by reference, so a different attribute object with the same name is
        // not removed.
        if (base.list[index] == (object) node)
        {
          RemoveNodeAt(index);
          return node;
        }
      }
      return (XmlAttribute) null;
    }

    public XmlAttribute RemoveAt(int index)
    {
      // Unlike the int indexer, an out-of-range index returns null instead of throwing.
      if (index < 0 || index >= Count)
        return (XmlAttribute) null;
      return (XmlAttribute) RemoveNodeAt(index);
    }

    public void RemoveAll()
    {
      int count = Count;
      // Working down from the end keeps lower indices valid, even when RemoveNodeAt puts a default
      // attribute back into the slot it just emptied.
      while (count > 0)
      {
        count = count - 1;
        RemoveAt(count);
      }
    }

    void ICollection.CopyTo(Array array, int index)
    {
      // Copies the stored nodes themselves, while the typed CopyTo stores deep clones.
      for (int i = 0, max = Count; i < max; ++i, ++index)
        array.SetValue(base.list[i], index);
    }

    bool ICollection.IsSynchronized => false;

    object ICollection.SyncRoot => this;

    int ICollection.Count => base.Count;

    public void CopyTo(XmlAttribute[] array, int index)
    {
      for (int i = 0, max = Count; i < max; ++i, ++index)
        array[index] = (XmlAttribute) ((XmlNode) base.list[i]).CloneNode(true);
    }

    internal override XmlNode AddNode(XmlNode node)
    {
      // The duplicate is removed before the base add, so the ID map is updated only for the
      // attribute that stays.
      RemoveDuplicateAttribute((XmlAttribute) node);
      XmlNode added = base.AddNode(node);
      InsertParentIntoElementIdAttrMap((XmlAttribute) node);
      return added;
    }

    internal override XmlNode InsertNodeAt(int index, XmlNode node)
    {
      XmlNode inserted = base.InsertNodeAt(index, node);
      InsertParentIntoElementIdAttrMap((XmlAttribute) node);
      return inserted;
    }

    internal override XmlNode RemoveNodeAt(int index)
    {
      XmlNode removed = base.RemoveNodeAt(index);
      RemoveParentFromElementIdAttrMap((XmlAttribute) removed);
      // If the document declares a default for this name, it takes the removed attribute's place
      // at the same index.
      XmlAttribute defaultAttribute = parent.OwnerDocument.GetDefaultAttribute((XmlElement) parent, removed.Prefix, removed.LocalName, removed.NamespaceURI);
      if (defaultAttribute != null)
        InsertNodeAt(index, defaultAttribute);
      return removed;
    }

    /// <summary>
    /// OwnerElement must be non-null. Callers check it before calling.
    /// </summary>
    internal void Detach(XmlAttribute attribute) => attribute.OwnerElement.Attributes.Remove(attribute);

    internal void InsertParentIntoElementIdAttrMap(XmlAttribute attribute)
    {
      XmlElement parentElement = parent as XmlElement;
      if (parentElement == null)
        return;
      if (parent.OwnerDocument == null)
        return;
      // A null idName means the element type declares no ID attribute, so the map is left alone.
      XmlName idName = parent.OwnerDocument.GetIDInfoByElement(parentElement.XmlName);
      if (idName == null)
        return;
      // Only prefix and local name are compared, and the attribute's Value becomes the key that
      // maps to this element.
      if (idName.Prefix == attribute.XmlName.Prefix && idName.LocalName == attribute.XmlName.LocalName)
        parent.OwnerDocument.AddElementWithId(attribute.Value, parentElement);
    }

    internal void RemoveParentFromElementIdAttrMap(XmlAttribute attribute)
    {
      XmlElement parentElement = parent as XmlElement;
      if (parentElement == null)
        return;
      if (parent.OwnerDocument == null)
        return;
      XmlName idName = parent.OwnerDocument.GetIDInfoByElement(parentElement.XmlName);
      if (idName == null)
        return;
      if (idName.Prefix == attribute.XmlName.Prefix && idName.LocalName == attribute.XmlName.LocalName)
        parent.OwnerDocument.RemoveElementWithId(attribute.Value, parentElement);
    }

    internal XmlAttribute InternalAppendAttribute(XmlAttribute node)
    {
      // Calls base.AddNode directly, so unlike the overridden AddNode there is no duplicate
      // removal.
      XmlNode added = base.AddNode(node);
      InsertParentIntoElementIdAttrMap(node);
      return (XmlAttribute) added;
    }
  }
}
