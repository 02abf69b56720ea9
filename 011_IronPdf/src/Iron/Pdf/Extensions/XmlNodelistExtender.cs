using System.Collections;
using System.Xml;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Provides static methods to extend the functionality of the XmlNodeList class
    /// by allowing the user to use the foreach construct on an instance of the class.
    /// </summary>
    public static class XmlNodelistExtender
    {
        /// <summary>
        /// Provides a standard GetEnumerator method to an instance of an XmlNodeList.
        /// </summary>
        /// <param name="xmlNodeList">An instance of XmlNodeList.</param>
        /// <returns>An enumerator over the nodes of the list.</returns>
        public static IEnumerator GetEnumerator(this XmlNodeList xmlNodeList)
        {
            // A null list yields an empty sequence instead of throwing, so foreach over a null
            // XmlNodeList runs zero times.
            if (xmlNodeList == null)
            {
                // Because this is an iterator, the null check runs on the first MoveNext, not when
                // GetEnumerator is called.
                yield break;
            }
            // Each item is cast to XmlNode. The enumerator is non-generic, so callers get object
            // and must cast each item themselves.
            foreach (XmlNode node in xmlNodeList)
            {
                // Nodes are yielded lazily from the live list, so changes to the document during
                // enumeration are visible through the underlying list.
                yield return node;
            }
        }
    }
}
