/*
 * Builds one XNamespace and eleven XNames in it from strings returned by pbwwgt.bsxpjy, and
 * exposes them as read-only static fields. The runtime runs the static constructor before the
 * first access to any field, so the values are ready whenever code reads them.
 */
#pragma warning disable CS1591 // Disable missing XML comment warnings.



namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    internal static class XmlNameSet6
    {
        /// <summary>
        /// Namespace must be set before the eleven Name lines, since each of them combines it with
        /// a local name. A failure in any bsxpjy call leaves the whole class unusable.
        /// </summary>
        static XmlNameSet6()
        {
            
            Namespace = pbwwgt.bsxpjy(769345);
            Name1 = (Namespace + pbwwgt.bsxpjy(769413));
            Name2 = (Namespace + pbwwgt.bsxpjy(769438));
            Name3 = (Namespace + pbwwgt.bsxpjy(769437));
            Name4 = (Namespace + pbwwgt.bsxpjy(769424));
            Name5 = (Namespace + pbwwgt.bsxpjy(769450));
            Name6 = (Namespace + pbwwgt.bsxpjy(769455));
            Name7 = (Namespace + pbwwgt.bsxpjy(769442));
            Name8 = (Namespace + pbwwgt.bsxpjy(769447));
            Name9 = (Namespace + pbwwgt.bsxpjy(769466));
            Name10 = (Namespace + pbwwgt.bsxpjy(769471));
            Name11 = (Namespace + pbwwgt.bsxpjy(769458));
        }
        #region Static variables
        /// <summary>
        /// This is the shared namespace of Name1 through Name11; each of those fields is assigned
        /// once, in the matching constructor statement.
        /// </summary>
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;
        public static readonly XName Name7;
        public static readonly XName Name8;
        public static readonly XName Name9;
        public static readonly XName Name10;
        public static readonly XName Name11;
        #endregion
            
    }
        
}

#pragma warning restore CS1591
