/*
 * Builds one XML namespace and a hundred and two qualified names inside it, all at once in the
 * static constructor, and exposes them as readonly fields to code in this assembly. Each name
 * joins the namespace to a local part returned by gvvgdi.doudjx; the names depend only on
 * Namespace, never on each other. Callers use these shared XName objects to find, compare or
 * create XML nodes in that namespace rather than building names from text at each use.
 */
namespace Iron.Pdf.Extensions
{
  internal static class XmlNameSet2
  {
    /// <summary>
    /// The runtime calls this once, before the first read of any field; threads that arrive
    /// together wait for it. If any line throws, every later access to the class raises
    /// TypeInitializationException.
    /// </summary>
    static XmlNameSet2()
    {
      // The implicit conversion from string goes through XNamespace.Get, which hands back one
      // shared instance for each distinct text; a null text would leave Namespace null and make
      // every line below throw.
      Namespace = gvvgdi.doudjx(780780);
      // The + operator calls Namespace.GetName, which returns the XName already created for this
      // local part if one exists, so == against a name built elsewhere from the same texts is a
      // reference comparison.
      Name1 = Namespace + gvvgdi.doudjx(780833);
      Name2 = Namespace + gvvgdi.doudjx(780838);
      Name3 = Namespace + gvvgdi.doudjx(780844);
      Name4 = Namespace + gvvgdi.doudjx(780816);
      Name5 = Namespace + gvvgdi.doudjx(780818);
      Name6 = Namespace + gvvgdi.doudjx(780824);
      Name7 = Namespace + gvvgdi.doudjx(780831);
      Name8 = Namespace + gvvgdi.doudjx(780806);
      Name9 = Namespace + gvvgdi.doudjx(780814);
      // Names are compared ordinally and case-sensitively on both namespace and local part, so a
      // node whose local part differs only in letter case will not match.
      Name10 = Namespace + gvvgdi.doudjx(780917);
      Name11 = Namespace + gvvgdi.doudjx(780921);
      Name12 = Namespace + gvvgdi.doudjx(780898);
      Name13 = Namespace + gvvgdi.doudjx(780906);
      Name14 = Namespace + gvvgdi.doudjx(780887);
      Name15 = Namespace + gvvgdi.doudjx(780892);
      Name16 = Namespace + gvvgdi.doudjx(780870);
      Name17 = Namespace + gvvgdi.doudjx(780983);
      Name18 = Namespace + gvvgdi.doudjx(780964);
      Name19 = Namespace + gvvgdi.doudjx(780944);
      Name20 = Namespace + gvvgdi.doudjx(780955);
      Name21 = Namespace + gvvgdi.doudjx(780932);
      // For a namespace urn:x and a local part item, the resulting XName prints through ToString
      // as {urn:x}item.
      Name22 = Namespace + gvvgdi.doudjx(781044);
      Name23 = Namespace + gvvgdi.doudjx(781048);
      Name24 = Namespace + gvvgdi.doudjx(781008);
      Name25 = Namespace + gvvgdi.doudjx(781013);
      Name26 = Namespace + gvvgdi.doudjx(781019);
      Name27 = Namespace + gvvgdi.doudjx(780994);
      Name28 = Namespace + gvvgdi.doudjx(781112);
      Name29 = Namespace + gvvgdi.doudjx(781117);
      Name30 = Namespace + gvvgdi.doudjx(781092);
      Name31 = Namespace + gvvgdi.doudjx(781073);
      Name32 = Namespace + gvvgdi.doudjx(781086);
      Name33 = Namespace + gvvgdi.doudjx(781065);
      // A null local part, or one that is not a valid XML NCName, makes this operator throw, which
      // aborts the whole static constructor.
      Name34 = Namespace + gvvgdi.doudjx(781169);
      Name35 = Namespace + gvvgdi.doudjx(781180);
      Name36 = Namespace + gvvgdi.doudjx(781153);
      Name37 = Namespace + gvvgdi.doudjx(781158);
      Name38 = Namespace + gvvgdi.doudjx(781167);
      Name39 = Namespace + gvvgdi.doudjx(781138);
      Name40 = Namespace + gvvgdi.doudjx(781144);
      Name41 = Namespace + gvvgdi.doudjx(781146);
      Name42 = Namespace + gvvgdi.doudjx(781121);
      Name43 = Namespace + gvvgdi.doudjx(781124);
      Name44 = Namespace + gvvgdi.doudjx(781127);
      Name45 = Namespace + gvvgdi.doudjx(781130);
      Name46 = Namespace + gvvgdi.doudjx(781132);
      // Lines may be reordered freely after the Namespace assignment, since none reads a field
      // other than Namespace.
      Name47 = Namespace + gvvgdi.doudjx(781232);
      Name48 = Namespace + gvvgdi.doudjx(781242);
      Name49 = Namespace + gvvgdi.doudjx(781219);
      Name50 = Namespace + gvvgdi.doudjx(781223);
      Name51 = Namespace + gvvgdi.doudjx(781227);
      Name52 = Namespace + gvvgdi.doudjx(781231);
      Name53 = Namespace + gvvgdi.doudjx(781206);
      Name54 = Namespace + gvvgdi.doudjx(781213);
      Name55 = Namespace + gvvgdi.doudjx(781187);
      Name56 = Namespace + gvvgdi.doudjx(781194);
      Name57 = Namespace + gvvgdi.doudjx(781298);
      Name58 = Namespace + gvvgdi.doudjx(781309);
      Name59 = Namespace + gvvgdi.doudjx(781293);
      Name60 = Namespace + gvvgdi.doudjx(781268);
      Name61 = Namespace + gvvgdi.doudjx(781273);
      Name62 = Namespace + gvvgdi.doudjx(781277);
      Name63 = Namespace + gvvgdi.doudjx(781253);
      Name64 = Namespace + gvvgdi.doudjx(781258);
      // The field receives whatever text this call returns; changing the argument changes what
      // every user of Name65 matches, and the compiler cannot catch it.
      Name65 = Namespace + gvvgdi.doudjx(783411);
      Name66 = Namespace + gvvgdi.doudjx(783392);
      Name67 = Namespace + gvvgdi.doudjx(783394);
      Name68 = Namespace + gvvgdi.doudjx(783398);
      Name69 = Namespace + gvvgdi.doudjx(783377);
      Name70 = Namespace + gvvgdi.doudjx(783381);
      Name71 = Namespace + gvvgdi.doudjx(783385);
      Name72 = Namespace + gvvgdi.doudjx(783389);
      Name73 = Namespace + gvvgdi.doudjx(783363);
      Name74 = Namespace + gvvgdi.doudjx(783367);
      Name75 = Namespace + gvvgdi.doudjx(783374);
      Name76 = Namespace + gvvgdi.doudjx(783477);
      Name77 = Namespace + gvvgdi.doudjx(783484);
      Name78 = Namespace + gvvgdi.doudjx(783460);
      Name79 = Namespace + gvvgdi.doudjx(783470);
      Name80 = Namespace + gvvgdi.doudjx(783444);
      Name81 = Namespace + gvvgdi.doudjx(783451);
      Name82 = Namespace + gvvgdi.doudjx(783429);
      Name83 = Namespace + gvvgdi.doudjx(783437);
      Name84 = Namespace + gvvgdi.doudjx(783537);
      // Used as the name of a new XElement or XAttribute, the namespace travels with the name, and
      // the writer emits a namespace declaration for it when one is needed.
      Name85 = Namespace + gvvgdi.doudjx(783543);
      Name86 = Namespace + gvvgdi.doudjx(783520);
      Name87 = Namespace + gvvgdi.doudjx(783534);
      Name88 = Namespace + gvvgdi.doudjx(783505);
      Name89 = Namespace + gvvgdi.doudjx(783508);
      Name90 = Namespace + gvvgdi.doudjx(783510);
      Name91 = Namespace + gvvgdi.doudjx(783519);
      Name92 = Namespace + gvvgdi.doudjx(783494);
      Name93 = Namespace + gvvgdi.doudjx(783602);
      Name94 = Namespace + gvvgdi.doudjx(783607);
      Name95 = Namespace + gvvgdi.doudjx(783590);
      Name96 = Namespace + gvvgdi.doudjx(783594);
      Name97 = Namespace + gvvgdi.doudjx(783596);
      Name98 = Namespace + gvvgdi.doudjx(783573);
      Name99 = Namespace + gvvgdi.doudjx(783582);
      Name100 = Namespace + gvvgdi.doudjx(783558);
      Name101 = Namespace + gvvgdi.doudjx(783664);
      // The final assignment; a field declared below but not assigned here keeps its default of
      // null.
      Name102 = Namespace + gvvgdi.doudjx(783677);
    }
    /// <summary>
    /// Readonly, so only the static constructor can set it; callers may still write Namespace plus
    /// a local part to form extra names, which come back as the same shared objects if they match
    /// one below.
    /// </summary>
    public static readonly System.Xml.Linq.XNamespace Namespace;
    /// <summary>
    /// XName is immutable, so one instance can be handed to any number of threads or documents
    /// without copying.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name1;
    public static readonly System.Xml.Linq.XName Name2;
    public static readonly System.Xml.Linq.XName Name3;
    public static readonly System.Xml.Linq.XName Name4;
    public static readonly System.Xml.Linq.XName Name5;
    public static readonly System.Xml.Linq.XName Name6;
    public static readonly System.Xml.Linq.XName Name7;
    public static readonly System.Xml.Linq.XName Name8;
    public static readonly System.Xml.Linq.XName Name9;
    public static readonly System.Xml.Linq.XName Name10;
    public static readonly System.Xml.Linq.XName Name11;
    public static readonly System.Xml.Linq.XName Name12;
    public static readonly System.Xml.Linq.XName Name13;
    public static readonly System.Xml.Linq.XName Name14;
    public static readonly System.Xml.Linq.XName Name15;
    public static readonly System.Xml.Linq.XName Name16;
    public static readonly System.Xml.Linq.XName Name17;
    public static readonly System.Xml.Linq.XName Name18;
    public static readonly System.Xml.Linq.XName Name19;
    public static readonly System.Xml.Linq.XName Name20;
    public static readonly System.Xml.Linq.XName Name21;
    public static readonly System.Xml.Linq.XName Name22;
    public static readonly System.Xml.Linq.XName Name23;
    public static readonly System.Xml.Linq.XName Name24;
    public static readonly System.Xml.Linq.XName Name25;
    /// <summary>
    /// Passed to methods such as Element, Elements, Attribute or Descendants, a name matches only
    /// nodes with this exact namespace; the same local part in another namespace, or in none, is
    /// skipped.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name26;
    public static readonly System.Xml.Linq.XName Name27;
    public static readonly System.Xml.Linq.XName Name28;
    public static readonly System.Xml.Linq.XName Name29;
    public static readonly System.Xml.Linq.XName Name30;
    public static readonly System.Xml.Linq.XName Name31;
    public static readonly System.Xml.Linq.XName Name32;
    public static readonly System.Xml.Linq.XName Name33;
    public static readonly System.Xml.Linq.XName Name34;
    public static readonly System.Xml.Linq.XName Name35;
    public static readonly System.Xml.Linq.XName Name36;
    public static readonly System.Xml.Linq.XName Name37;
    public static readonly System.Xml.Linq.XName Name38;
    public static readonly System.Xml.Linq.XName Name39;
    public static readonly System.Xml.Linq.XName Name40;
    public static readonly System.Xml.Linq.XName Name41;
    public static readonly System.Xml.Linq.XName Name42;
    public static readonly System.Xml.Linq.XName Name43;
    public static readonly System.Xml.Linq.XName Name44;
    public static readonly System.Xml.Linq.XName Name45;
    public static readonly System.Xml.Linq.XName Name46;
    public static readonly System.Xml.Linq.XName Name47;
    public static readonly System.Xml.Linq.XName Name48;
    public static readonly System.Xml.Linq.XName Name49;
    public static readonly System.Xml.Linq.XName Name50;
    /// <summary>
    /// The number in a field's name carries no meaning of its own; the XML name it holds is set
    /// only by its line in the static constructor.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name51;
    public static readonly System.Xml.Linq.XName Name52;
    public static readonly System.Xml.Linq.XName Name53;
    public static readonly System.Xml.Linq.XName Name54;
    public static readonly System.Xml.Linq.XName Name55;
    public static readonly System.Xml.Linq.XName Name56;
    public static readonly System.Xml.Linq.XName Name57;
    public static readonly System.Xml.Linq.XName Name58;
    public static readonly System.Xml.Linq.XName Name59;
    public static readonly System.Xml.Linq.XName Name60;
    public static readonly System.Xml.Linq.XName Name61;
    public static readonly System.Xml.Linq.XName Name62;
    public static readonly System.Xml.Linq.XName Name63;
    public static readonly System.Xml.Linq.XName Name64;
    public static readonly System.Xml.Linq.XName Name65;
    public static readonly System.Xml.Linq.XName Name66;
    public static readonly System.Xml.Linq.XName Name67;
    public static readonly System.Xml.Linq.XName Name68;
    public static readonly System.Xml.Linq.XName Name69;
    public static readonly System.Xml.Linq.XName Name70;
    public static readonly System.Xml.Linq.XName Name71;
    public static readonly System.Xml.Linq.XName Name72;
    public static readonly System.Xml.Linq.XName Name73;
    public static readonly System.Xml.Linq.XName Name74;
    public static readonly System.Xml.Linq.XName Name75;
    /// <summary>
    /// A string in the form {namespace}local converts implicitly to the same XName, so comparisons
    /// like node.Name == that string also match this field.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name76;
    public static readonly System.Xml.Linq.XName Name77;
    public static readonly System.Xml.Linq.XName Name78;
    public static readonly System.Xml.Linq.XName Name79;
    public static readonly System.Xml.Linq.XName Name80;
    public static readonly System.Xml.Linq.XName Name81;
    public static readonly System.Xml.Linq.XName Name82;
    public static readonly System.Xml.Linq.XName Name83;
    public static readonly System.Xml.Linq.XName Name84;
    public static readonly System.Xml.Linq.XName Name85;
    public static readonly System.Xml.Linq.XName Name86;
    public static readonly System.Xml.Linq.XName Name87;
    public static readonly System.Xml.Linq.XName Name88;
    public static readonly System.Xml.Linq.XName Name89;
    public static readonly System.Xml.Linq.XName Name90;
    public static readonly System.Xml.Linq.XName Name91;
    public static readonly System.Xml.Linq.XName Name92;
    public static readonly System.Xml.Linq.XName Name93;
    public static readonly System.Xml.Linq.XName Name94;
    public static readonly System.Xml.Linq.XName Name95;
    public static readonly System.Xml.Linq.XName Name96;
    public static readonly System.Xml.Linq.XName Name97;
    public static readonly System.Xml.Linq.XName Name98;
    public static readonly System.Xml.Linq.XName Name99;
    public static readonly System.Xml.Linq.XName Name100;
    public static readonly System.Xml.Linq.XName Name101;
    /// <summary>
    /// Last of the names; a field added after it must also get an assignment in the static
    /// constructor, or it stays null.
    /// </summary>
    public static readonly System.Xml.Linq.XName Name102;
  }
}
