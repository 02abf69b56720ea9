/*
 * Holds two fixed sets of LINQ to XML names, each built once in a static constructor by joining a
 * namespace with local names from ntugge.mfalvn, so callers can reuse them without rebuilding
 * them.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class PrimaryXmlNames
    {
        static PrimaryXmlNames()
        {
            // Namespace has to be set before ElementName, because the name is made by adding to
            // it; swapping the lines would combine with a still-null Namespace.
            Namespace = ntugge.mfalvn(756689);
            ElementName = Namespace + ntugge.mfalvn(756496);
        }

        public static readonly XNamespace Namespace;
        public static readonly XName ElementName;
    }

    internal static class SecondaryXmlNames
    {
        static SecondaryXmlNames()
        {
            // Namespace is set first here too, so all eleven names below share it and differ only
            // in their local part.
            Namespace = ntugge.mfalvn(756532);
            Name01 = Namespace + ntugge.mfalvn(756601);
            Name02 = Namespace + ntugge.mfalvn(756589);
            Name03 = Namespace + ntugge.mfalvn(756880);
            Name04 = Namespace + ntugge.mfalvn(756893);
            Name05 = Namespace + ntugge.mfalvn(756871);
            Name06 = Namespace + ntugge.mfalvn(756866);
            Name07 = Namespace + ntugge.mfalvn(756917);
            Name08 = Namespace + ntugge.mfalvn(756912);
            Name09 = Namespace + ntugge.mfalvn(756925);
            Name10 = Namespace + ntugge.mfalvn(756909);
            Name11 = Namespace + ntugge.mfalvn(756906);
        }

        /// <summary>
        /// These fields are read-only after the static constructor finishes.
        /// </summary>
        public static readonly XNamespace Namespace;
        public static readonly XName Name01;
        public static readonly XName Name02;
        public static readonly XName Name03;
        public static readonly XName Name04;
        public static readonly XName Name05;
        public static readonly XName Name06;
        public static readonly XName Name07;
        public static readonly XName Name08;
        public static readonly XName Name09;
        public static readonly XName Name10;
        public static readonly XName Name11;
    }
}
