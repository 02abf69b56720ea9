/*
 * Holds one XNamespace and a single XName in it, both built from strings returned by pbwwgt.bsxpjy
 * and assigned once by the static constructor.
 */
#pragma warning disable CS1591 // Disable missing XML comment warnings.



namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    internal static class XmlNameSet5
    {
        static XmlNameSet5()
        {
            
            Namespace = pbwwgt.bsxpjy(769308);
            Name1 = (Namespace + pbwwgt.bsxpjy(769352));
        }
        #region Static variables
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        #endregion
            
    }
        
}

#pragma warning restore CS1591
