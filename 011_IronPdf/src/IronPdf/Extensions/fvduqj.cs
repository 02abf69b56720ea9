using IronPdf.Extensions;
using System.Xml;

namespace IronPdf.Extensions
{
    /// <summary>
    /// An XHTML validator that holds an <see cref="XmlElement"/> and imports copies of it into XML documents.
    /// </summary>
    internal sealed class fvduqj : fvduqb
    {
        private XmlElement element;
        public fvduqj()
        {
        }
        /// <inheritdoc />
        public override XmlElement uuqxqv()
        {
			XmlDocument document = new XmlDocument();
			// Set before the import so whitespace nodes in the held element are kept.
			document.PreserveWhitespace = true;
			return uuqxqv(document);
		}
		/// <inheritdoc />
		internal override XmlElement uuqxqv(XmlDocument document)
		{
			// A deep import copies the whole subtree, so callers can edit the result without
			// touching the held element; it throws if uuqxqw has not set one first.
			return document.ImportNode(element, true) as XmlElement;
		}
		/// <inheritdoc />
		public override void uuqxqw(XmlElement value)
		{
			element = value;
		}
	}
}
