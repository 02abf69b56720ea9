/*
 * Holds one XNamespace and a single XName in it, both built from strings returned by pbwwgt.bsxpjy
 * and set once in the static constructor before first use.
 */
#pragma warning disable CS1591 // Disable missing XML comment warnings.



namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    internal static class XmlNameSet2
    {
        static XmlNameSet2()
        {
            
            Namespace = pbwwgt.bsxpjy(769059);
            Name1 = (Namespace + pbwwgt.bsxpjy(769104));
        }
        #region Static variables
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        #endregion
            
    }
        
}

#pragma warning restore CS1591
