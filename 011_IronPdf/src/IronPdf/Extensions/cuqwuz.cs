/*
 * Keeps an ordered list of cuqwvz entries, plus an optional key manager and encrypted key bytes,
 * and turns them into XML and back. Every save path (nuesrg, yjwaub, nuesrj) rebuilds an XDocument
 * through BuildDocument, which adds one element per entry from BuildEntryElement and then the key
 * element from BuildKeyElement. It then writes that document with XmlWriter settings taken from
 * the encoding, declaration and indent properties. Every load path passes XML text to Load, which
 * parses it with cuqwve through a StoreResolver; the resolver raises this object's two events so
 * subscribers can supply objects by name. The document field is shared state set by Load or by any
 * save, and yjwaug throws until one of them has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	/// <summary>
	///     Holds a list of entries and an optional encrypted content key, and reads and writes them as XML.
	/// </summary>
	internal sealed class cuqwuz : cuqwqw, cuqwqp, cuqwqq, cuqwre
	{
		/// <summary>
		/// Key manager; Load fills it from the XML only when it is still null, so one given to the
		/// constructor or setter is kept.
		/// </summary>
		private cuqwrj manager;
		/// <summary>
		/// Entries in insertion order; BuildDocument writes them in this order, and Load replaces
		/// the whole list.
		/// </summary>
		private List<cuqwvz> entries;
		/// <summary>
		/// Key bytes; BuildKeyElement writes them as base64 and yjwaug needs them. Load overwrites
		/// them with whatever the reader found.
		/// </summary>
		private byte[] encryptedKey;
		/// <summary>
		/// Last built or loaded document; each save replaces it, so yjwaug sees the most recent
		/// save or load.
		/// </summary>
		private XDocument document;

		public event EventHandler<cuqwpv> yhqqgz;
		public event EventHandler<cuqwpw> yhqqha;

		public cuqwrj wqwujn
		{
			get { return manager; }
			set { manager = value; }
		}
		/// <summary>
		/// True only when key bytes exist and their length exceeds the value from curcik.emplcv(0);
		/// GetEncryptedKey throws when this is false.
		/// </summary>
		public bool mxhwlh
		{
			get { return encryptedKey != null && encryptedKey.Length > curcik.emplcv(0); }
		}
		public Encoding mxhwli
		{
			get { return encoding; }
			set { encoding = value; }
		}
		public bool mxhwlj
		{
			get { return includeDeclaration; }
			set { includeDeclaration = value; }
		}
		public bool mxhwlk
		{
			get { return indent; }
			set { indent = value; }
		}

		/// <summary>
		/// Rejects a null manager; use the parameterless constructor when the manager should come
		/// from loaded XML.
		/// </summary>
		public cuqwuz(cuqwrj manager)
		{
			if (manager == null)
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58719), curcik.emplcv(617)));

			wqwujn = manager;
			Initialize();
		}

		public cuqwuz()
		{
			Initialize();
		}

		/// <summary>
		/// Starts with an empty entry list and UTF-16 (Encoding.Unicode); includeDeclaration keeps
		/// its default false, so declarations are omitted until mxhwlj is set.
		/// </summary>
		private void Initialize()
		{
			entries = new List<cuqwvz>();
			mxhwlk = curcik.emplcv(1) != 0;
			mxhwli = Encoding.Unicode;
		}

		/// <summary>
		/// Both the no-indent branch and the branch where format matches the fixed string (ordinal,
		/// case-sensitive) pass the same flag to nuesrg. Any other format passes the flag used by
		/// the last line.
		/// </summary>
		public String yjwauh(String format)
		{
			if (format == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 57794), curcik.emplcv(1049)));
			bool indented;
			indented = mxhwlk;
			if (!indented)
				return nuesrg(curcik.emplcv(0) != 0);
			if (String.Equals(format, cuqxfn.chvyre(curcin.empldf("", 62773), curcik.emplcv(1050)), StringComparison.Ordinal))
				return nuesrg(curcik.emplcv(0) != 0);
			return nuesrg(curcik.emplcv(1) != 0);
		}

		public void yjwaui(String xml)
		{
			if (xml == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59320), curcik.emplcv(1051)));
			Load(xml);
		}

		/// <summary>
		/// Copies the delegate to a local so a handler removed between the null check and the call
		/// cannot cause a null invocation.
		/// </summary>
		internal void RaiseItemResolve(cuqwpv args)
		{
			var handler = yhqqgz;
			if (handler != null)
				handler(this, args);
		}

		internal void RaiseManagerResolve(cuqwpw args)
		{
			var handler = yhqqha;
			if (handler != null)
				handler(this, args);
		}

		/// <summary>
		///     Writes this store, including the encrypted content key, to a <see cref="T:System.String" />.
		/// </summary>
		/// <param name="indent">If the encoded XML is indented.</param>
		/// <returns>The XML representation of this store.</returns>
		public String nuesrg(Boolean indent = true)
		{
			// The freshly built document also replaces the field, so a later yjwaug works on this
			// output.
			document = BuildDocument(curcik.emplcv(1) != 0);

			XmlWriterSettings settings;
			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !mxhwlj;
			settings.Encoding = mxhwli;
			settings.Indent = indent;

			StringBuilder builder;
			builder = new StringBuilder();

			// EncodedStringWriter reports mxhwli as its encoding. A plain StringWriter reports
			// UTF-16, and the XML declaration would then name UTF-16 whatever mxhwli is.
			XmlWriter writer = XmlWriter.Create(new EncodedStringWriter(builder, mxhwli), settings);
			try
			{
				document.Save(writer);
			}
			finally
			{
				if (writer != null) writer.Dispose();
			}

			return builder.ToString();
		}

		public IEnumerable<cuqwvz> yjwaue()
		{
			return entries;
		}

		public void nuesrh(String xml)
		{
			if (xml == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 61723), curcik.emplcv(187)));
			Load(xml);
		}

		/// <summary>
		///     Loads this store from the XML in the given <see cref="T:System.IO.Stream" />.
		/// </summary>
		/// <param name="stream">The <see cref="T:System.IO.Stream" /> containing the XML.</param>
		/// <exception cref="T:System.ArgumentNullException"><paramref name="stream" /> is <see langword="null" />.</exception>
		public void yjwaua(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60851), curcik.emplcv(1052)));

			StreamReader reader;
			reader = new StreamReader(stream);
			try
			{
				String xml;
				xml = reader.ReadToEnd();

				Load(xml);
			}
			finally
			{
				if (reader != null) reader.Dispose();
			}
		}

		public void nuesri(String filename)
		{
			if (filename == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58480), curcik.emplcv(1053)));

			StreamReader reader;
			reader = new StreamReader(filename);
			try
			{
				String xml;
				xml = reader.ReadToEnd();

				Load(xml);
			}
			finally
			{
				if (reader != null) reader.Dispose();
			}
		}

		/// <summary>
		///     Saves this store to the specified <see cref="T:System.IO.Stream" />.
		/// </summary>
		/// <param name="stream">The <see cref="T:System.IO.Stream" /> to which the XML document is saved.</param>
		/// <exception cref="T:System.ArgumentNullException"><paramref name="stream" /> is <see langword="null" />.</exception>
		public void yjwaub(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58380), curcik.emplcv(1054)));

			// The stream is written with XmlWriter.Create(stream, settings), so bytes use mxhwli
			// directly rather than going through a string.
			document = BuildDocument(curcik.emplcv(1) != 0);

			XmlWriterSettings settings;
			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !mxhwlj;
			settings.Encoding = mxhwli;
			settings.Indent = mxhwlk;
			// CloseOutput decides whether disposing the writer below also closes the caller's
			// stream.
			settings.CloseOutput = curcik.emplcv(0) != 0;

			XmlWriter writer = XmlWriter.Create(stream, settings);
			try
			{
				document.WriteTo(writer);
			}
			finally
			{
				if (writer != null) writer.Dispose();
			}
		}

		/// <summary>
		///     Saves this store to the specified file.
		/// </summary>
		/// <param name="filename">The name of the file to which the XML document is saved.</param>
		/// <exception cref="T:System.ArgumentNullException">
		///     <paramref name="filename" />
		///     is <see langword="null" />.
		/// </exception>
		public void nuesrj(String filename)
		{
			if (filename == null) throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 59726), curcik.emplcv(1055)));

			document = BuildDocument(curcik.emplcv(1) != 0);

			XmlWriterSettings settings;
			settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !mxhwlj;
			settings.Encoding = mxhwli;
			settings.Indent = mxhwlk;

			XmlWriter writer = XmlWriter.Create(filename, settings);
			try
			{
				document.Save(writer);
			}
			finally
			{
				if (writer != null) writer.Dispose();
			}
		}

		/// <summary>Adds a new <see cref="T:IronPdf.Extensions.cuqwvz" /> to this store, replacing a matching one.</summary>
		/// <param name="value">The <see cref="T:IronPdf.Extensions.cuqwvz" /> to add.</param>
		/// <exception cref="T:System.ArgumentNullException"><paramref name="value" /> is <see langword="null" />.</exception>
		public void yjwauc(cuqwvz value)
		{
			if (value == null)
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58693), curcik.emplcv(1056)));

			int index;
			// FindIndex matches by reference or equality first, then by equal nkoaqf. For example,
			// entry A with nkoaqf "x" is removed when a different entry B with "x" is added, and B
			// goes to the end of the list.
			index = FindIndex(value);

			if (index != -1)
				entries.RemoveAt(index);

			entries.Add(value);
		}

		/// <summary>Removes a <see cref="T:IronPdf.Extensions.cuqwvz" /> from this store.</summary>
		/// <param name="value">The <see cref="T:IronPdf.Extensions.cuqwvz" /> to remove.</param>
		/// <exception cref="T:System.ArgumentNullException"><paramref name="value" /> is <see langword="null" />.</exception>
		/// <returns>
		///     <para><see langword="false" /> if the entry was not found.</para>
		/// </returns>
		public Boolean yjwaud(cuqwvz value)
		{
			if (value == null)
				throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62509), curcik.emplcv(1057)));
			int index;
			index = FindIndex(value);

			if (index != -1)
			{
				entries.RemoveAt(index);
				return curcik.emplcv(1) != 0;
			}

			return curcik.emplcv(0) != 0;
		}

		/// <summary>
		/// GetDocument runs before the cuqwqj check, so even that branch throws unless a load or
		/// save has set the document. A cuqwqj manager answers through fbtxsb alone; any other
		/// manager needs key bytes and the document passed through XmlElementStripper.asmfoj.
		/// </summary>
		public Boolean yjwaug()
		{
			cuqwrj keyManager = GetManager();
			XDocument savedDocument = GetDocument();

			if (keyManager is cuqwqj) return ((cuqwqj)keyManager).fbtxsb();

			byte[] key = GetEncryptedKey();
			XmlElementStripper converter = new XmlElementStripper();
			return keyManager.ygjuvd(converter.asmfoj(savedDocument), key);
		}

		/// <summary>
		/// Returns null when there is no manager. For a cuqwqj manager, returns its qhxhyp text
		/// parsed as an element, or null if that text is empty. For other managers, returns null
		/// unless key bytes exist.
		/// </summary>
		private XElement BuildKeyElement()
		{
			if (manager == null)
				return null;

			cuqwqj textManager;
			textManager = manager as cuqwqj;
			if (textManager != null)
			{
				if (!String.IsNullOrEmpty(textManager.qhxhyp))
					return XElement.Parse(textManager.qhxhyp);

				return null;
			}

			if (encryptedKey == null)
				return null;

			XElement top;
			top = new XElement(cuqxfn.chvyre(curcin.empldf("", 62488), curcik.emplcv(1058)));

			XElement managerElement;
			// The manager element carries manager.qhxhyv as an attribute; WriteManager then
			// appends whatever the manager writes itself, after this element.
			managerElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 60757), curcik.emplcv(1059)), new XAttribute(cuqxfn.chvyre(curcin.empldf("", 63527), curcik.emplcv(1060)), manager.qhxhyv));
			top.Add(managerElement);

			// Disposing the writer commits its output into top before the key element is added, so
			// the key element comes last.
			using (XmlWriter writer = top.CreateWriter())
			{
				WriteManager(manager, writer);
			}

			// Write the key as a base64 string.
			top.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 57405), curcik.emplcv(1061)), Convert.ToBase64String(encryptedKey)));

			return top;
		}

		/// <summary>
		/// Managers that do not implement cuqwwa add nothing here.
		/// </summary>
		private static void WriteManager(cuqwrj keyManager, XmlWriter writer)
		{
			cuqwwa writable;
			writable = keyManager as cuqwwa;
			if (writable != null)
				writable.ygjuvf(writer);
		}

		private XDocument BuildDocument(Boolean includeKey)
		{
			XNamespace ns;
			ns = XNamespace.Get(cuqxfn.chvyre(curcin.empldf("", 58352), curcik.emplcv(1062)));

			XDocument record;
			record = new XDocument(
				new XElement(cuqxfn.chvyre(curcin.empldf("", 57731), curcik.emplcv(1063)), new XAttribute(XNamespace.Xmlns + cuqxfn.chvyre(curcin.empldf("", 61332), curcik.emplcv(1064)), ns)));

			if (mxhwlj)
				record.Declaration = new XDeclaration(cuqxfn.chvyre(curcin.empldf("", 63068), curcik.emplcv(1065)), (mxhwli != null ? mxhwli.WebName : null) ?? string.Empty, string.Empty);

			foreach (cuqwvz entry in entries)
			{
				XElement element = BuildEntryElement(record, entry);
				record.Root.Add(element);
			}

			// Entries are added before the key element, so the key element is always the last
			// child of the root when present.
			if (includeKey)
			{
				XElement keyElement = BuildKeyElement();
				if (keyElement != null)
					record.Root.Add(keyElement);
			}

			return record;
		}

		/// <summary>
		/// Optional values become attributes only when non-null or not whitespace, and nullable
		/// values are formatted by cuqwut.qoqdso. Byte arrays become base64 child elements unless
		/// cuqwut.qoqdrw returns true for them.
		/// </summary>
		private XElement BuildEntryElement(XDocument owner, cuqwvz entry)
		{
			XElement cert;
			cert = new XElement(cuqxfn.chvyre(curcin.empldf("", 57678), curcik.emplcv(1066)));

			if (!string.IsNullOrWhiteSpace(entry.nkoaqf))
				cert.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62674), curcik.emplcv(1067)), entry.nkoaqf));

			if (entry.nkoaqh != null)
				cert.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 58524), curcik.emplcv(1068)), cuqwut.qoqdso(entry.nkoaqh.Value)));

			if (entry.nkoaqi != null)
				cert.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62498), curcik.emplcv(1069)), cuqwut.qoqdso(entry.nkoaqi.Value)));

			if (entry.nkoaqj != null)
				cert.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62825), curcik.emplcv(1070)), cuqwut.qoqdso(entry.nkoaqj.Value)));

			if (!string.IsNullOrWhiteSpace(entry.nkoaqg))
				cert.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62390), curcik.emplcv(1071)), entry.nkoaqg));

			// Each string is parsed by cuqwwi.vatcou into its own child element. The hywyte value
			// is always written; the other three values are written only when not null.
			foreach (String text in entry.nkoaqm)
			{
				cuqwwi parsed;
				parsed = cuqwwi.vatcou(text);

				XElement element;
				element = new XElement(cuqxfn.chvyre(curcin.empldf("", 58145), curcik.emplcv(1072)));

				element.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 59356), curcik.emplcv(963)), parsed.hywyte));

				if (parsed.hywytg != null)
					element.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62034), curcik.emplcv(1073)), parsed.hywytg));

				if (parsed.hywytf != null)
					element.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 59604), curcik.emplcv(1074)), parsed.hywytf));

				if (parsed.hywyth != null)
					element.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 63373), curcik.emplcv(1075)), parsed.hywyth));

				cert.Add(element);
			}

			if (entry.nkoaqk != null)
			{
				cuqwwb first;
				first = entry.nkoaqk;

				XElement firstElement;
				firstElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 60986), curcik.emplcv(1076)));

				if (!string.IsNullOrWhiteSpace(first.eituds))
					firstElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62674), curcik.emplcv(1067)), first.eituds));

				if (!string.IsNullOrWhiteSpace(first.Name))
					firstElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 59356), curcik.emplcv(963)), first.Name));

				if (!string.IsNullOrWhiteSpace(first.eitudu))
					firstElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 61230), curcik.emplcv(1077)), first.eitudu));

				if (!string.IsNullOrWhiteSpace(first.eitudt))
					firstElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62237), curcik.emplcv(1078)), first.eitudt));

				if (!string.IsNullOrWhiteSpace(first.eitudv))
					firstElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62955), curcik.emplcv(1079)), first.eitudv));

				if (!cuqwut.qoqdrw(first.eitudw))
					firstElement.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 60706), curcik.emplcv(1080)), Convert.ToBase64String(first.eitudw)));

				cert.Add(firstElement);
			}

			if (entry.nkoaql != null)
			{
				cuqwwf second;
				second = entry.nkoaql;

				XElement secondElement;
				secondElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 62251), curcik.emplcv(1081)));

				if (!string.IsNullOrWhiteSpace(second.afihui))
					secondElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62674), curcik.emplcv(1067)), second.afihui));

				if (!string.IsNullOrWhiteSpace(second.Name))
					secondElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 59356), curcik.emplcv(963)), second.Name));

				if (!string.IsNullOrWhiteSpace(second.afihuj))
					secondElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62034), curcik.emplcv(1073)), second.afihuj));

				if (!string.IsNullOrWhiteSpace(second.afihul))
					secondElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 61230), curcik.emplcv(1077)), second.afihul));

				if (!string.IsNullOrWhiteSpace(second.afihuk))
					secondElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62333), curcik.emplcv(1082)), second.afihuk));

				if (!string.IsNullOrWhiteSpace(second.afihum))
					secondElement.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 62732), curcik.emplcv(595)), second.afihum));

				cert.Add(secondElement);
			}

			// The list container is added as soon as the collection has members, so it can stay
			// empty when every string is blank.
			if (entry.nkoaqn.Count > curcik.emplcv(0))
			{
				XElement listElement;
				listElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 63089), curcik.emplcv(1083)));

				cert.Add(listElement);

				foreach (String urn in entry.nkoaqn)
				{
					if (!string.IsNullOrWhiteSpace(urn))
						listElement.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 61954), curcik.emplcv(1084)), urn));
				}
			}

			if (entry.nkoaqq.Count > curcik.emplcv(0))
			{
				ICollection<cuqwto> items;
				items = entry.nkoaqq;

				XElement itemsElement;
				itemsElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 57876), curcik.emplcv(1085)));

				// The using block must end before the children are read below, because the
				// writer's content reaches itemsElement when it closes.
				using (var writer = itemsElement.CreateWriter())
				{
					foreach (cuqwto item in items)
					{
						writer.WriteStartElement(cuqxfn.chvyre(curcin.empldf("", 57484), curcik.emplcv(1086)));
						// The name is the first attribute written for each item, which the loop
						// below relies on when it replaces index 0.
						writer.WriteAttributeString(cuqxfn.chvyre(curcin.empldf("", 62390), curcik.emplcv(1071)), item.Name);

						if (!string.IsNullOrWhiteSpace(item.xedtcg))
							writer.WriteAttributeString(cuqxfn.chvyre(curcin.empldf("", 62674), curcik.emplcv(1067)), item.xedtcg);

						if (item.xaeaww != null)
							writer.WriteAttributeString(cuqxfn.chvyre(curcin.empldf("", 62498), curcik.emplcv(1069)), cuqwut.qoqdso(item.xaeaww.Value));

						WriteItem(item, writer);
						writer.WriteEndElement();
					}
				}

				XNamespace prefixNamespace;
				// Looks up the namespace bound to a fixed prefix on the root, which BuildDocument
				// declared when it created the root.
				prefixNamespace = owner.Root.GetNamespaceOfPrefix(cuqxfn.chvyre(curcin.empldf("", 62864), curcik.emplcv(1087)));

				var children = itemsElement.Elements();
				foreach (var child in children)
				{
					XAttribute nameAttribute;
					nameAttribute = child.Attribute(cuqxfn.chvyre(curcin.empldf("", 62390), curcik.emplcv(1071)));

					var attributes = child.Attributes().ToList();
					// Replaces the name attribute in place with a namespaced copy, so the
					// attribute order stays the same on output.
					attributes[curcik.emplcv(0)] = new XAttribute(prefixNamespace + cuqxfn.chvyre(curcin.empldf("", 62390), curcik.emplcv(1071)), nameAttribute.Value);

					child.ReplaceAttributes(attributes);
				}

				cert.Add(itemsElement);
			}

			if (entry.nkoaqo.Count > curcik.emplcv(0))
			{
				ICollection<cuqwvt> values;
				values = entry.nkoaqo;

				XElement valuesElement;
				valuesElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 62029), curcik.emplcv(1088)));

				foreach (cuqwvt value in values)
				{
					// Values with a blank name are skipped, and the container is added only if at
					// least one value element remains.
					if (string.IsNullOrWhiteSpace(value.Name))
						continue;

					XElement valueElement;
					valueElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 61683), curcik.emplcv(1089)));

					if (!string.IsNullOrWhiteSpace(value.xedtcg))
						valueElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62674), curcik.emplcv(1067)), value.xedtcg));

					valueElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 59356), curcik.emplcv(963)), value.Name));

					if (value.xaeaww != null)
						valueElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62498), curcik.emplcv(1069)), cuqwut.qoqdso(value.xaeaww.Value)));

					if (!string.IsNullOrWhiteSpace(value.qfcoer))
						valueElement.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 62732), curcik.emplcv(595)), value.qfcoer));

					if (!cuqwut.qoqdrw(value.qfcoet))
						valueElement.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 60922), curcik.emplcv(1090)), Convert.ToBase64String(value.qfcoet)));

					if (!cuqwut.qoqdrw(value.qfcoes))
						valueElement.Add(new XElement(cuqxfn.chvyre(curcin.empldf("", 60706), curcik.emplcv(1080)), Convert.ToBase64String(value.qfcoes)));

					valuesElement.Add(valueElement);
				}

				if (valuesElement.Elements().Count() > curcik.emplcv(0))
					cert.Add(valuesElement);
			}

			if (entry.nkoaqp.Count > curcik.emplcv(0))
			{
				ICollection<cuqwvu> properties;
				properties = entry.nkoaqp;

				XElement propertiesElement;
				propertiesElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 57646), curcik.emplcv(1091)));

				foreach (cuqwvu property in properties)
				{
					if (string.IsNullOrWhiteSpace(property.Name))
						continue;

					XElement propertyElement;
					propertyElement = new XElement(cuqxfn.chvyre(curcin.empldf("", 57394), curcik.emplcv(1092)));

					if (!string.IsNullOrWhiteSpace(property.xedtcg))
						propertyElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 62674), curcik.emplcv(1067)), property.xedtcg));

					propertyElement.Add(new XAttribute(cuqxfn.chvyre(curcin.empldf("", 59356), curcik.emplcv(963)), property.Name));

					// Uses IsNullOrEmpty, so whitespace-only text is kept here, unlike the
					// whitespace checks used elsewhere.
					if (!string.IsNullOrEmpty(property.xedtch))
						propertyElement.Value = property.xedtch;

					propertiesElement.Add(propertyElement);
				}

				if (propertiesElement.Elements().Count() > curcik.emplcv(0))
					cert.Add(propertiesElement);
			}

			return cert;
		}

		/// <summary>
		/// Falls back to cuqwvf.whctlc when the item is not itself cuqwwa; if both give null, the
		/// item element keeps only its attributes.
		/// </summary>
		private void WriteItem(cuqwto item, XmlWriter writer)
		{
			cuqwwa writable;
			writable = item as cuqwwa;
			{
				if (writable == null)
					writable = cuqwvf.whctlc(item);

				if (writable != null)
					writable.ygjuvf(writer);
			}
		}

		/// <summary>
		/// Subscribe to the events before calling any load method, because the resolver raises them
		/// while pxmbsg parses. Entries are copied into a new list, so earlier entries are dropped.
		/// </summary>
		private void Load(String xml)
		{
			StoreResolver resolver;
			resolver = new StoreResolver(this);

			cuqwve reader;
			reader = new cuqwve(resolver);

			reader.pxmbsg(xml);

			document = reader.jlkxeh;

			entries = new List<cuqwvz>(reader.jlkxei);

			if (manager == null)
				manager = reader.jlkxef;

			encryptedKey = reader.jlkxeg;
		}

		private int FindIndex(cuqwvz value)
		{
			if (value == null)
				return -1;

			int index;
			index = entries.IndexOf(value);

			// Reference or equality matches win; the nkoaqf fallback is skipped when the searched
			// entry has a null nkoaqf.
			if (index != -1 || value.nkoaqf == null)
				return index;

			for (int i = 0; i < entries.Count; i++)
			{
				// String equality, so the first entry with the same nkoaqf text is returned.
				if (entries[i].nkoaqf == value.nkoaqf)
					return i;
			}

			return index;
		}

		private cuqwrj GetManager()
		{
			if (manager == null)
				throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 61754), curcik.emplcv(1093)));

			return manager;
		}

		private byte[] GetEncryptedKey()
		{
			if (!mxhwlh)
				throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 59007), curcik.emplcv(1094)));

			return encryptedKey;
		}

		private XDocument GetDocument()
		{
			if (document == null)
				throw new InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 63194), curcik.emplcv(1095)));

			return document;
		}

		private Encoding encoding;

		private Boolean includeDeclaration;

		private Boolean indent;

		/// <summary>
		/// Lets XmlWriter write the declaration with the chosen encoding while the text still
		/// collects in a StringBuilder.
		/// </summary>
		private sealed class EncodedStringWriter : StringWriter
		{
			private readonly Encoding encoding;

			public EncodedStringWriter(StringBuilder builder, Encoding encoding)
				: base(builder)
			{
				this.encoding = encoding;
			}

			public override Encoding Encoding
			{
				get { return encoding; }
			}
		}

		private sealed class StoreResolver : cuqwtp, cuqwvd, cuqwrh, cuqwrg, cuqwrf
		{
			private cuqwuz owner;

			public StoreResolver(cuqwuz owner)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 62105), curcik.emplcv(1096)));
				}
				this.owner = owner;
			}

			/// <summary>
			/// Ignores the namespace and resolves by name alone.
			/// </summary>
			public cuqwto ycpovs(String name, String ns)
			{
				return ycpovs(name);
			}

			/// <summary>
			/// Returns whatever a handler left in jyetkz; with no subscriber, it returns the value
			/// cuqwpv starts with.
			/// </summary>
			public override cuqwto ycpovt(String name)
			{
				cuqwpv args;
				args = new cuqwpv(name);
				owner.RaiseItemResolve(args);
				return args.jyetkz;
			}

			/// <summary>
			/// Same pattern as the item lookup, returning the manager a handler placed in swacsv.
			/// </summary>
			public override cuqwrj ycpovu(String name)
			{
				cuqwpw args;
				args = new cuqwpw(name);
				owner.RaiseManagerResolve(args);
				return args.swacsv;
			}
		}
	}
}
