/*
 * Builds one XNamespace and six XNames in it from strings returned by pbwwgt.bsxpjy. All of them
 * are set in the static constructor before the first field access, and each is a read-only static
 * field.
 */
#pragma warning disable CS1591 // Disable missing XML comment warnings.



namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    internal static class XmlNameSet4
    {
        /// <summary>
        /// Namespace is set first because each of the six names below is formed by appending a
        /// local name to it.
        /// </summary>
        static XmlNameSet4()
        {
            
            Namespace = pbwwgt.bsxpjy(769214);
            Name1 = (Namespace + pbwwgt.bsxpjy(769255));
            Name2 = (Namespace + pbwwgt.bsxpjy(769276));
            Name3 = (Namespace + pbwwgt.bsxpjy(769269));
            Name4 = (Namespace + pbwwgt.bsxpjy(769295));
            Name5 = (Namespace + pbwwgt.bsxpjy(769287));
            Name6 = (Namespace + pbwwgt.bsxpjy(769307));
        }
        #region Static variables
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;
        #endregion
            
    }
        
}

#pragma warning restore CS1591
