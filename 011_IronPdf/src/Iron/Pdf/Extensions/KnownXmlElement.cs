/*
 * Builds a fixed set of namespace-qualified XML element names once per process and exposes them as
 * read-only static fields for LINQ to XML code. The static constructor first turns the value
 * returned by ofhnif.epudum for one integer into an XNamespace. It then joins that namespace with
 * further values from the same call to produce 85 XName values. XName and XNamespace instances are
 * atomized, so callers can compare against these fields with == or pass them to Element and
 * Elements lookups without building the names again. Nothing in the class changes after
 * initialization.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KnownXmlElement
    {
         /// <summary>
         /// Runs once, before the first read of any field, and the runtime guards it so that
         /// threads racing on first use all see the finished values. If any statement throws, every
         /// later use of the class throws TypeInitializationException for the rest of the process.
         /// For example, a returned local name that is not a valid XML NCName would cause this.
         /// </summary>
         static KnownXmlElement()
        {
            // Must stay first, because the XNamespace + string operator throws
            // ArgumentNullException when the namespace is null. A name built before this
            // assignment would make the whole initializer fail. The explicit cast goes through
            // XNamespace.Get, which returns the one shared instance for that namespace text.
            RootNamespace = (XNamespace) ofhnif.epudum(722720);
            // Each line pairs the shared namespace with one local name, giving the same result as
            // XName.Get(localName, namespaceName). Two fields built from equal text are therefore
            // the same object and compare equal by reference.
            Name01 = RootNamespace + ofhnif.epudum(722815);    
            Name02 = RootNamespace + ofhnif.epudum(722795);    
            Name03 = RootNamespace + ofhnif.epudum(722774);    
            Name04 = RootNamespace + ofhnif.epudum(722941);     
            Name05 = RootNamespace + ofhnif.epudum(722899);     
            Name06 = RootNamespace + ofhnif.epudum(722883);     
            Name07 = RootNamespace + ofhnif.epudum(722485);     
            Name08 = RootNamespace + ofhnif.epudum(722470);     
            Name09 = RootNamespace + ofhnif.epudum(722449);     
            Name10 = RootNamespace + ofhnif.epudum(722458);     
            Name11 = RootNamespace + ofhnif.epudum(722435);     
            Name12 = RootNamespace + ofhnif.epudum(722436);    
            Name13 = RootNamespace + ofhnif.epudum(722551);    
            Name14 = RootNamespace + ofhnif.epudum(722552);     
            Name15 = RootNamespace + ofhnif.epudum(722514);     
            Name16 = RootNamespace + ofhnif.epudum(722517);     
            Name17 = RootNamespace + ofhnif.epudum(722619);    
            Name18 = RootNamespace + ofhnif.epudum(722674);     
            Name19 = RootNamespace + ofhnif.epudum(722680);     
            Name20 = RootNamespace + ofhnif.epudum(722663);     
            Name21 = RootNamespace + ofhnif.epudum(722640);     
            Name22 = RootNamespace + ofhnif.epudum(722648);    
            Name23 = RootNamespace + ofhnif.epudum(722634);    
            // The assignments after the namespace line never read one another. Each field depends
            // only on RootNamespace and its own call's result, so a bad local name in one line
            // shows up as the initializer failure for the whole class rather than for that field
            // alone.
            Name24 = RootNamespace + ofhnif.epudum(721188);   
            Name25 = RootNamespace + ofhnif.epudum(721183);    
            Name26 = RootNamespace + ofhnif.epudum(721274);    
            Name27 = RootNamespace + ofhnif.epudum(721218);   
            Name28 = RootNamespace + ofhnif.epudum(721332);  
            Name29 = RootNamespace + ofhnif.epudum(721319);   
            Name30 = RootNamespace + ofhnif.epudum(721310);    
            Name31 = RootNamespace + ofhnif.epudum(721399);   
            Name32 = RootNamespace + ofhnif.epudum(721367);   
            Name33 = RootNamespace + ofhnif.epudum(721369);    
            Name34 = RootNamespace + ofhnif.epudum(721355);    
            Name35 = RootNamespace + ofhnif.epudum(720951);   
            Name36 = RootNamespace + ofhnif.epudum(720956);    
            Name37 = RootNamespace + ofhnif.epudum(720919);   
            Name38 = RootNamespace + ofhnif.epudum(721013);   
            Name39 = RootNamespace + ofhnif.epudum(721021);    
            Name40 = RootNamespace + ofhnif.epudum(720994);   
            Name41 = RootNamespace + ofhnif.epudum(721002);  
            Name42 = RootNamespace + ofhnif.epudum(721005);    
            Name43 = RootNamespace + ofhnif.epudum(720987);    
            Name44 = RootNamespace + ofhnif.epudum(720989);    
            Name45 = RootNamespace + ofhnif.epudum(720967);    
            Name46 = RootNamespace + ofhnif.epudum(721078);    
            Name47 = RootNamespace + ofhnif.epudum(721080);    
            Name48 = RootNamespace + ofhnif.epudum(721062);    
            Name49 = RootNamespace + ofhnif.epudum(721065);    
            // The integer arguments are only passed through. This class relies on nothing about
            // them beyond the text each call yields.
            Name50 = RootNamespace + ofhnif.epudum(721026);    
            Name51 = RootNamespace + ofhnif.epudum(721033);  
            Name52 = RootNamespace + ofhnif.epudum(721887);   
            Name53 = RootNamespace + ofhnif.epudum(721865);    
            Name54 = RootNamespace + ofhnif.epudum(721869);   
            Name55 = RootNamespace + ofhnif.epudum(721461);   
            Name56 = RootNamespace + ofhnif.epudum(721443);  
            Name57 = RootNamespace + ofhnif.epudum(721446);   
            Name58 = RootNamespace + ofhnif.epudum(721437);    
            Name59 = RootNamespace + ofhnif.epudum(721525);    
            Name60 = RootNamespace + ofhnif.epudum(721533);   
            Name61 = RootNamespace + ofhnif.epudum(721516);   
            Name62 = RootNamespace + ofhnif.epudum(721481);   
            Name63 = RootNamespace + ofhnif.epudum(721588);    
            Name64 = RootNamespace + ofhnif.epudum(721582);   
            Name65 = RootNamespace + ofhnif.epudum(721539);    
            Name66 = RootNamespace + ofhnif.epudum(721541);    
            Name67 = RootNamespace + ofhnif.epudum(721551);    
            Name68 = RootNamespace + ofhnif.epudum(721649);    
            Name69 = RootNamespace + ofhnif.epudum(721635);    
            Name70 = RootNamespace + ofhnif.epudum(721647);    
            Name71 = RootNamespace + ofhnif.epudum(721625);   
            Name72 = RootNamespace + ofhnif.epudum(721612);   
            Name73 = RootNamespace + ofhnif.epudum(724279);   
            Name74 = RootNamespace + ofhnif.epudum(724247);   
            Name75 = RootNamespace + ofhnif.epudum(724251);  
            Name76 = RootNamespace + ofhnif.epudum(724235);  
            Name77 = RootNamespace + ofhnif.epudum(724321);  
            Name78 = RootNamespace + ofhnif.epudum(724308);   
            Name79 = RootNamespace + ofhnif.epudum(724288);    
            Name80 = RootNamespace + ofhnif.epudum(724415);    
            Name81 = RootNamespace + ofhnif.epudum(724373);   
            Name82 = RootNamespace + ofhnif.epudum(724383);    
            Name83 = RootNamespace + ofhnif.epudum(724355);    
            Name84 = RootNamespace + ofhnif.epudum(724361);    
            // Last assignment. A readonly field left out of this constructor stays null, so adding
            // a name needs both a declaration below and a matching assignment here.
            Name85 =  RootNamespace + ofhnif.epudum(724470);
        }
        
        /// <summary>
        /// Readonly static fields can only be assigned in the static constructor, so once
        /// initialization ends, ordinary code cannot replace these values. The namespace field is
        /// also exposed so callers can build names this class does not list.
        /// </summary>
        public static readonly XNamespace RootNamespace;
        /// <summary>
        /// Each numbered field is a fully qualified name whose NamespaceName equals
        /// RootNamespace.NamespaceName. The fields differ from one another only by local name.
        /// </summary>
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
        /// <summary>
        /// Matching with these fields is exact and case-sensitive. An element with the same local
        /// name in any other namespace, including no namespace, is a different XName and will not
        /// match.
        /// </summary>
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
        public static readonly XName Name52;
        public static readonly XName Name53;
        public static readonly XName Name54;
        public static readonly XName Name55;
        public static readonly XName Name56;
        public static readonly XName Name57;
        public static readonly XName Name58;
        public static readonly XName Name59;
        public static readonly XName Name60;
        public static readonly XName Name61;
        public static readonly XName Name62;
        public static readonly XName Name63;
        public static readonly XName Name64;
        public static readonly XName Name65;
        public static readonly XName Name66;
        public static readonly XName Name67;
        public static readonly XName Name68;
        public static readonly XName Name69;
        public static readonly XName Name70;
        public static readonly XName Name71;
        public static readonly XName Name72;
        public static readonly XName Name73;
        public static readonly XName Name74;
        public static readonly XName Name75;
        public static readonly XName Name76;
        public static readonly XName Name77;
        public static readonly XName Name78;
        public static readonly XName Name79;
        public static readonly XName Name80;
        public static readonly XName Name81;
        public static readonly XName Name82;
        public static readonly XName Name83;
        public static readonly XName Name84;
        /// <summary>
        /// Keep the number of declared fields in step with the assignments in the static
        /// constructor. Any field added here without an assignment is read as null by every caller.
        /// </summary>
        public static readonly XName Name85;
    }
}
