/*
 * Maps small records to and from XML elements and keeps a list of reference items. XmlCountEntry
 * reads an id attribute and a count child node in LoadXml and writes them back in ToXml. Loading
 * passes the count through the Count setter, so its range check applies, and then keeps the source
 * element. Setting Count afterwards drops that kept element. XmlReferenceItemCollection wraps an
 * ArrayList and accepts only XmlReferenceItem objects through its untyped IList members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;


namespace IronPdf.Extensions
{
    #line default
    internal sealed class XmlCountEntry
    {
        /// <summary>
        /// Holds the element last passed to LoadXml, or null once Count has been set after that.
        /// </summary>
        private XmlElement element;

        private int count;

        private string id;

        public XmlCountEntry()
        {
            element = null;
        }

        public int Count
        {
            set
            {
                // Values at or below the bound from tmless.cilcdv(0) are rejected, so a stored
                // count stays above it.
                if (value <= tmless.cilcdv(0))
                {
                    throw new ArgumentOutOfRangeException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(61229), tmless.cilcdv(702))));
                }
                count = value;
                // A new count no longer matches the loaded element, so the kept element is
                // dropped.
                element = null;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Builds a fresh element on each call in the given document rather than reusing the loaded
        /// one, so later changes to Count are reflected.
        /// </summary>
        internal XmlElement ToXml(XmlDocument document)
        {
            XmlElement xmlElement = document.CreateElement(tmkwoh.acrifb(tmlesr.cilcds(60547), tmless.cilcdv(703)),
                                                     tmkwoh.acrifb(tmlesr.cilcds(60508), tmless.cilcdv(704)));
            // Both null and empty ids leave the attribute out.
            if (!string.IsNullOrEmpty(id))
            {
                xmlElement.SetAttribute(tmkwoh.acrifb(tmlesr.cilcds(60472), tmless.cilcdv(705)), id);
            }
            // The count child is written only while count is above the same bound the setter
            // enforces, so a never-set count produces no child.
            if (count > tmless.cilcdv(0))
            {
                XmlElement xmlElement2 = document.CreateElement(tmkwoh.acrifb(tmlesr.cilcds(60892), tmless.cilcdv(706)),
                                                          tmkwoh.acrifb(tmlesr.cilcds(60508), tmless.cilcdv(704)));
                // A null format and provider give general formatting with the current culture, so
                // a count of 12 becomes the text "12".
                xmlElement2.AppendChild(document.CreateTextNode(count.ToString((string)null, (IFormatProvider)null)));
                xmlElement.AppendChild(xmlElement2);
            }
            return xmlElement;
        }

        public void LoadXml(XmlElement value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(tmkwoh.acrifb(tmlesr.cilcds(60874), tmless.cilcdv(709)));
            }
            // The manager uses the owner document's name table so the prefix registered next
            // resolves in the XPath query below.
            XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(value.OwnerDocument.NameTable);
            xmlNamespaceManager.AddNamespace(tmkwoh.acrifb(tmlesr.cilcds(60794), tmless.cilcdv(713)), tmkwoh.acrifb(tmlesr.cilcds(60830), tmless.cilcdv(712)));
            id = tmkvxy.jlefso(value, tmkwoh.acrifb(tmlesr.cilcds(60922), tmless.cilcdv(711)), tmkwoh.acrifb(tmlesr.cilcds(60830), tmless.cilcdv(712)));
            // If the child is absent, xmlNode is null and count keeps its earlier value, while id
            // has already been overwritten.
            XmlNode xmlNode = value.SelectSingleNode(tmkwoh.acrifb(tmlesr.cilcds(60780), tmless.cilcdv(714)), xmlNamespaceManager);
            if (xmlNode != null)
            {
                // Assigning through Count applies the range check. Non-numeric text makes Convert
                // throw FormatException, and text too large for an int makes it throw
                // OverflowException.
                Count = Convert.ToInt32(tmkvxy.jlefsy(xmlNode.InnerText), (IFormatProvider)null);
            }
            // This assignment comes after Count is set, because the setter clears element and
            // would otherwise discard the element just loaded.
            element = value;
        }
    }
    #line default
    internal sealed class XmlReferenceItem
    {
        private string name;

        private string value;

        private XmlElement element;

        private XmlElement cachedElement;

        public XmlReferenceItem()
        {
        }

        internal XmlElement ImportElement(XmlDocument document)
        {
            // ImportNode copies the node into the target document. The as-cast yields null if the
            // result is not an element.
            return document.ImportNode(element, tmless.cilcdv(2) != 0) as XmlElement;
        }
    }
    #line default
    [DefaultMember("ItemOf")]
    internal sealed class XmlReferenceItemCollection : IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Every entry is stored as object, so the typed accessors cast on the way out.
        /// </summary>
        private ArrayList items;

        public XmlReferenceItemCollection()
        {
            items = new ArrayList();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public int Count
        {
            get
            {
                return items.Count;
            }
        }

        /// <summary>
        /// A null value fails the is check as well, so the untyped IList members reject null with
        /// ArgumentException.
        /// </summary>
        int IList.Add(object value)
        {
            if (!(value is XmlReferenceItem))
            {
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(58314), tmless.cilcdv(723))), tmkwoh.acrifb(tmlesr.cilcds(58207), tmless.cilcdv(724)));
            }
            return items.Add(value);
        }

        /// <summary>
        /// The typed overload skips the type check, and a null item can be added this way.
        /// </summary>
        public int Add(XmlReferenceItem item)
        {
            return items.Add(item);
        }

        public void Clear()
        {
            items.Clear();
        }

        bool IList.Contains(object value)
        {
            if (!(value is XmlReferenceItem))
            {
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(58191), tmless.cilcdv(725))), tmkwoh.acrifb(tmlesr.cilcds(57564), tmless.cilcdv(726)));
            }
            return items.Contains(value);
        }

        int IList.IndexOf(object value)
        {
            if (!(value is XmlReferenceItem))
            {
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(57548), tmless.cilcdv(727))), tmkwoh.acrifb(tmlesr.cilcds(57425), tmless.cilcdv(728)));
            }
            return items.IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            if (!(value is XmlReferenceItem))
            {
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(57409), tmless.cilcdv(729))), tmkwoh.acrifb(tmlesr.cilcds(57814), tmless.cilcdv(730)));
            }
            items.Insert(index, value);
        }

        void IList.Remove(object value)
        {
            if (!(value is XmlReferenceItem))
            {
                throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(57798), tmless.cilcdv(731))), tmkwoh.acrifb(tmlesr.cilcds(57771), tmless.cilcdv(732)));
            }
            items.Remove(value);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        /// <summary>
        /// Both flags come from the inner ArrayList, which is created as a plain growable list.
        /// </summary>
        public bool IsFixedSize
        {
            get
            {
                return items.IsFixedSize;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return items.IsReadOnly;
            }
        }

        /// <summary>
        /// An out-of-range index throws from the ArrayList indexer. The cast succeeds for every
        /// entry added through this class's members.
        /// </summary>
        public XmlReferenceItem GetItem(int index)
        {
            return (XmlReferenceItem)items[index];
        }

        object IList.this[int index]
        {
            get
            {
                return items[index];
            }
            // Only the setter checks the type; the getter above returns the stored object
            // unchecked.
            set
            {
                if (!(value is XmlReferenceItem))
                {
                    throw new ArgumentException(tmkvvi.lwdyrz(tmkwoh.acrifb(tmlesr.cilcds(57691), tmless.cilcdv(733))), tmkwoh.acrifb(tmlesr.cilcds(57640), tmless.cilcdv(734)));
                }
                items[index] = value;
            }
        }

        public void CopyTo(Array array, int index)
        {
            items.CopyTo(array, index);
        }

        public object SyncRoot
        {
            get
            {
                return items.SyncRoot;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return items.IsSynchronized;
            }
        }
    }
}
