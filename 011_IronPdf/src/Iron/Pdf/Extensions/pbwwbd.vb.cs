/*
 * Builds one XNamespace and three XNames in it from strings returned by pbwwgt.bsxpjy, following
 * the same pattern as the other name sets, and exposes them as read-only static fields.
 */
#pragma warning disable CS1591 // Disable missing XML comment warnings.



namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    internal static class XmlNameSet3
    {
        static XmlNameSet3()
        {
            
            Namespace = pbwwgt.bsxpjy(769135);
            Name1 = (Namespace + pbwwgt.bsxpjy(769172));
            Name2 = (Namespace + pbwwgt.bsxpjy(769198));
            Name3 = (Namespace + pbwwgt.bsxpjy(769191));
        }
        #region Static variables
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        #endregion
            
    }
        
}

#pragma warning restore CS1591
