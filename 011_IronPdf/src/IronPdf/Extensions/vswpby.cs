/*
 * Runs a vswpcd processor over XML supplied as an XmlDocument, an XmlReader or a string, and sends
 * its results to a vswonh output. Each mqwjkz overload creates a new vswpcd, stores it in the
 * inherited igyucp field and calls the input method that matches the source type. Each static
 * ljbsv helper does one run on a fresh vswpby.
 */
using System.Collections;
using System.Xml;
namespace IronPdf.Extensions {
  internal sealed class vswpby : vswoou {
    /// <summary>
    /// An XmlDocument goes to nplqyi, a string to nplqyk and an XmlReader to nplqyj. Every overload
    /// keeps this pairing.
    /// </summary>
    public override void mqwjkz(vswonh output, XmlDocument document) {
      igyucp = new vswpcd(output);
      igyucp.nplqyi(document);
    }
    public override void mqwjkz(vswonh output, string source) {
      igyucp = new vswpcd(output);
      igyucp.nplqyk(source);
    }
    public override void mqwjkz(vswonh output, XmlReader reader) {
      igyucp = new vswpcd(output);
      igyucp.nplqyj(reader);
    }
    /// <summary>
    /// Settings given as an XmlDocument or a string are wrapped in vswoot before they reach vswpcd.
    /// </summary>
    public override void mqwjkz(vswonh output, XmlDocument document, XmlDocument settings) {
      igyucp = new vswpcd(output, new vswoot(settings));
      igyucp.nplqyi(document);
    }
    public override void mqwjkz(vswonh output, XmlReader reader, string settings) {
      igyucp = new vswpcd(output, new vswoot(settings));
      igyucp.nplqyj(reader);
    }
    public override void mqwjkz(vswonh output, string source, string settings) {
      igyucp = new vswpcd(output, new vswoot(settings));
      igyucp.nplqyk(source);
    }
    /// <summary>
    /// A Hashtable of settings goes straight to vswpcd, without the vswoot wrapping.
    /// </summary>
    public override void mqwjkz(vswonh output, string source, Hashtable settings) {
      igyucp = new vswpcd(output, settings);
      igyucp.nplqyk(source);
    }
    public override void mqwjkz(vswonh output, XmlReader reader, Hashtable settings) {
      igyucp = new vswpcd(output, settings);
      igyucp.nplqyj(reader);
    }
    /// <summary>
    /// Each helper uses a new instance, so one run's igyucp is never seen by another. Calling
    /// mqwjkz twice on the same instance replaces the earlier processor.
    /// </summary>
    public static void ljbsvr(vswonh output, XmlDocument document) {
      new vswpby().mqwjkz(output, document);
    }
    public static void ljbsvs(vswonh output, string source) {
      new vswpby().mqwjkz(output, source);
    }
    public static void ljbsvt(vswonh output, XmlReader reader) {
      new vswpby().mqwjkz(output, reader);
    }
    public static void ljbsvu(vswonh output, XmlDocument document, XmlDocument settings) {
      new vswpby().mqwjkz(output, document, settings);
    }
    public static void ljbsvv(vswonh output, string source, string settings) {
      new vswpby().mqwjkz(output, source, settings);
    }
    public static void ljbsvw(vswonh output, string source, Hashtable settings) {
      new vswpby().mqwjkz(output, source, settings);
    }
    public static void ljbsvx(vswonh output, XmlReader reader, string settings) {
      new vswpby().mqwjkz(output, reader, settings);
    }
    public static void ljbsvy(vswonh output, XmlReader reader, Hashtable settings) {
      new vswpby().mqwjkz(output, reader, settings);
    }
  }
}
