/*
 * Builds, once per process, a fixed set of namespace-qualified XML names: XName values, which LINQ
 * to XML uses to find and create elements and attributes. The static constructor first binds one
 * XNamespace from the package content-types URI and then builds every name from it. Twenty-one
 * names have local parts written out in the source. 177 numbered names take their local parts at
 * run time from qfmtyp.kpksvi, called with an integer argument. All names are static readonly
 * fields, so the constructor is the only place they are set and callers only read them. XName
 * instances are atomized, so a field can be compared with an element's Name by reference, and two
 * fields with the same local part hold the same object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

#nullable enable
namespace IronPdf.Extensions
{
    /// <summary>
    /// Static, so it has no instances; internal, so its public fields are reachable only from code
    /// in the same assembly. Its only state is the fields below, and their values do not change
    /// after type initialization finishes.
    /// </summary>
    internal static class XmlExtensions
    {
        #region Class Constructors

        /// <summary>
        /// The runtime runs this constructor once, at the first access to any field of the class,
        /// and the access waits until it completes. Concurrent first accesses wait for that single
        /// run. Because the class has an explicit static constructor, it is not marked
        /// beforefieldinit, so initialization happens exactly at that first access and not at an
        /// earlier point the runtime picks. If any statement here throws, the class stays
        /// uninitialized, and every later access to any field throws TypeInitializationException.
        /// </summary>
        static XmlExtensions()
        {
            // This assignment must come first. Every later statement combines this namespace with
            // a local name, and a static readonly field of reference type holds null until it is
            // assigned. Moving this line down would make the earlier statements work on null. The
            // cast uses XNamespace's conversion from string, which returns the single XNamespace
            // object kept for that URI, so other code that converts the same URI gets the
            // identical instance.
            OpenXmlXmlnsNamespace = (XNamespace)"http://schemas.openxmlformats.org/package/2006/content-types";

            // The + operator on an XNamespace and a string returns that namespace's XName for the
            // local name, so this field holds {namespace}Reference. An element matches it only
            // when its namespace URI is exactly the one above and its local name is Reference. An
            // element named Reference with no namespace, or with another namespace, does not
            // match. The local part is checked as an XML NCName when the XName is created, so a
            // name containing a colon or a space would throw here.
            OpenXmlElementNameReference                 = OpenXmlXmlnsNamespace + "Reference";
            // Attribute names are namespace-qualified as well. In XML an attribute without a
            // prefix has no namespace. So XElement.Attribute with this name finds only an
            // attribute written with a prefix bound to the URI above, such as p:Type where p maps
            // to it. A bare Type="..." attribute does not match.
            OpenXmlAttributeNameReferenceType           = OpenXmlXmlnsNamespace + "Type";
            OpenXmlAttributeNameReferenceFileName       = OpenXmlXmlnsNamespace + "FileName";
            OpenXmlAttributeNameReferenceFileContent    = OpenXmlXmlnsNamespace + "FileContent";

            // DocumentTypes and Document-Type differ by the hyphen and the trailing s, so they are
            // two distinct XName objects, and a query for one never returns elements named by the
            // other. A hyphen is a legal NCName character after the first position, so creating
            // the local name Document-Type succeeds.
            OpenXmlElementNameDocumentTypes             = OpenXmlXmlnsNamespace + "DocumentTypes";
            OpenXmlElementNameDocumentType              = OpenXmlXmlnsNamespace + "Document-Type";

            // OpenXmlElementNameDocumentFieldsType holds the plural element name Document-Fields,
            // and OpenXmlElementNameDocumentFieldType holds the singular Document-Field. The
            // FieldName attribute name that follows carries the same namespace as both.
            OpenXmlElementNameDocumentFieldsType        = OpenXmlXmlnsNamespace + "Document-Fields";
            OpenXmlElementNameDocumentFieldType         = OpenXmlXmlnsNamespace + "Document-Field";
            OpenXmlAttributeNameDocumentFieldName       = OpenXmlXmlnsNamespace + "FieldName";

            // The Document-Class element name is paired with the ClassType attribute name, both
            // qualified like the rest.
            OpenXmlElementNameDocumentClass             = OpenXmlXmlnsNamespace + "Document-Class";
            OpenXmlAttributeNameDocumentClassType       = OpenXmlXmlnsNamespace + "ClassType";

            // OpenXmlElementNameText and OpenXmlAttributeNameTextData both resolve to
            // {namespace}Text, so they are the same atomized object and == between them is true.
            // An XName records only a namespace and a local name, not whether it names an element
            // or an attribute. The role comes only from the method it is passed to, such as
            // Element or Attribute.
            OpenXmlElementNameText                      = OpenXmlXmlnsNamespace + "Text";
            OpenXmlAttributeNameTextData                = OpenXmlXmlnsNamespace + "Text";

            // Paragraph is the element local name and StyleName is the attribute local name; both
            // are qualified by the same namespace.
            OpenXmlElementNameParagraph                 = OpenXmlXmlnsNamespace + "Paragraph";
            OpenXmlAttributeNameParagraphStyleName      = OpenXmlXmlnsNamespace + "StyleName";

            // Types (with the s) and Type are distinct names. OpenXmlElementNameContentType has
            // the local part Type, the same as OpenXmlAttributeNameReferenceType, so those two
            // fields also hold one shared object.
            OpenXmlElementNameContentTypes                  = OpenXmlXmlnsNamespace + "Types";
            OpenXmlElementNameContentType                   = OpenXmlXmlnsNamespace + "Type";
            OpenXmlAttributeNameContentTypeTextContentType  = OpenXmlXmlnsNamespace + "ContentType";

            // The Config, Project and Name entries end the names whose local parts appear in the
            // source.
            OpenXmlElementNameConfig        = OpenXmlXmlnsNamespace + "Config";
            OpenXmlElementNameConfigProject = OpenXmlXmlnsNamespace + "Project";
            OpenXmlAttributeNameConfigName  = OpenXmlXmlnsNamespace + "Name";

            // The numbered names continue the count after the 21 named ones above (4+2+3+2+2+2+3+3
            // = 21). Fields 022 through 198 add 177 more, for 198 XName fields in all. Each local
            // part comes from qfmtyp.kpksvi with the integer shown. The arguments are not in
            // ascending order, so a field's number does not follow from its argument. The local
            // part is not visible in this source; reading the field's LocalName at run time shows
            // it.
            OpenXmlName022 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714329);
            // Every one of these calls runs during type initialization. All 177 happen on the
            // first access to any field, even one of the named fields above. If any call throws,
            // or returns a string that is not a valid NCName, the whole class fails to initialize
            // and no field can be read. Calling a static member of another class also triggers
            // that class's own type initialization first, nested inside this one.
            OpenXmlName023 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714279);
            OpenXmlName024 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714280);
            OpenXmlName025 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714295);
            OpenXmlName026 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714301);
            OpenXmlName027 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714246);
            OpenXmlName028 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714253);
            OpenXmlName029 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714270);
            OpenXmlName030 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714725);
            OpenXmlName031 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714740);
            OpenXmlName032 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714749);
            OpenXmlName033 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714698);
            OpenXmlName034 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714710);
            OpenXmlName035 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714719);
            OpenXmlName036 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714658);
            OpenXmlName037 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714665);
            OpenXmlName038 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714625);
            OpenXmlName039 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714640);
            OpenXmlName040 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714653);
            OpenXmlName041 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714620);
            OpenXmlName042 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714529);
            OpenXmlName043 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714549);
            OpenXmlName044 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714507);
            OpenXmlName045 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714520);
            OpenXmlName046 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713954);
            OpenXmlName047 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713962);
            OpenXmlName048 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713967);
            OpenXmlName049 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713968);
            OpenXmlName050 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713980);
            OpenXmlName051 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713924);
            OpenXmlName052 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713933);
            OpenXmlName053 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713943);
            OpenXmlName054 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713944);
            OpenXmlName055 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713895);
            OpenXmlName056 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713899);
            OpenXmlName057 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713904);
            OpenXmlName058 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713916);
            OpenXmlName059 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713861);
            OpenXmlName060 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713873);
            OpenXmlName061 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713877);
            OpenXmlName062 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713885);
            OpenXmlName063 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713831);
            OpenXmlName064 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713844);
            OpenXmlName065 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713852);
            OpenXmlName066 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713762);
            OpenXmlName067 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713783);
            OpenXmlName068 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713728);
            OpenXmlName069 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(713751);
            OpenXmlName070 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714234);
            OpenXmlName071 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714176);
            OpenXmlName072 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714197);
            OpenXmlName073 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714148);
            OpenXmlName074 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714167);
            OpenXmlName075 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714112);
            OpenXmlName076 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714099);
            OpenXmlName077 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714053);
            OpenXmlName078 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714020);
            OpenXmlName079 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(714038);
            // To add a name, declare a new static readonly field below and assign it here. A
            // readonly static field can be assigned only in its initializer or in the static
            // constructor. Under #nullable enable, the compiler warns when a non-nullable static
            // field is still unassigned at the end of the static constructor.
            OpenXmlName080 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(720821);
            OpenXmlName081 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(720705);
            OpenXmlName082 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(720696);
            OpenXmlName083 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(720647);
            OpenXmlName084 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(719606);
            OpenXmlName085 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(719462);
            OpenXmlName086 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(719472);
            OpenXmlName087 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(719118);
            OpenXmlName088 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708539);
            OpenXmlName089 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(707908);
            OpenXmlName090 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(707329);
            OpenXmlName091 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(706278);
            OpenXmlName092 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(705996);
            OpenXmlName093 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(705320);
            OpenXmlName094 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(704809);
            OpenXmlName095 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(712466);
            OpenXmlName096 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(711228);
            OpenXmlName097 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710532);
            OpenXmlName098 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710552);
            OpenXmlName099 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710505);
            OpenXmlName100 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710464);
            OpenXmlName101 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710485);
            OpenXmlName102 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710447);
            OpenXmlName103 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710407);
            OpenXmlName104 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709856);
            OpenXmlName105 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709877);
            OpenXmlName106 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709885);
            OpenXmlName107 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709853);
            OpenXmlName108 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709815);
            OpenXmlName109 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709786);
            OpenXmlName110 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709739);
            OpenXmlName111 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709759);
            OpenXmlName112 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709709);
            OpenXmlName113 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709669);
            OpenXmlName114 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709690);
            OpenXmlName115 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709644);
            OpenXmlName116 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709655);
            OpenXmlName117 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709662);
            OpenXmlName118 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710126);
            OpenXmlName119 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710085);
            OpenXmlName120 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710102);
            OpenXmlName121 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710101);
            OpenXmlName122 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710048);
            OpenXmlName123 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710052);
            OpenXmlName124 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710057);
            OpenXmlName125 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710061);
            OpenXmlName126 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710078);
            OpenXmlName127 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710026);
            OpenXmlName128 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710002);
            OpenXmlName129 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710007);
            OpenXmlName130 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(710008);
            OpenXmlName131 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709955);
            OpenXmlName132 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709961);
            OpenXmlName133 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709970);
            OpenXmlName134 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709978);
            OpenXmlName135 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709927);
            OpenXmlName136 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709939);
            OpenXmlName137 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709356);
            OpenXmlName138 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709312);
            OpenXmlName139 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709334);
            OpenXmlName140 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709342);
            OpenXmlName141 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709280);
            OpenXmlName142 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709258);
            OpenXmlName143 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709260);
            OpenXmlName144 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709220);
            OpenXmlName145 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709234);
            OpenXmlName146 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709246);
            OpenXmlName147 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709193);
            OpenXmlName148 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709200);
            OpenXmlName149 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709605);
            OpenXmlName150 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709571);
            OpenXmlName151 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709547);
            OpenXmlName152 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709506);
            OpenXmlName153 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709485);
            OpenXmlName154 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709471);
            OpenXmlName155 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709398);
            OpenXmlName156 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708837);
            OpenXmlName157 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708774);
            OpenXmlName158 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708785);
            OpenXmlName159 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708738);
            OpenXmlName160 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708737);
            OpenXmlName161 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708745);
            OpenXmlName162 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708758);
            OpenXmlName163 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708766);
            OpenXmlName164 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708714);
            OpenXmlName165 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708734);
            OpenXmlName166 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708682);
            OpenXmlName167 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708702);
            OpenXmlName168 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708657);
            OpenXmlName169 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708608);
            OpenXmlName170 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708616);
            OpenXmlName171 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708631);
            OpenXmlName172 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709093);
            OpenXmlName173 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709100);
            OpenXmlName174 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709109);
            OpenXmlName175 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709116);
            OpenXmlName176 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709064);
            OpenXmlName177 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709069);
            OpenXmlName178 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709087);
            OpenXmlName179 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709032);
            OpenXmlName180 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709053);
            OpenXmlName181 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709001);
            OpenXmlName182 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(709012);
            OpenXmlName183 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708961);
            OpenXmlName184 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708972);
            OpenXmlName185 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708932);
            OpenXmlName186 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708944);
            OpenXmlName187 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708903);
            OpenXmlName188 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708922);
            OpenXmlName189 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708882);
            OpenXmlName190 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(708887);
            // These assignments run one after another in source order. Each stores its result
            // directly in its own field, and none reads another numbered field, so reordering
            // lines changes only the order in which qfmtyp.kpksvi is called.
            OpenXmlName191 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(700107);
            OpenXmlName192 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(700111);
            OpenXmlName193 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(700127);
            OpenXmlName194 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(700063);
            OpenXmlName195 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(700001);
            OpenXmlName196 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(700011);
            OpenXmlName197 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(699963);
            // This is the last assignment. Once the constructor body returns, all 198 names and
            // the namespace are fixed for the rest of the process.
            OpenXmlName198 = OpenXmlXmlnsNamespace + qfmtyp.kpksvi(699905);
        }

        #endregion

        #region Static Readonly Fields

        /// <summary>
        /// This is the namespace that every name below is built from. Its NamespaceName is the URI
        /// given in the constructor. Because XNamespace is atomized, comparing it with an element's
        /// Name.Namespace by reference gives the same answer as comparing the URIs.
        /// </summary>
        public static readonly XNamespace OpenXmlXmlnsNamespace;

        /// <summary>
        /// No field here has an initializer; every value comes from the static constructor. If one
        /// were added, C# runs static field initializers before the static constructor body, so an
        /// initializer that read OpenXmlXmlnsNamespace would see null.
        /// </summary>
        public static readonly XName OpenXmlElementNameReference;
        /// <summary>
        /// The Type, FileName and FileContent fields hold only qualified attribute names. Reading
        /// an attribute's value is up to the code that passes these names to Attribute, and that
        /// method returns null when no attribute with the name exists.
        /// </summary>
        public static readonly XName OpenXmlAttributeNameReferenceType;
        public static readonly XName OpenXmlAttributeNameReferenceFileName;
        public static readonly XName OpenXmlAttributeNameReferenceFileContent;

        /// <summary>
        /// The DocumentTypes and DocumentType fields hold distinct names even though their field
        /// names differ only by one letter.
        /// </summary>
        public static readonly XName OpenXmlElementNameDocumentTypes;
        public static readonly XName OpenXmlElementNameDocumentType;

        public static readonly XName OpenXmlElementNameDocumentFieldsType;
        public static readonly XName OpenXmlElementNameDocumentFieldType;
        public static readonly XName OpenXmlAttributeNameDocumentFieldName;

        public static readonly XName OpenXmlElementNameDocumentClass;
        public static readonly XName OpenXmlAttributeNameDocumentClassType;

        public static readonly XName OpenXmlElementNameText;
        public static readonly XName OpenXmlAttributeNameTextData;

        public static readonly XName OpenXmlElementNameParagraph;
        public static readonly XName OpenXmlAttributeNameParagraphStyleName;

        /// <summary>
        /// ContentTypes holds the local part Types. ContentType holds Type, which is shared with
        /// the Reference Type attribute name.
        /// </summary>
        public static readonly XName OpenXmlElementNameContentTypes;
        public static readonly XName OpenXmlElementNameContentType;
        public static readonly XName OpenXmlAttributeNameContentTypeTextContentType;

        /// <summary>
        /// The three Config fields are the last names whose local parts can be read from the
        /// source.
        /// </summary>
        public static readonly XName OpenXmlElementNameConfig;
        public static readonly XName OpenXmlElementNameConfigProject;
        public static readonly XName OpenXmlAttributeNameConfigName;

        /// <summary>
        /// The numbered fields have the same type and modifiers as the named ones. Because an XName
        /// carries no element or attribute role, nothing in these declarations shows which role a
        /// field plays; that depends on where callers pass it.
        /// </summary>
        public static readonly XName OpenXmlName022;
        public static readonly XName OpenXmlName023;
        public static readonly XName OpenXmlName024;
        public static readonly XName OpenXmlName025;
        public static readonly XName OpenXmlName026;
        public static readonly XName OpenXmlName027;
        public static readonly XName OpenXmlName028;
        public static readonly XName OpenXmlName029;
        public static readonly XName OpenXmlName030;
        public static readonly XName OpenXmlName031;
        public static readonly XName OpenXmlName032;
        public static readonly XName OpenXmlName033;
        public static readonly XName OpenXmlName034;
        public static readonly XName OpenXmlName035;
        public static readonly XName OpenXmlName036;
        public static readonly XName OpenXmlName037;
        public static readonly XName OpenXmlName038;
        public static readonly XName OpenXmlName039;
        public static readonly XName OpenXmlName040;
        public static readonly XName OpenXmlName041;
        public static readonly XName OpenXmlName042;
        public static readonly XName OpenXmlName043;
        public static readonly XName OpenXmlName044;
        public static readonly XName OpenXmlName045;
        public static readonly XName OpenXmlName046;
        public static readonly XName OpenXmlName047;
        public static readonly XName OpenXmlName048;
        public static readonly XName OpenXmlName049;
        public static readonly XName OpenXmlName050;
        public static readonly XName OpenXmlName051;
        public static readonly XName OpenXmlName052;
        public static readonly XName OpenXmlName053;
        public static readonly XName OpenXmlName054;
        public static readonly XName OpenXmlName055;
        public static readonly XName OpenXmlName056;
        public static readonly XName OpenXmlName057;
        public static readonly XName OpenXmlName058;
        public static readonly XName OpenXmlName059;
        public static readonly XName OpenXmlName060;
        public static readonly XName OpenXmlName061;
        public static readonly XName OpenXmlName062;
        public static readonly XName OpenXmlName063;
        public static readonly XName OpenXmlName064;
        public static readonly XName OpenXmlName065;
        public static readonly XName OpenXmlName066;
        public static readonly XName OpenXmlName067;
        public static readonly XName OpenXmlName068;
        public static readonly XName OpenXmlName069;
        public static readonly XName OpenXmlName070;
        public static readonly XName OpenXmlName071;
        public static readonly XName OpenXmlName072;
        public static readonly XName OpenXmlName073;
        public static readonly XName OpenXmlName074;
        public static readonly XName OpenXmlName075;
        public static readonly XName OpenXmlName076;
        public static readonly XName OpenXmlName077;
        public static readonly XName OpenXmlName078;
        public static readonly XName OpenXmlName079;
        public static readonly XName OpenXmlName080;
        public static readonly XName OpenXmlName081;
        public static readonly XName OpenXmlName082;
        public static readonly XName OpenXmlName083;
        public static readonly XName OpenXmlName084;
        public static readonly XName OpenXmlName085;
        public static readonly XName OpenXmlName086;
        public static readonly XName OpenXmlName087;
        public static readonly XName OpenXmlName088;
        public static readonly XName OpenXmlName089;
        public static readonly XName OpenXmlName090;
        public static readonly XName OpenXmlName091;
        public static readonly XName OpenXmlName092;
        public static readonly XName OpenXmlName093;
        public static readonly XName OpenXmlName094;
        public static readonly XName OpenXmlName095;
        public static readonly XName OpenXmlName096;
        public static readonly XName OpenXmlName097;
        public static readonly XName OpenXmlName098;
        public static readonly XName OpenXmlName099;
        public static readonly XName OpenXmlName100;
        public static readonly XName OpenXmlName101;
        public static readonly XName OpenXmlName102;
        public static readonly XName OpenXmlName103;
        public static readonly XName OpenXmlName104;
        public static readonly XName OpenXmlName105;
        public static readonly XName OpenXmlName106;
        public static readonly XName OpenXmlName107;
        public static readonly XName OpenXmlName108;
        public static readonly XName OpenXmlName109;
        public static readonly XName OpenXmlName110;
        public static readonly XName OpenXmlName111;
        public static readonly XName OpenXmlName112;
        public static readonly XName OpenXmlName113;
        public static readonly XName OpenXmlName114;
        public static readonly XName OpenXmlName115;
        public static readonly XName OpenXmlName116;
        public static readonly XName OpenXmlName117;
        public static readonly XName OpenXmlName118;
        public static readonly XName OpenXmlName119;
        public static readonly XName OpenXmlName120;
        public static readonly XName OpenXmlName121;
        public static readonly XName OpenXmlName122;
        public static readonly XName OpenXmlName123;
        public static readonly XName OpenXmlName124;
        public static readonly XName OpenXmlName125;
        public static readonly XName OpenXmlName126;
        public static readonly XName OpenXmlName127;
        public static readonly XName OpenXmlName128;
        public static readonly XName OpenXmlName129;
        public static readonly XName OpenXmlName130;
        public static readonly XName OpenXmlName131;
        public static readonly XName OpenXmlName132;
        public static readonly XName OpenXmlName133;
        public static readonly XName OpenXmlName134;
        public static readonly XName OpenXmlName135;
        public static readonly XName OpenXmlName136;
        public static readonly XName OpenXmlName137;
        public static readonly XName OpenXmlName138;
        public static readonly XName OpenXmlName139;
        public static readonly XName OpenXmlName140;
        public static readonly XName OpenXmlName141;
        public static readonly XName OpenXmlName142;
        public static readonly XName OpenXmlName143;
        public static readonly XName OpenXmlName144;
        public static readonly XName OpenXmlName145;
        public static readonly XName OpenXmlName146;
        public static readonly XName OpenXmlName147;
        public static readonly XName OpenXmlName148;
        public static readonly XName OpenXmlName149;
        public static readonly XName OpenXmlName150;
        public static readonly XName OpenXmlName151;
        public static readonly XName OpenXmlName152;
        public static readonly XName OpenXmlName153;
        public static readonly XName OpenXmlName154;
        public static readonly XName OpenXmlName155;
        public static readonly XName OpenXmlName156;
        public static readonly XName OpenXmlName157;
        public static readonly XName OpenXmlName158;
        public static readonly XName OpenXmlName159;
        public static readonly XName OpenXmlName160;
        public static readonly XName OpenXmlName161;
        public static readonly XName OpenXmlName162;
        public static readonly XName OpenXmlName163;
        public static readonly XName OpenXmlName164;
        public static readonly XName OpenXmlName165;
        public static readonly XName OpenXmlName166;
        public static readonly XName OpenXmlName167;
        public static readonly XName OpenXmlName168;
        public static readonly XName OpenXmlName169;
        public static readonly XName OpenXmlName170;
        public static readonly XName OpenXmlName171;
        public static readonly XName OpenXmlName172;
        public static readonly XName OpenXmlName173;
        public static readonly XName OpenXmlName174;
        public static readonly XName OpenXmlName175;
        public static readonly XName OpenXmlName176;
        public static readonly XName OpenXmlName177;
        public static readonly XName OpenXmlName178;
        public static readonly XName OpenXmlName179;
        public static readonly XName OpenXmlName180;
        public static readonly XName OpenXmlName181;
        public static readonly XName OpenXmlName182;
        public static readonly XName OpenXmlName183;
        public static readonly XName OpenXmlName184;
        public static readonly XName OpenXmlName185;
        public static readonly XName OpenXmlName186;
        public static readonly XName OpenXmlName187;
        public static readonly XName OpenXmlName188;
        public static readonly XName OpenXmlName189;
        public static readonly XName OpenXmlName190;
        public static readonly XName OpenXmlName191;
        public static readonly XName OpenXmlName192;
        public static readonly XName OpenXmlName193;
        public static readonly XName OpenXmlName194;
        public static readonly XName OpenXmlName195;
        public static readonly XName OpenXmlName196;
        public static readonly XName OpenXmlName197;
        /// <summary>
        /// Checking the constructor line by line, it assigns every field from OpenXmlXmlnsNamespace
        /// through OpenXmlName198. After a successful initialization, none of these fields holds
        /// null.
        /// </summary>
        public static readonly XName OpenXmlName198;

        #endregion
    }
}
#nullable restore
