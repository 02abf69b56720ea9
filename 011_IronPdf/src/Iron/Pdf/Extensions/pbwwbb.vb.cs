/*
 * Builds one XML namespace and fifty-one qualified names in it, and exposes them as read-only
 * static fields that other code can use instead of writing the names inline. The text of the
 * namespace and of each local name comes from pbwwgt.bsxpjy, called with an integer key. The
 * namespace string becomes an XNamespace through the implicit string conversion, and each name is
 * formed with the XNamespace-plus-string operator. All fields are set in the static constructor,
 * which the runtime runs before the first access to any of them, so callers need no setup call.
 */
#pragma warning disable CS1591 // Disable missing XML comment warnings.



namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    /// <summary>
    /// LINQ to XML atomizes XName values, so a field here and a name built elsewhere from the same
    /// namespace and local text are the same object, and lookups such as Element or Attribute match
    /// either one.
    /// </summary>
    internal static class XmlNameSet1
    {
        /// <summary>
        /// Namespace must be assigned before the Name lines because each of them reads it; with the
        /// order reversed they would be built from a null namespace. If any bsxpjy call throws
        /// here, the type fails to initialize and every later access to this class throws a
        /// TypeInitializationException.
        /// </summary>
        static XmlNameSet1()
        {
            
            // The implicit conversion reuses one shared XNamespace instance for each distinct
            // namespace text.
            Namespace = pbwwgt.bsxpjy(769627);
            // Each line below repeats this pattern: if the namespace text were N and bsxpjy
            // returned L, the field would hold the XName whose expanded form is {N}L.
            Name1 = (Namespace + pbwwgt.bsxpjy(769664));
            Name2 = (Namespace + pbwwgt.bsxpjy(769668));
            Name3 = (Namespace + pbwwgt.bsxpjy(769695));
            Name4 = (Namespace + pbwwgt.bsxpjy(769686));
            Name5 = (Namespace + pbwwgt.bsxpjy(769708));
            Name6 = (Namespace + pbwwgt.bsxpjy(769703));
            Name7 = (Namespace + pbwwgt.bsxpjy(769716));
            Name8 = (Namespace + pbwwgt.bsxpjy(769742));
            Name9 = (Namespace + pbwwgt.bsxpjy(769735));
            Name10 = (Namespace + pbwwgt.bsxpjy(769746));
            Name11 = (Namespace + pbwwgt.bsxpjy(769748));
            Name12 = (Namespace + pbwwgt.bsxpjy(769768));
            Name13 = (Namespace + pbwwgt.bsxpjy(769763));
            Name14 = (Namespace + pbwwgt.bsxpjy(769764));
            Name15 = (Namespace + pbwwgt.bsxpjy(769791));
            Name16 = (Namespace + pbwwgt.bsxpjy(769777));
            Name17 = (Namespace + pbwwgt.bsxpjy(769802));
            Name18 = (Namespace + pbwwgt.bsxpjy(769793));
            Name19 = (Namespace + pbwwgt.bsxpjy(769817));
            Name20 = (Namespace + pbwwgt.bsxpjy(769809));
            Name21 = (Namespace + pbwwgt.bsxpjy(769839));
            Name22 = (Namespace + pbwwgt.bsxpjy(769849));
            Name23 = (Namespace + pbwwgt.bsxpjy(769843));
            Name24 = (Namespace + pbwwgt.bsxpjy(769845));
            Name25 = (Namespace + pbwwgt.bsxpjy(769861));
            Name26 = (Namespace + pbwwgt.bsxpjy(769886));
            Name27 = (Namespace + pbwwgt.bsxpjy(769874));
            Name28 = (Namespace + pbwwgt.bsxpjy(769899));
            Name29 = (Namespace + pbwwgt.bsxpjy(769891));
            Name30 = (Namespace + pbwwgt.bsxpjy(769907));
            Name31 = (Namespace + pbwwgt.bsxpjy(769909));
            Name32 = (Namespace + pbwwgt.bsxpjy(769923));
            Name33 = (Namespace + pbwwgt.bsxpjy(769946));
            Name34 = (Namespace + pbwwgt.bsxpjy(769949));
            Name35 = (Namespace + pbwwgt.bsxpjy(769941));
            Name36 = (Namespace + pbwwgt.bsxpjy(769952));
            Name37 = (Namespace + pbwwgt.bsxpjy(769976));
            Name38 = (Namespace + pbwwgt.bsxpjy(769975));
            Name39 = (Namespace + pbwwgt.bsxpjy(769993));
            Name40 = (Namespace + pbwwgt.bsxpjy(769987));
            Name41 = (Namespace + pbwwgt.bsxpjy(770008));
            Name42 = (Namespace + pbwwgt.bsxpjy(770000));
            Name43 = (Namespace + pbwwgt.bsxpjy(770027));
            Name44 = (Namespace + pbwwgt.bsxpjy(770019));
            Name45 = (Namespace + pbwwgt.bsxpjy(770046));
            Name46 = (Namespace + pbwwgt.bsxpjy(770037));
            Name47 = (Namespace + pbwwgt.bsxpjy(769038));
            Name48 = (Namespace + pbwwgt.bsxpjy(769025));
            Name49 = (Namespace + pbwwgt.bsxpjy(769050));
            Name50 = (Namespace + pbwwgt.bsxpjy(769047));
            Name51 = (Namespace + pbwwgt.bsxpjy(769070));
        }
        #region Static variables
        /// <summary>
        /// This is the same XNamespace object that every Name field in this class is built on.
        /// </summary>
        public static readonly XNamespace Namespace;
        /// <summary>
        /// Each of Name1 through Name51 is assigned exactly once, by the statement with the same
        /// number in the static constructor, and cannot change after that.
        /// </summary>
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
        public static readonly XName Name12;
        public static readonly XName Name13;
        public static readonly XName Name14;
        public static readonly XName Name15;
        public static readonly XName Name16;
        public static readonly XName Name17;
        public static readonly XName Name18;
        public static readonly XName Name19;
        public static readonly XName Name20;
        public static readonly XName Name21;
        public static readonly XName Name22;
        public static readonly XName Name23;
        public static readonly XName Name24;
        public static readonly XName Name25;
        public static readonly XName Name26;
        public static readonly XName Name27;
        public static readonly XName Name28;
        public static readonly XName Name29;
        public static readonly XName Name30;
        public static readonly XName Name31;
        public static readonly XName Name32;
        public static readonly XName Name33;
        public static readonly XName Name34;
        public static readonly XName Name35;
        public static readonly XName Name36;
        public static readonly XName Name37;
        public static readonly XName Name38;
        public static readonly XName Name39;
        public static readonly XName Name40;
        public static readonly XName Name41;
        public static readonly XName Name42;
        public static readonly XName Name43;
        public static readonly XName Name44;
        public static readonly XName Name45;
        public static readonly XName Name46;
        public static readonly XName Name47;
        public static readonly XName Name48;
        public static readonly XName Name49;
        public static readonly XName Name50;
        public static readonly XName Name51;
        #endregion
            
    }
        
}

#pragma warning restore CS1591
