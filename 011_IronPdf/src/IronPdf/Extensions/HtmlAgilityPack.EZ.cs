/*
 * HtmlParser and HtmlPeer connect an XML-based parsing engine to a target document. Each brwmbm
 * overload creates a fresh nexaig for the document, stores it in cdhnni and hands it the source,
 * which is an XmlDocument, a file path string or an XmlReader. A tag map is optional and is passed
 * as an XmlDocument, as a string wrapped in newzuw, or as a Hashtable given directly. The static
 * Parse methods create a new HtmlParser for each call, so no parser state carries over between
 * documents. HtmlPeer lowercases aliases and attribute names with the invariant culture.
 */
using nexayx = global::IronPdf.nexayx;

using System.Collections;

using System.Globalization;

using System.Xml;

namespace IronPdf.Extensions
{
	internal class HtmlParser : newzux
	{
		/// <summary>
		/// Replaces any earlier cdhnni, so a single HtmlParser instance holds only the most recent
		/// parse.
		/// </summary>
		public override void brwmbm(newztk document, XmlDocument xDoc)
		{
			cdhnni = new nexaig(document);
			cdhnni.adalgx(xDoc);
		}

		public override void brwmbm(newztk document, string file)
		{
			cdhnni = new nexaig(document);
			cdhnni.adalgx(file);
		}

		public override void brwmbm(newztk document, XmlReader reader)
		{
			cdhnni = new nexaig(document);
			cdhnni.adalgx(reader);
		}

		public override void brwmbm(newztk document, XmlDocument xDoc, XmlDocument xTagmap)
		{
			cdhnni = new nexaig(document, new newzuw(xTagmap));
			cdhnni.adalgx(xDoc);
		}

		public override void brwmbm(newztk document, XmlReader reader, string tagmap)
		{
			cdhnni = new nexaig(document, new newzuw(tagmap));
			cdhnni.adalgx(reader);
		}

		public override void brwmbm(newztk document, string file, string tagmap)
		{
			cdhnni = new nexaig(document, new newzuw(tagmap));
			cdhnni.adalgx(file);
		}

		/// <summary>
		/// The Hashtable tag map goes to nexaig unchanged, while the string and XmlDocument forms
		/// are first wrapped in newzuw.
		/// </summary>
		public override void brwmbm(newztk document, string file, Hashtable tagmap)
		{
			cdhnni = new nexaig(document, tagmap);
			cdhnni.adalgx(file);
		}

		public override void brwmbm(newztk document, XmlReader reader, Hashtable tagmap)
		{
			cdhnni = new nexaig(document, tagmap);
			cdhnni.adalgx(reader);
		}

		public static void Parse(newztk document, XmlDocument xDoc)
		{
			new HtmlParser().brwmbm(document, xDoc);
		}

		public static void Parse(newztk document, string file)
		{
			new HtmlParser().brwmbm(document, file);
		}

		public static void Parse(newztk document, XmlReader reader)
		{
			new HtmlParser().brwmbm(document, reader);
		}

		public static void Parse(newztk document, XmlDocument xDoc, XmlDocument xTagmap)
		{
			new HtmlParser().brwmbm(document, xDoc, xTagmap);
		}

		public static void Parse(newztk document, XmlReader reader, string tagmap)
		{
			new HtmlParser().brwmbm(document, reader, tagmap);
		}

		public static void Parse(newztk document, string file, string tagmap)
		{
			new HtmlParser().brwmbm(document, file, tagmap);
		}

		public static void Parse(newztk document, string file, Hashtable tagmap)
		{
			new HtmlParser().brwmbm(document, file, tagmap);
		}

		public static void Parse(newztk document, XmlReader reader, Hashtable tagmap)
		{
			new HtmlParser().brwmbm(document, reader, tagmap);
		}
	}
	internal class HtmlPeer : newzuy
	{
		public HtmlPeer(string name, string alias)
			: base(name, alias.ToLower(CultureInfo.InvariantCulture))
		{
		}

		/// <summary>
		/// Invariant-culture lowercasing gives the same result under every thread culture, which
		/// keeps alias lookups consistent.
		/// </summary>
		public override void xgcvgm(string name, string alias)
		{
			hbbcos.xcugvv(alias.ToLower(CultureInfo.InvariantCulture), name);
		}

		/// <summary>
		/// The result starts from the contents of hbbcot. A fixed key is set to hbbcov only when
		/// hbbcov is non-null. Each caller attribute name then passes through the string overload
		/// of xgcvgl and is lowercased.
		/// </summary>
		public override newzru xgcvgl(Hashtable attrs)
		{
			newzru attributes = new newzru();
			attributes.xcugvv(hbbcot);
			if (hbbcov != null)
			{
				attributes[nexayx.ecopfq("", 61280)] = hbbcov;
			}
			if (attrs != null)
			{
				foreach (string key in attrs.Keys)
				{
					// Each key and value is cast to string, so a non-string entry in attrs throws
					// InvalidCastException.
					attributes.xcugvv(xgcvgl(key).ToLower(CultureInfo.InvariantCulture), (string)attrs[key]);
				}
			}
			return attributes;
		}
	}
}
