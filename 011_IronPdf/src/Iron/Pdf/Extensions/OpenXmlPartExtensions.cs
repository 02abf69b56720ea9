/*
 * Resolves XML roots of Open XML content and throws ArgumentException rather than return null.
 * GetMainElement goes through GetPartRoot, which reads the root of the document's archlt part via
 * GetRoot.
 */
using System;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;

namespace Iron.Pdf.Extensions
{
    internal static class OpenXmlPartExtensions
    {
        public static XElement GetMainElement(this ntufos document) => document.GetPartRoot().Element(ntugax.jqjphc) ?? throw new ArgumentException(ntugge.mfalvn(589923));

        public static XElement GetPartRoot(this ntufos document)
        {
            // A null archlt or a null root both lead to the throw.
            return (document.archlt?.GetRoot()) ?? throw new ArgumentException(ntugge.mfalvn(590237));
        }

        public static XElement GetRoot(this OpenXmlPart part)
        {
            // Fails when ntufys.nabkel returns null or its Root is null.
            return (ntufys.nabkel(part)?.Root) ?? throw new ArgumentException(ntugge.mfalvn(590263));
        }
    }
}
