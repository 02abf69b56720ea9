/*
 * Parses an XML string into a list of items and an optional definition with binary content,
 * keeping the parsed document. vhfrug parses the text and passes it to LoadItems. LoadItems
 * rebuilds the item list from every matching descendant element, then looks for a definition
 * element under the root. ReadItem fills each item from child elements through the ywnebz helpers.
 * Entries, references and definitions are created by the runtime context given to the constructor.
 * Failures other than ywndws leave vhfrug wrapped by ywneee.pnrgsb.glqcof.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Linq;

	internal sealed class ywnecm : ywneap
	{
		/// <summary>
		/// Null when the root has no definition element; otherwise set by LoadDefinitionDocument or
		/// LoadDefinition.
		/// </summary>
		private ywneau _definition;
		/// <summary>
		/// Required non-null; it acts as the factory for text entries, entries, references and
		/// definition types by name.
		/// </summary>
		private ywnecl _context;
		/// <summary>
		/// Cleared and refilled on each vhfrug call.
		/// </summary>
		private List<ywnedf> _items;
		/// <summary>
		/// Null unless the definition supplies it: either from the definition document or from a
		/// base64 content child in LoadDefinition.
		/// </summary>
		private byte[] _content;
		/// <summary>
		/// Assigned before items are read, so it still holds the new document if reading later
		/// throws.
		/// </summary>
		private XDocument _document;

		public ywneau oqbeyj
		{
			get
			{
				return _definition;
			}
		}

		public byte[] oqbeyk
		{
			get
			{
				return _content;
			}
		}

		public XDocument oqbeyl
		{
			get
			{
				return _document;
			}
		}

		public ywnecm(ywnecl loaderRuntimeContext)
		{
			if (loaderRuntimeContext == null)
			{
				throw new ArgumentNullException("loaderRuntimeContext");
			}
			_items = new List<ywnedf>();
			_context = loaderRuntimeContext;
		}

		/// <summary>
		/// Returns the same list instance, so a caller's changes are seen here and are lost when
		/// the next vhfrug clears it.
		/// </summary>
		public IList<ywnedf> oqbeym
		{
			get
			{
				return _items;
			}
		}

		/// <summary>
		/// Explicit interface view over the same list as oqbeym.
		/// </summary>
		IEnumerable<ywnedf> ywneap.pmvges
		{
			get
			{
				return _items;
			}
		}

		/// <summary>
		/// The null check sits outside the try, so ArgumentNullException reaches the caller
		/// unwrapped.
		/// </summary>
		public void vhfrug(string xmlDoc)
		{
			if (xmlDoc == null)
			{
				throw new ArgumentNullException("xmlDoc");
			}
			try
			{
				XDocument document = XDocument.Parse(xmlDoc, LoadOptions.None);
				_document = document;
				LoadItems(document, xmlDoc);
			}
			catch (Exception ex)
			{
				// ywndws passes through with its stack trace kept by the bare throw. Anything else
				// is wrapped, including XML parse errors, InvalidOperationException for a missing
				// entry kind, NotSupportedException and FormatException.
				if (ex is ywndws)
				{
					throw;
				}
				throw ywneee.pnrgsb.glqcof(ex);
			}
		}

		private void LoadItems(XDocument document, string source)
		{
			// Clearing makes a repeat call replace the items rather than append to them; if
			// reading throws midway, the list keeps the items read so far.
			_items.Clear();
			// Descendants searches the whole tree, so nested matching elements also become items,
			// in document order.
			foreach (XElement element in document.Descendants(ywnenj.jkpsbk(ywnjqk.llstbl("", 62564), ywnjqh.llstbb(735))))
			{
				// Every item receives the full source XML string, not just its own element.
				ywnecg item = ReadItem(element, source);
				_items.Add(item);
			}
			// Only direct children of the root are checked, and this runs whether or not any items
			// were found.
			XElement definitionElement = vhfrub(document.Root);
			if (definitionElement == null)
			{
				_definition = null;
				_content = null;
				return;
			}
			// A definition element in the ywndyg.lpfiej namespace is handed over as the entire
			// document; any other is read element by element.
			if (definitionElement.Name.NamespaceName == ywndyg.lpfiej)
			{
				LoadDefinitionDocument(document);
				return;
			}
			LoadDefinition(definitionElement);
		}

		private ywnecg ReadItem(XElement element, string source)
		{
			ywnecg item = new ywnecg(source);
			ReadValues(element, item.xqflik);
			ReadTextEntries(element, item.xqflim);
			ReadHeaderInfo(element, item);
			ReadEntries(element, item.xqflil);
			item.xqflie = ReadDate(element, ywnenj.jkpsbk(ywnjqk.llstbl("", 60756), ywnjqh.llstbb(1318)));
			item.xqflig = ReadDate(element, ywnenj.jkpsbk(ywnjqk.llstbl("", 60811), ywnjqh.llstbb(1319)));
			ReadParts(element, item.xqflij);
			item.xqflid = ywnebz.ulbmva(element, ywnenj.jkpsbk(ywnjqk.llstbl("", 59612), ywnjqh.llstbb(1320)));
			item.xqflif = ReadDate(element, ywnenj.jkpsbk(ywnjqk.llstbl("", 63432), ywnjqh.llstbb(1321)));
			item.xqflic = ywnebz.ulbmva(element, ywnenj.jkpsbk(ywnjqk.llstbl("", 63274), ywnjqh.llstbb(1322)));
			ReadReferences(element, item.xqflin);
			ReadDetailInfo(element, item);
			return item;
		}

		private void ReadHeaderInfo(XElement element, ywnecg item)
		{
			// Only a direct child is looked at; when it is absent, xqflih keeps whatever value the
			// new item already had.
			XElement infoElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 63596), ywnjqh.llstbb(1323)));
			if (infoElement == null)
			{
				return;
			}
			ywnedy info = new ywnedy();
			info.lwpsve = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 62085), ywnjqh.llstbb(1324)));
			info.lwpsvb = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61439), ywnjqh.llstbb(1325)));
			info.lwpsvd = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61447), ywnjqh.llstbb(1326)));
			info.lwpsvf = ywnebz.ulbmuy(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61176), ywnjqh.llstbb(1327)));
			info.Name = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 63401), ywnjqh.llstbb(1328)));
			info.lwpsvc = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61259), ywnjqh.llstbb(1329)));
			item.xqflih = info;
		}

		private void ReadDetailInfo(XElement element, ywnecg item)
		{
			XElement infoElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 58224), ywnjqh.llstbb(1330)));
			if (infoElement == null)
			{
				return;
			}
			ywnedx info = new ywnedx();
			info.ieiuav = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 58578), ywnjqh.llstbb(1331)));
			info.ieiuax = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 58260), ywnjqh.llstbb(1332)));
			info.Name = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 62222), ywnjqh.llstbb(619)));
			info.ieiuay = ywnebz.ulbmux(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 59460), ywnjqh.llstbb(1333)));
			info.ieiuaw = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 58096), ywnjqh.llstbb(1334)));
			info.ieiuau = ywnebz.ulbmva(infoElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61143), ywnjqh.llstbb(636)));
			item.xqflii = info;
		}

		/// <summary>
		/// Same ywnebz.ulbmvb helper that ReadReferences and ReadEntries call directly.
		/// </summary>
		private DateTime? ReadDate(XElement element, string name)
		{
			return ywnebz.ulbmvb(element, name);
		}

		private void ReadParts(XElement element, ICollection<string> parts)
		{
			// Descendants also reaches part elements nested anywhere under this item. Each part is
			// stored as its ToString text, not as an object.
			foreach (XElement partElement in element.Descendants(ywnenj.jkpsbk(ywnjqk.llstbl("", 62496), ywnjqh.llstbb(1335))))
			{
				ywnedb part = new ywnedb();
				part.sgqoet = ywnebz.ulbmva(partElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 59879), ywnjqh.llstbb(1336)));
				part.sgqoeu = ywnebz.ulbmva(partElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 58204), ywnjqh.llstbb(1337)));
				part.sgqoes = ywnebz.ulbmva(partElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61355), ywnjqh.llstbb(1338)));
				part.sgqoer = ywnebz.ulbmva(partElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 57821), ywnjqh.llstbb(1339)));
				parts.Add(part.ToString());
			}
		}

		private void ReadValues(XElement element, ICollection<string> values)
		{
			XElement listElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 58519), ywnjqh.llstbb(1340)));
			if (listElement == null)
			{
				return;
			}
			// Every direct child counts regardless of its name; an empty child adds an empty
			// string.
			foreach (XElement valueElement in listElement.Elements())
			{
				if (valueElement.Value != null)
				{
					values.Add(valueElement.Value);
				}
			}
		}

		private void ReadReferences(XElement element, ICollection<ywneej> references)
		{
			XElement listElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 59840), ywnjqh.llstbb(1341)));
			if (listElement == null)
			{
				return;
			}
			foreach (XElement referenceElement in listElement.Descendants(ywnenj.jkpsbk(ywnjqk.llstbl("", 63565), ywnjqh.llstbb(1342))))
			{
				ywneej reference = ReadReference(referenceElement);
				if (reference == null)
				{
					continue;
				}
				// Set after ReadReference has loaded the reference from XML, so these values
				// replace any the load assigned.
				reference.xnncel = ywnebz.ulbmva(referenceElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 58155), ywnjqh.llstbb(1343)));
				reference.fjfkfl = ywnebz.ulbmvb(referenceElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61508), ywnjqh.llstbb(1344)));
				references.Add(reference);
			}
		}

		private void ReadTextEntries(XElement element, ICollection<ywnedv> entries)
		{
			XElement listElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 62091), ywnjqh.llstbb(1345)));
			if (listElement == null)
			{
				return;
			}
			foreach (XElement entryElement in listElement.Elements())
			{
				string kind = ywnebz.ulbmva(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61655), ywnjqh.llstbb(1346)));
				// One entry without a kind aborts the whole parse; vhfrug wraps this exception.
				if (string.IsNullOrEmpty(kind))
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58664), ywnjqh.llstbb(1347)));
				}
				// The context chooses the concrete entry type from the kind; the element's full
				// text becomes its value.
				ywnedv entry = _context.lmkteq(kind);
				entry.xnncem = entryElement.Value;
				entry.xnncel = ywnebz.ulbmva(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 57388), ywnjqh.llstbb(1348)));
				entries.Add(entry);
			}
		}

		private void ReadEntries(XElement element, ICollection<ywnedu> entries)
		{
			XElement listElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 57575), ywnjqh.llstbb(1349)));
			if (listElement == null)
			{
				return;
			}
			foreach (XElement entryElement in listElement.Elements())
			{
				string kind = ywnebz.ulbmva(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 62110), ywnjqh.llstbb(1350)));
				// As with text entries, a missing or empty kind stops the entire load.
				if (string.IsNullOrEmpty(kind))
				{
					throw new InvalidOperationException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60044), ywnjqh.llstbb(1351)));
				}
				ywnedu entry = _context.lmktep(kind);
				entry.fjfkfl = ywnebz.ulbmvb(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61180), ywnjqh.llstbb(1352)));
				entry.fjfkfm = ywnebz.ulbmuy(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 60145), ywnjqh.llstbb(1353)));
				entry.fjfkfn = ywnebz.ulbmuy(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 62212), ywnjqh.llstbb(1354)));
				entry.fjfkfk = ywnebz.ulbmux(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 59049), ywnjqh.llstbb(1355)));
				entry.xnncel = ywnebz.ulbmva(entryElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61511), ywnjqh.llstbb(1356)));
				entries.Add(entry);
			}
		}

		private ywneej ReadReference(XElement element)
		{
			// The type name comes from a namespace-qualified attribute; without it, ywndws with
			// code 17 is thrown and passes through vhfrug unwrapped.
			XAttribute typeAttribute = element.Attribute(XName.Get(ywnenj.jkpsbk(ywnjqk.llstbl("", 58130), ywnjqh.llstbb(1357)), ywnenj.jkpsbk(ywnjqk.llstbl("", 57396), ywnjqh.llstbb(1358))));
			if (typeAttribute == null)
			{
				throw new ywndws((ywnedk)17);
			}
			string typeName = typeAttribute.Value;
			// The context receives both the type name and the element's serialized XML.
			ywneej reference = _context.nhmlcj(typeName, element.ToString());
			if (reference == null)
			{
				throw new ywndws(string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 57719), ywnjqh.llstbb(1359)), typeName));
			}
			// A reference that is not ywnedg is offered to ywnecn.oqkcnp for a loadable form. If
			// that also yields null, the reference is returned without reading the XML.
			ywnedg loadable = reference as ywnedg;
			if (loadable == null)
			{
				loadable = ywnecn.oqkcnp(reference);
			}
			if (loadable != null)
			{
				// The reader covers this reference element and is disposed once loading finishes.
				using (XmlReader reader = element.CreateReader())
				{
					loadable.yiwazb(reader);
				}
			}
			return reference;
		}

		/// <summary>
		/// Returns null for a null root. The unqualified name is tried first, then the same local
		/// name in the ywndyg.lpfiej namespace, so the unqualified element wins when both exist.
		/// </summary>
		public static XElement vhfrub(XElement bbl)
		{
			if (bbl == null)
			{
				return null;
			}
			XElement definitionElement = bbl.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 62043), ywnjqh.llstbb(1360)));
			if (definitionElement != null)
			{
				return definitionElement;
			}
			return bbl.Element(XName.Get(ywnenj.jkpsbk(ywnjqk.llstbl("", 62043), ywnjqh.llstbb(1360)), ywndyg.lpfiej));
		}

		private void LoadDefinitionDocument(XDocument document)
		{
			// The whole document is serialized back to a string for ywndyg.ustmdd; the content
			// bytes come from the resulting definition.
			ywndyg definition = ywndyg.ustmdd(document.ToString());
			_content = definition.qqvjgj;
			_definition = definition;
		}

		private void LoadDefinition(XElement element)
		{
			XElement typeElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 63021), ywnjqh.llstbb(1361)));
			// Returning here leaves _definition and _content as an earlier vhfrug call left them,
			// since LoadItems resets them only when no definition element exists.
			if (typeElement == null)
			{
				return;
			}
			string typeName = ywnebz.ulbmva(typeElement, ywnenj.jkpsbk(ywnjqk.llstbl("", 61996), ywnjqh.llstbb(1362)));
			// Only a null type name is rejected here; an empty one still goes to the context.
			if (typeName == null)
			{
				throw new ywndws(ywnenj.jkpsbk(ywnjqk.llstbl("", 62117), ywnjqh.llstbb(1363)));
			}
			ywneau definition = ResolveDefinition(typeName);
			if (definition == null)
			{
				// An unknown type name raises NotSupportedException, which vhfrug wraps.
				throw new NotSupportedException(string.Format(ywnenj.jkpsbk(ywnjqk.llstbl("", 58854), ywnjqh.llstbb(1364)), typeName));
			}
			// The reader spans the whole definition element, including its type and content
			// children.
			using (XmlReader reader = element.CreateReader())
			{
				InitializeDefinition(definition, reader);
			}
			_definition = definition;
			_content = null;
			XElement contentElement = element.Element(ywnenj.jkpsbk(ywnjqk.llstbl("", 60945), ywnjqh.llstbb(968)));
			if (contentElement != null)
			{
				// Invalid base64 throws FormatException after _definition has already been
				// assigned.
				_content = Convert.FromBase64String(contentElement.Value);
			}
		}

		private ywneau ResolveDefinition(string typeName)
		{
			return _context.lmktes(typeName);
		}

		private static void InitializeDefinition(ywneau definition, XmlReader reader)
		{
			// Definitions that are not ywnedg are kept as the context created them, with no XML
			// read into them.
			ywnedg loadable = definition as ywnedg;
			if (loadable != null)
			{
				loadable.yiwazb(reader);
			}
		}
	}
}
