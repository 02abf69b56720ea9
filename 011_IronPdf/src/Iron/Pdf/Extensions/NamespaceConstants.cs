/*
 * Four static classes each cache one XML namespace and the qualified names built from it, all
 * created once when the class is first used. Every namespace and local name comes from passing an
 * integer key to EncryptedStrings.Decrypt, so the text itself is not visible here. Code that reads
 * or writes XML can use these fields to match elements and attributes instead of building the same
 * names again.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Static field initializers run in textual order, so Namespace is set before the Name fields
    /// that use it. If a Name field were moved above it, Namespace would still be null and the +
    /// operator would throw.
    /// </summary>
    internal static class MetadataNamespaceA
    {
        /// <summary>
        /// XNamespace.Get returns one shared instance for each distinct namespace string, so the
        /// same text always yields the same object.
        /// </summary>
        public static readonly XNamespace Namespace = XNamespace.Get(EncryptedStrings.Decrypt(722032));
        /// <summary>
        /// Adding a local name to an XNamespace returns its XName, and XName instances are shared
        /// too, so these fields can be compared by reference against names read from a document.
        /// </summary>
        public static readonly XName Name1 = Namespace + EncryptedStrings.Decrypt(722099);
        public static readonly XName Name2 = Namespace + EncryptedStrings.Decrypt(722112);
        public static readonly XName Name3 = Namespace + EncryptedStrings.Decrypt(722154);
        public static readonly XName Name4 = Namespace + EncryptedStrings.Decrypt(722172);
    }

    /// <summary>
    /// Any exception thrown by Decrypt during initialization is wrapped in a
    /// TypeInitializationException on first access, and later accesses to the class fail the same
    /// way.
    /// </summary>
    internal static class MetadataNamespaceB
    {
        public static readonly XNamespace Namespace = XNamespace.Get(EncryptedStrings.Decrypt(722180));
        public static readonly XName Name1 = Namespace + EncryptedStrings.Decrypt(722250);
    }

    internal static class MetadataNamespaceC
    {
        /// <summary>
        /// MetadataNamespaceC follows the same pattern as the other classes with twenty-four names,
        /// so each of its Name fields depends on this line running first.
        /// </summary>
        public static readonly XNamespace Namespace = XNamespace.Get(EncryptedStrings.Decrypt(722245));
        public static readonly XName Name1 = Namespace + EncryptedStrings.Decrypt(722275);
        public static readonly XName Name2 = Namespace + EncryptedStrings.Decrypt(722296);
        public static readonly XName Name3 = Namespace + EncryptedStrings.Decrypt(722317);
        public static readonly XName Name4 = Namespace + EncryptedStrings.Decrypt(722311);
        public static readonly XName Name5 = Namespace + EncryptedStrings.Decrypt(722335);
        public static readonly XName Name6 = Namespace + EncryptedStrings.Decrypt(722321);
        public static readonly XName Name7 = Namespace + EncryptedStrings.Decrypt(722346);
        public static readonly XName Name8 = Namespace + EncryptedStrings.Decrypt(722361);
        public static readonly XName Name9 = Namespace + EncryptedStrings.Decrypt(722355);
        public static readonly XName Name10 = Namespace + EncryptedStrings.Decrypt(722353);
        public static readonly XName Name11 = Namespace + EncryptedStrings.Decrypt(722397);
        public static readonly XName Name12 = Namespace + EncryptedStrings.Decrypt(722391);
        public static readonly XName Name13 = Namespace + EncryptedStrings.Decrypt(722413);
        public static readonly XName Name14 = Namespace + EncryptedStrings.Decrypt(723468);
        public static readonly XName Name15 = Namespace + EncryptedStrings.Decrypt(723465);
        public static readonly XName Name16 = Namespace + EncryptedStrings.Decrypt(723458);
        public static readonly XName Name17 = Namespace + EncryptedStrings.Decrypt(723475);
        public static readonly XName Name18 = Namespace + EncryptedStrings.Decrypt(723500);
        public static readonly XName Name19 = Namespace + EncryptedStrings.Decrypt(723490);
        public static readonly XName Name20 = Namespace + EncryptedStrings.Decrypt(723517);
        public static readonly XName Name21 = Namespace + EncryptedStrings.Decrypt(723511);
        public static readonly XName Name22 = Namespace + EncryptedStrings.Decrypt(723531);
        public static readonly XName Name23 = Namespace + EncryptedStrings.Decrypt(723549);
        public static readonly XName Name24 = Namespace + EncryptedStrings.Decrypt(723541);
    }

    internal static class MetadataNamespaceD
    {
        /// <summary>
        /// MetadataNamespaceD is built the same way with eight names, and it does not depend on the
        /// other three classes.
        /// </summary>
        public static readonly XNamespace Namespace = XNamespace.Get(EncryptedStrings.Decrypt(723558));
        public static readonly XName Name1 = Namespace + EncryptedStrings.Decrypt(723645);
        public static readonly XName Name2 = Namespace + EncryptedStrings.Decrypt(723638);
        public static readonly XName Name3 = Namespace + EncryptedStrings.Decrypt(723663);
        public static readonly XName Name4 = Namespace + EncryptedStrings.Decrypt(723658);
        public static readonly XName Name5 = Namespace + EncryptedStrings.Decrypt(723649);
        public static readonly XName Name6 = Namespace + EncryptedStrings.Decrypt(723672);
        public static readonly XName Name7 = Namespace + EncryptedStrings.Decrypt(723681);
        public static readonly XName Name8 = Namespace + EncryptedStrings.Decrypt(723705);
    }
}
