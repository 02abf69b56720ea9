/*
 * Keeps an ordered list of vswldd entries and turns it into an XML document, optionally signed, or
 * rebuilds the list from such XML. BuildDocument is the one place that assembles the XML: a root
 * element with a namespace prefix, an optional declaration, one element per entry in list order,
 * and a trailing signature element when one is asked for and available. Every save or string call
 * rebuilds and stores that document. Signing builds it without the signature, and verifying checks
 * whatever document was last built or loaded. Loading parses through vswlck, whose name lookups
 * come back through Resolver and are answered by subscribers of the two events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	/// <summary>
	/// The fields provider, entries, signature and document are shared by all public members. Most
	/// calls replace document, so verification depends on which call ran last.
	/// </summary>
	[Serializable]
	internal sealed class vswlcf : vswlam, vswlad, vswlae, vswlai
	{
		static vswlcf()
		{
		}

		/// <summary>
		/// Rejects a null provider with ArgumentNullException before anything is stored. Initialize
		/// does not touch the provider, so the order of these two steps is free.
		/// </summary>
		public vswlcf(vswlas signatureProvider)
		{
			if (signatureProvider == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61612), vswqqf.ymnhmm(1263)));
			}
			vfwbaq = signatureProvider;
			Initialize();
		}

		/// <summary>
		/// Leaves provider null, so signing and verifying throw InvalidOperationException until
		/// vfwbaq is set or a loaded document supplies a provider.
		/// </summary>
		public vswlcf()
		{
			Initialize();
		}

		/// <summary>
		/// Lock-free subscription: the combined delegate is published only if the field still holds
		/// the value read. If another thread changed it in between, CompareExchange returns that
		/// newer value and the loop retries with it, so no concurrent add or remove is lost.
		/// </summary>
		public event EventHandler<vswkxk> ugjmmk
		{
			add
			{
				EventHandler<vswkxk> eventHandler = elementResolveHandler;
				EventHandler<vswkxk> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<vswkxk> value2 = (EventHandler<vswkxk>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref elementResolveHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<vswkxk> eventHandler = elementResolveHandler;
				EventHandler<vswkxk> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<vswkxk> value2 = (EventHandler<vswkxk>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref elementResolveHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Same retry loop as the element event. Handlers answer provider-by-name requests that
		/// arrive while XML is being loaded.
		/// </summary>
		public event EventHandler<vswkxl> usilps
		{
			add
			{
				EventHandler<vswkxl> eventHandler = providerResolveHandler;
				EventHandler<vswkxl> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<vswkxl> value2 = (EventHandler<vswkxl>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref providerResolveHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<vswkxl> eventHandler = providerResolveHandler;
				EventHandler<vswkxl> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<vswkxl> value2 = (EventHandler<vswkxl>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref providerResolveHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// No null check on set. Assigning null makes GetProvider throw on the next sign or verify,
		/// and lets the next load take the provider from the XML instead.
		/// </summary>
		public vswlas vfwbaq
		{
			get
			{
				return provider;
			}
			set
			{
				provider = value;
			}
		}

		/// <summary>
		/// True only for a non-null, non-empty signature. A zero-length array counts as unsigned,
		/// so GetSignature throws for it.
		/// </summary>
		public bool aosbvd
		{
			get
			{
				if (signature != null)
				{
					return signature.Length > 0;
				}
				return false;
			}
		}

		/// <summary>
		/// Used both as the encoding named in the declaration and by every writer. Initialize sets
		/// it to UTF-16; a null value makes BuildDocument write an empty encoding name.
		/// </summary>
		public Encoding aosbve
		{
			get
			{
				return outputEncoding;
			}
			set
			{
				outputEncoding = value;
			}
		}

		/// <summary>
		/// Backed by a field that Initialize never sets, so it starts false and the declaration is
		/// omitted unless it is switched on.
		/// </summary>
		public bool aosbvf
		{
			get
			{
				return writeDeclaration;
			}
			set
			{
				writeDeclaration = value;
			}
		}

		/// <summary>
		/// Initialize sets this to true. It drives stream and file saving, and nuofxv consults it
		/// to choose between indented and flat text.
		/// </summary>
		public bool aosbvg
		{
			get
			{
				return indent;
			}
			set
			{
				indent = value;
			}
		}

		/// <summary>
		/// Shared by both constructors: a fresh empty entry list, UTF-16 output and indentation on.
		/// </summary>
		private void Initialize()
		{
			entries = new List<vswldd>();
			aosbve = Encoding.Unicode;
			aosbvg = true;
		}

		/// <summary>
		/// Null format throws. Flat output is returned when indentation is off or the format equals
		/// one fixed string, compared with a mode cast from a number; any other format gives
		/// indented text.
		/// </summary>
		public string nuofxv(string format)
		{
			if (format == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58632), vswqqf.ymnhmm(885)));
			}
			// Both conditions lead to the same flat result, so a disabled aosbvg overrides any
			// format value.
			if (!aosbvg || string.Equals(format, vswlnh.clrklj(vswqqi.ymnhmw("", 59738), vswqqf.ymnhmm(1264)), (StringComparison)vswqqf.ymnhmm(29)))
			{
				return nuofxh(false);
			}
			return nuofxh(true);
		}

		/// <summary>
		/// Loads from a string; LoadXml replaces the entries, document and signature.
		/// </summary>
		public void nuofxw(string xml)
		{
			if (xml == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 63477), vswqqf.ymnhmm(1265)));
			}
			LoadXml(xml);
		}

		/// <summary>
		/// Copies the delegate to a local first, so an unsubscribe on another thread between the
		/// null check and the call cannot leave it null. With no handlers the args stay untouched.
		/// </summary>
		private void RaiseElementResolve(vswkxk args)
		{
			EventHandler<vswkxk> eventHandler = elementResolveHandler;
			if (eventHandler != null)
			{
				eventHandler(this, args);
			}
		}

		/// <summary>
		/// Lets the nested Resolver raise the event from inside the reader callbacks.
		/// </summary>
		internal void OnElementResolve(vswkxk args)
		{
			RaiseElementResolve(args);
		}

		private void RaiseProviderResolve(vswkxl args)
		{
			EventHandler<vswkxl> eventHandler = providerResolveHandler;
			if (eventHandler != null)
			{
				eventHandler(this, args);
			}
		}

		internal void OnProviderResolve(vswkxl args)
		{
			RaiseProviderResolve(args);
		}

		/// <summary>
		/// Rebuilds the document with the signature, stores it as the current document, and
		/// serializes it to a string. The indentOutput argument decides formatting directly,
		/// without reading aosbvg.
		/// </summary>
		public string nuofxh(bool indentOutput = true)
		{
			XmlWriterSettings settings;
			this.document = this.BuildDocument(true);
			settings = new XmlWriterSettings
			{
				Indent = indentOutput,
				OmitXmlDeclaration = !this.aosbvf,
				Encoding = this.aosbve,
			};
			StringBuilder stringBuilder = new StringBuilder();
			// A plain StringWriter always reports UTF-16, so the XmlWriter would name UTF-16 in
			// the declaration. The wrapper reports aosbve instead, and only the declared name
			// changes.
			XmlWriter xmlWriter = System.Xml.XmlWriter.Create(new vswlcf.EncodedStringWriter(stringBuilder, this.aosbve), settings);
			try
			{
				this.document.Save(xmlWriter);
			}
			finally
			{
				if (xmlWriter != null)
				{
					((System.IDisposable)xmlWriter).Dispose();
				}
			}
			// Read only after the writer is disposed in the finally block, so all buffered output
			// has been flushed into the builder.
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Returns the live list itself, not a snapshot. A later load swaps in a new list, so a
		/// reference obtained earlier no longer reflects the loaded entries.
		/// </summary>
		public IEnumerable<vswldd> upyunz()
		{
			return entries;
		}

		/// <summary>
		/// Same behaviour as nuofxw: a null check, then LoadXml.
		/// </summary>
		public void nuofxi(string xml)
		{
			if (xml == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 60975), vswqqf.ymnhmm(1266)));
			}
			LoadXml(xml);
		}

		/// <summary>
		/// Reads the whole stream as text, with StreamReader defaulting to UTF-8 and detecting a
		/// byte order mark. Disposing the reader also closes the caller's stream.
		/// </summary>
		public void upyunv(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62620), vswqqf.ymnhmm(1267)));
			}
			StreamReader streamReader = new StreamReader(stream);
			try
			{
				string xml = streamReader.ReadToEnd();
				LoadXml(xml);
			}
			finally
			{
				if (streamReader != null)
				{
					((IDisposable)streamReader).Dispose();
				}
			}
		}

		/// <summary>
		/// File-open and read errors from StreamReader propagate unchanged. The reader is disposed
		/// even when parsing throws.
		/// </summary>
		public void nuofxj(string path)
		{
			if (path == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61114), vswqqf.ymnhmm(1268)));
			}
			StreamReader streamReader = new StreamReader(path);
			try
			{
				string xml = streamReader.ReadToEnd();
				LoadXml(xml);
			}
			finally
			{
				if (streamReader != null)
				{
					((IDisposable)streamReader).Dispose();
				}
			}
		}

		/// <summary>
		/// CloseOutput is false, so the caller's stream stays open after the writer is disposed.
		/// Uses WriteTo on the rebuilt document, with the same indentation, declaration and
		/// encoding settings as file saving.
		/// </summary>
		public void upyunw(System.IO.Stream stream)
		{
			XmlWriterSettings settings;
			if (stream == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62617), vswqqf.ymnhmm(1269)));
			}
			this.document = this.BuildDocument(true);
			settings = new XmlWriterSettings
			{
				Indent = this.aosbvg,
				OmitXmlDeclaration = !this.aosbvf,
				Encoding = this.aosbve,
				CloseOutput = false,
			};
			XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
			try
			{
				this.document.WriteTo(xmlWriter);
			}
			finally
			{
				if (xmlWriter != null)
				{
					((System.IDisposable)xmlWriter).Dispose();
				}
			}
		}

		/// <summary>
		/// Rebuilds and stores the signed document, then lets XmlWriter.Create create or overwrite
		/// the file at path.
		/// </summary>
		public void nuofxk(string path)
		{
			if (path == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58334), vswqqf.ymnhmm(1270)));
			}

			this.document = this.BuildDocument(true);
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings
			{
				Indent = aosbvg,
				Encoding = aosbve,
				OmitXmlDeclaration = !aosbvf
			};

			XmlWriter xmlWriter = XmlWriter.Create(path, xmlWriterSettings);
			try
			{
				document.Save(xmlWriter);
			}
			finally
			{
				if (xmlWriter != null)
				{
					((IDisposable)xmlWriter).Dispose();
				}
			}
		}

		/// <summary>
		/// Add-or-replace: a match found by IndexOfEntry is removed, and the new entry is always
		/// appended at the end. Example: with [A, B, C], adding B2 whose ydukgy equals B's gives
		/// [A, C, B2].
		/// </summary>
		public void upyunx(vswldd entry)
		{
			if (entry == null)
			{
				throw new System.ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62987), vswqqf.ymnhmm(1271)));
			}
			int num = this.IndexOfEntry(entry);
			if (num != -1)
			{
				this.entries.RemoveAt(num);
			}
			this.entries.Add(entry);
		}

		/// <summary>
		/// Uses the same matching as upyunx, equality first and then ydukgy. Returns false and
		/// leaves the list unchanged when nothing matches.
		/// </summary>
		public bool upyuny(vswldd entry)
		{
			if (entry == null)
			{
				throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 61314), vswqqf.ymnhmm(1272)));
			}
			int num = IndexOfEntry(entry);
			if (num != -1)
			{
				entries.RemoveAt(num);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Signs the document built without the signature element, so the signature never covers
		/// itself, and stores that unsigned document. A vswkye provider receives the document text
		/// from XDocument.ToString, which has no declaration, and supplies the bytes through
		/// bldwut. Any other provider signs the vswlcm canonical form. Throws if no provider is
		/// set.
		/// </summary>
		public void upyuoa()
		{
			vswlas signatureProvider = this.GetProvider();
			this.document = this.BuildDocument(false);
			vswkye externalSigner = signatureProvider as vswkye;
			if (externalSigner != null)
			{
				externalSigner.scvkgl(this.document.ToString());
				externalSigner.scvkgm();
				this.signature = externalSigner.bldwut;
				return;
			}
			vswlcm canonicalizer = new vswlcm();
			this.signature = signatureProvider.sjmbqx(canonicalizer.vqvrar(this.document));
		}

		/// <summary>
		/// Verifies against the stored document, which is whatever the last build, sign or load
		/// left behind, and throws if there is none. A vswkye provider answers through scvkgn
		/// without consulting the signature field. Otherwise GetSignature throws for a missing or
		/// empty signature before the canonical bytes are checked.
		/// </summary>
		public bool upyuob()
		{
			vswlas signatureProvider = this.GetProvider();
			System.Xml.Linq.XDocument currentDocument = this.GetDocument();
			if (signatureProvider is vswkye)
			{
				return ((vswkye)signatureProvider).scvkgn();
			}
			byte[] currentSignature = this.GetSignature();
			vswlcm canonicalizer = new vswlcm();
			return signatureProvider.sjmbqy(canonicalizer.vqvrar(currentDocument), currentSignature);
		}

		/// <summary>
		/// Returns null when there is no provider, or when a non-external provider has no
		/// signature. Otherwise the element holds, in order, a provider element carrying wndtnv,
		/// any provider-specific data, and the base64 signature.
		/// </summary>
		private System.Xml.Linq.XElement CreateSignatureElement()
		{
			if (this.provider == null)
			{
				return null;
			}
			vswkye externalSigner = this.provider as vswkye;
			if (externalSigner != null)
			{
				if (!string.IsNullOrEmpty(externalSigner.bldwuu))
				{
					// An external signer supplies its signature element as XML text; malformed
					// text makes XElement.Parse throw and stops the whole build.
					return System.Xml.Linq.XElement.Parse(externalSigner.bldwuu);
				}
				return null;
			}
			else
			{
				if (this.signature == null)
				{
					return null;
				}
				System.Xml.Linq.XElement xelement = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 63477), vswqqf.ymnhmm(1273)));
				System.Xml.Linq.XElement providerElement = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 57683), vswqqf.ymnhmm(1274)), new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 59239), vswqqf.ymnhmm(1275)), this.provider.wndtnv));
				xelement.Add(providerElement);
				// The writer appends into the signature element after the provider element. It is
				// disposed in finally before the value element is added, so provider data lands
				// ahead of the base64 value.
				System.Xml.XmlWriter xmlWriter = xelement.CreateWriter();
				try
				{
					WriteProviderData(this.provider, xmlWriter);
				}
				finally
				{
					if (xmlWriter != null)
					{
						((System.IDisposable)xmlWriter).Dispose();
					}
				}
				xelement.Add(new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 58774), vswqqf.ymnhmm(1276)), System.Convert.ToBase64String(this.signature)));
				return xelement;
			}
		}

		/// <summary>
		/// Only providers that also implement vswlde write extra data; any other provider
		/// contributes nothing.
		/// </summary>
		private static void WriteProviderData(vswlas signatureProvider, XmlWriter writer)
		{
			vswlde writable = signatureProvider as vswlde;
			if (writable != null)
			{
				writable.tsrvrw(writer);
			}
		}

		/// <summary>
		/// Rebuilt from the current state on each call, so two builds after the same calls produce
		/// the same tree. The root carries the namespace declaration that CreateEntryElement later
		/// looks up by prefix.
		/// </summary>
		private XDocument BuildDocument(bool includeSignature)
		{
			XNamespace xn = XNamespace.Get(vswlnh.clrklj(vswqqi.ymnhmw("", 62627), vswqqf.ymnhmm(1277)));
			XDocument xdocument = new XDocument(new object[]
			{
				new XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 63716), vswqqf.ymnhmm(1278)), new XAttribute(XNamespace.Xmlns + vswlnh.clrklj(vswqqi.ymnhmw("", 57374), vswqqf.ymnhmm(1279)), xn))
			});
			bool flag = this.aosbvf;
			if (flag)
			{
				System.Xml.Linq.XDocument xdocument2 = xdocument;
				string version = vswlnh.clrklj(vswqqi.ymnhmw("", 62265), vswqqf.ymnhmm(1280));
				Encoding encoding = this.aosbve;
				string encodingName;
				// With a null encoding the declaration keeps an empty encoding name rather than
				// failing; standalone is always empty.
				if (encoding != null)
				{
					encodingName = encoding.WebName;
				}
				else
				{
					encodingName = null;
				}
				if (encodingName == null)
				{
					encodingName = string.Empty;
				}
				xdocument2.Declaration = new System.Xml.Linq.XDeclaration(version, encodingName, string.Empty);
			}
			foreach (vswldd item in this.entries)
			{
				XElement content = this.CreateEntryElement(xdocument, item);
				xdocument.Root.Add(content);
			}
			// Passed false by signing, true by every save and string call.
			if (includeSignature)
			{
				XElement xelement = this.CreateSignatureElement();
				if (xelement != null)
				{
					xdocument.Root.Add(xelement);
				}
			}
			return xdocument;
		}

		/// <summary>
		/// Maps one entry to its element, adding optional attributes only when a value is present
		/// and non-whitespace. Dates are formatted by vswlbx.ivvmwk, and nested groups follow in a
		/// fixed order. ownerDocument is read only to resolve the namespace used for custom element
		/// names.
		/// </summary>
		private System.Xml.Linq.XElement CreateEntryElement(System.Xml.Linq.XDocument ownerDocument, vswldd entry)
		{
			System.Xml.Linq.XElement xelement = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 60301), vswqqf.ymnhmm(1281)));
			if (!string.IsNullOrWhiteSpace(entry.ydukgy))
			{
				xelement.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61696), vswqqf.ymnhmm(1282)), entry.ydukgy));
			}
			if (entry.ydukha != null)
			{
				System.Xml.Linq.XElement xelement2 = xelement;
				string name = vswlnh.clrklj(vswqqi.ymnhmw("", 59408), vswqqf.ymnhmm(1283));
				System.DateTime? ydukha = entry.ydukha;
				xelement2.Add(new System.Xml.Linq.XAttribute(name, vswlbx.ivvmwk(ydukha.Value)));
			}
			if (entry.ydukhb != null)
			{
				System.Xml.Linq.XElement xelement3 = xelement;
				string name2 = vswlnh.clrklj(vswqqi.ymnhmw("", 60228), vswqqf.ymnhmm(1284));
				System.DateTime? ydukhb = entry.ydukhb;
				xelement3.Add(new System.Xml.Linq.XAttribute(name2, vswlbx.ivvmwk(ydukhb.Value)));
			}
			if (entry.ydukhc != null)
			{
				System.Xml.Linq.XElement xelement4 = xelement;
				string name3 = vswlnh.clrklj(vswqqi.ymnhmw("", 58587), vswqqf.ymnhmm(1285));
				System.DateTime? ydukhc = entry.ydukhc;
				xelement4.Add(new System.Xml.Linq.XAttribute(name3, vswlbx.ivvmwk(ydukhc.Value)));
			}
			if (!string.IsNullOrWhiteSpace(entry.ydukgz))
			{
				xelement.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61793), vswqqf.ymnhmm(1286)), entry.ydukgz));
			}
			// Each string is parsed by vswlcz.oaceov. ttpnrh is always written, while the other
			// three attributes appear only when not null.
			using (System.Collections.Generic.IEnumerator<string> enumerator = entry.ydukhf.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					vswlcz feature = vswlcz.oaceov(enumerator.Current);
					System.Xml.Linq.XElement xelement5 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 61740), vswqqf.ymnhmm(1288)));
					xelement5.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 58869), vswqqf.ymnhmm(1287)), feature.ttpnrh));
					if (feature.ttpnrj != null)
					{
						xelement5.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 59039), vswqqf.ymnhmm(1289)), feature.ttpnrj));
					}
					if (feature.ttpnri != null)
					{
						xelement5.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 59961), vswqqf.ymnhmm(1290)), feature.ttpnri));
					}
					if (feature.ttpnrk != null)
					{
						xelement5.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 62877), vswqqf.ymnhmm(1291)), feature.ttpnrk));
					}
					xelement.Add(xelement5);
				}
			}
			// Written only when ydukhd is set. Every attribute is optional, and the byte array
			// becomes a base64 child element.
			if (entry.ydukhd != null)
			{
				vswldw holder = entry.ydukhd;
				System.Xml.Linq.XElement content = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 58105), vswqqf.ymnhmm(1292)));
				if (!string.IsNullOrWhiteSpace(holder.bptygw))
				{
					content.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61696), vswqqf.ymnhmm(1282)), holder.bptygw));
				}
				if (!string.IsNullOrWhiteSpace(holder.Name))
				{
					content.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 58869), vswqqf.ymnhmm(1287)), holder.Name));
				}
				if (!string.IsNullOrWhiteSpace(holder.bptygy))
				{
					content.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 62538), vswqqf.ymnhmm(1293)), holder.bptygy));
				}
				if (!string.IsNullOrWhiteSpace(holder.bptygx))
				{
					content.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 60619), vswqqf.ymnhmm(1294)), holder.bptygx));
				}
				if (!string.IsNullOrWhiteSpace(holder.bptygz))
				{
					content.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 57698), vswqqf.ymnhmm(1295)), holder.bptygz));
				}
				// The base64 child is skipped whenever vswlbx.ivvmvs reports true for the array.
				if (!vswlbx.ivvmvs<byte>(holder.bptyha))
				{
					content.Add(new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 60752), vswqqf.ymnhmm(1296)), System.Convert.ToBase64String(holder.bptyha)));
				}
				xelement.Add(content);
			}
			// Issuer details follow the same optional-attribute pattern. iwcfpn becomes child
			// element text rather than an attribute.
			if (entry.ydukhe != null)
			{
				vswldv issuer = entry.ydukhe;
				System.Xml.Linq.XElement content2 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 61990), vswqqf.ymnhmm(1297)));
				if (!string.IsNullOrWhiteSpace(issuer.iwcfpj))
				{
					content2.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61696), vswqqf.ymnhmm(1282)), issuer.iwcfpj));
				}
				if (!string.IsNullOrWhiteSpace(issuer.Name))
				{
					content2.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 58869), vswqqf.ymnhmm(1287)), issuer.Name));
				}
				if (!string.IsNullOrWhiteSpace(issuer.iwcfpk))
				{
					content2.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 59039), vswqqf.ymnhmm(1289)), issuer.iwcfpk));
				}
				if (!string.IsNullOrWhiteSpace(issuer.iwcfpm))
				{
					content2.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 62538), vswqqf.ymnhmm(1293)), issuer.iwcfpm));
				}
				if (!string.IsNullOrWhiteSpace(issuer.iwcfpl))
				{
					content2.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 57376), vswqqf.ymnhmm(1183)), issuer.iwcfpl));
				}
				if (!string.IsNullOrWhiteSpace(issuer.iwcfpn))
				{
					content2.Add(new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 60484), vswqqf.ymnhmm(1298)), issuer.iwcfpn));
				}
				xelement.Add(content2);
			}
			// Unlike the attachment and property groups, this wrapper is added before its children
			// are checked. If every value is whitespace, an empty wrapper element is still
			// emitted.
			if (entry.ydukhg.Count > 0)
			{
				System.Xml.Linq.XElement xelement6 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 62027), vswqqf.ymnhmm(1299)));
				xelement.Add(xelement6);
				using (IEnumerator<string> enumerator2 = entry.ydukhg.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						string value = enumerator2.Current;
						if (!string.IsNullOrWhiteSpace(value))
						{
							xelement6.Add(new XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 57399), vswqqf.ymnhmm(1300)), value));
						}
					}
				}
			}
			// Built with an XmlWriter rather than XElement objects, so each custom element's own
			// writer can emit arbitrary nested XML. The wrapper is filled first and then patched.
			if (entry.ydukhj.Count > 0)
			{
				ICollection<vswleh> customElements = entry.ydukhj;
				XElement xelement7 = new XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 59230), vswqqf.ymnhmm(1301)));
				XmlWriter xmlWriter = xelement7.CreateWriter();
				try
				{
					foreach (vswleh customElement in customElements)
					{
						xmlWriter.WriteStartElement(vswlnh.clrklj(vswqqi.ymnhmw("", 59899), vswqqf.ymnhmm(1302)));
						// Written immediately after WriteStartElement, so this is always the first
						// attribute; the namespace patch below replaces list[0] on that basis.
						xmlWriter.WriteAttributeString(vswlnh.clrklj(vswqqi.ymnhmw("", 61793), vswqqf.ymnhmm(1286)), customElement.Name);
						if (!string.IsNullOrWhiteSpace(customElement.xsncsj))
						{
							xmlWriter.WriteAttributeString(vswlnh.clrklj(vswqqi.ymnhmw("", 61696), vswqqf.ymnhmm(1282)), customElement.xsncsj);
						}
						if (customElement.xsncsl != null)
						{
							XmlWriter xmlWriter2 = xmlWriter;
							string localName = vswlnh.clrklj(vswqqi.ymnhmw("", 60228), vswqqf.ymnhmm(1284));
							xmlWriter2.WriteAttributeString(localName, vswlbx.ivvmwk(customElement.xsncsl.Value));
						}
						this.WriteElementContent(customElement, xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				finally
				{
					if (xmlWriter != null)
					{
						((System.IDisposable)xmlWriter).Dispose();
					}
				}
				// XmlWriter wrote the name attribute without a namespace. This pass re-creates it
				// in the namespace bound to the prefix on the document root, keeping its value and
				// position, and leaves the other attributes unchanged.
				XNamespace namespaceOfPrefix = ownerDocument.Root.GetNamespaceOfPrefix(vswlnh.clrklj(vswqqi.ymnhmw("", 63236), vswqqf.ymnhmm(1303)));
				using (IEnumerator<XElement> enumerator3 = xelement7.Elements().GetEnumerator())
				{
					while (enumerator3.MoveNext())
					{
						XElement xelement8 = enumerator3.Current;
						XAttribute xattribute = xelement8.Attribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61793), vswqqf.ymnhmm(1286)));
						List<XAttribute> list = xelement8.Attributes().ToList<XAttribute>();
						list[0] = new XAttribute(namespaceOfPrefix + vswlnh.clrklj(vswqqi.ymnhmw("", 61793), vswqqf.ymnhmm(1286)), xattribute.Value);
						xelement8.ReplaceAttributes(list);
					}
				}
				xelement.Add(xelement7);
			}
			// Attachments without a name are skipped entirely, and the wrapper is attached only if
			// at least one named attachment produced a child.
			if (entry.ydukhh.Count > 0)
			{
				System.Collections.Generic.ICollection<vswlds> attachments = entry.ydukhh;
				System.Xml.Linq.XElement xelement9 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 59586), vswqqf.ymnhmm(1304)));
				foreach (vswlds attachment in attachments)
				{
					if (!string.IsNullOrWhiteSpace(attachment.Name))
					{
						System.Xml.Linq.XElement content3 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 63320), vswqqf.ymnhmm(1305)));
						if (!string.IsNullOrWhiteSpace(attachment.xsncsj))
						{
							content3.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61696), vswqqf.ymnhmm(1282)), attachment.xsncsj));
						}
						content3.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 58869), vswqqf.ymnhmm(1287)), attachment.Name));
						System.Nullable<System.DateTime> xsncsl = attachment.xsncsl;
						if (xsncsl != null)
						{
							System.Xml.Linq.XElement xelement10 = content3;
							System.Xml.Linq.XName name4 = vswlnh.clrklj(vswqqi.ymnhmw("", 60228), vswqqf.ymnhmm(1284));
							System.DateTime? xsncsl2 = attachment.xsncsl;
							xelement10.Add(new System.Xml.Linq.XAttribute(name4, vswlbx.ivvmwk(xsncsl2.Value)));
						}
						if (!string.IsNullOrWhiteSpace(attachment.xsncsk))
						{
							content3.Add(new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 60484), vswqqf.ymnhmm(1298)), attachment.xsncsk));
						}
						// Each of the two byte arrays gets its own base64 element, and each is
						// skipped independently when vswlbx.ivvmvs reports true for it.
						if (!vswlbx.ivvmvs<byte>(attachment.xsncsn))
						{
							content3.Add(new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 61754), vswqqf.ymnhmm(1306)), System.Convert.ToBase64String(attachment.xsncsn)));
						}
						if (!vswlbx.ivvmvs<byte>(attachment.xsncsm))
						{
							content3.Add(new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 60752), vswqqf.ymnhmm(1296)), System.Convert.ToBase64String(attachment.xsncsm)));
						}
						xelement9.Add(content3);
					}
				}
				if (xelement9.Elements().Count<System.Xml.Linq.XElement>() > 0)
				{
					xelement.Add(xelement9);
				}
			}
			// Properties without a name are dropped. The value check is IsNullOrEmpty, not
			// whitespace, so a whitespace-only value is kept as element text; an empty wrapper is
			// not attached.
			if (entry.ydukhi.Count > 0)
			{
				System.Collections.Generic.ICollection<vswldt> properties = entry.ydukhi;
				System.Xml.Linq.XElement xelement11 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 59708), vswqqf.ymnhmm(1307)));
				foreach (vswldt property in properties)
				{
					if (!string.IsNullOrWhiteSpace(property.Name))
					{
						System.Xml.Linq.XElement xelement12 = new System.Xml.Linq.XElement(vswlnh.clrklj(vswqqi.ymnhmw("", 61112), vswqqf.ymnhmm(1308)));
						if (!string.IsNullOrWhiteSpace(property.xsncsj))
						{
							xelement12.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 61696), vswqqf.ymnhmm(1282)), property.xsncsj));
						}
						xelement12.Add(new System.Xml.Linq.XAttribute(vswlnh.clrklj(vswqqi.ymnhmw("", 58869), vswqqf.ymnhmm(1287)), property.Name));
						if (!string.IsNullOrEmpty(property.jwfnov))
						{
							xelement12.Value = property.jwfnov;
						}
						xelement11.Add(xelement12);
					}
				}
				if (xelement11.Elements().Count<System.Xml.Linq.XElement>() > 0)
				{
					xelement.Add(xelement11);
				}
			}
			return xelement;
		}

		/// <summary>
		/// Prefers the element's own vswlde implementation, otherwise asks vswlcl.elvmii for one.
		/// If neither yields a writer, the element keeps only its attributes.
		/// </summary>
		private void WriteElementContent(vswleh element, XmlWriter writer)
		{
			vswlde writable = element as vswlde;
			if (writable == null)
			{
				writable = vswlcl.elvmii(element);
			}
			if (writable != null)
			{
				writable.tsrvrw(writer);
			}
		}

		/// <summary>
		/// Resolver events fire during tphvib, so handlers must be attached before loading. Entries
		/// are copied into a new list. A provider already set is kept, and only a null one is taken
		/// from the reader. The signature is always overwritten and may become null.
		/// </summary>
		private void LoadXml(string xml)
		{
			vswlck reader = new vswlck(new vswlcf.Resolver(this));
			reader.tphvib(xml);
			this.entries = new System.Collections.Generic.List<vswldd>(reader.tcsrlk);
			this.document = reader.tcsrlj;
			if (this.provider == null)
			{
				this.provider = reader.tcsrlh;
			}
			this.signature = reader.tcsrli;
		}

		/// <summary>
		/// Returns the index of an equal entry. Failing that, when ydukgy is non-null, it returns
		/// the first entry with the same ydukgy, compared with ordinal, case-sensitive ==;
		/// otherwise -1. Example: if B is absent but an entry has ydukgy "k1", a new entry with
		/// "k1" matches it.
		/// </summary>
		private int IndexOfEntry(vswldd entry)
		{
			if (entry == null)
			{
				return -1;
			}
			int index = this.entries.IndexOf(entry);
			if (index != -1 || entry.ydukgy == null)
			{
				return index;
			}
			for (int i = 0; i < this.entries.Count; i++)
			{
				if (this.entries[i].ydukgy == entry.ydukgy)
				{
					return i;
				}
			}
			return index;
		}

		/// <summary>
		/// Shared guard for signing and verifying.
		/// </summary>
		private vswlas GetProvider()
		{
			if (provider == null)
			{
				throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 58007), vswqqf.ymnhmm(1309)));
			}
			return provider;
		}

		/// <summary>
		/// Uses aosbvd, so a present but empty signature is rejected the same way as a missing one.
		/// </summary>
		private byte[] GetSignature()
		{
			if (!aosbvd)
			{
				throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 59289), vswqqf.ymnhmm(1310)));
			}
			return signature;
		}

		/// <summary>
		/// The document exists only after a build, sign or load, so verifying on a fresh instance
		/// throws here.
		/// </summary>
		private XDocument GetDocument()
		{
			if (document == null)
			{
				throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("", 57684), vswqqf.ymnhmm(1311)));
			}
			return document;
		}

		/// <summary>
		/// Set by the constructor, by vfwbaq, or by a load when it was still null.
		/// </summary>
		private vswlas provider;

		/// <summary>
		/// Replaced with a new list on every load, never cleared in place.
		/// </summary>
		private List<vswldd> entries;

		private byte[] signature;

		/// <summary>
		/// Last built or loaded tree, read only by verification.
		/// </summary>
		private XDocument document;

		private EventHandler<vswkxk> elementResolveHandler;

		private EventHandler<vswkxl> providerResolveHandler;

		private Encoding outputEncoding;

		private bool writeDeclaration;

		private bool indent;

		/// <summary>
		/// Exists only to change what the Encoding property reports; the text still accumulates in
		/// the StringBuilder as an ordinary string.
		/// </summary>
		private sealed class EncodedStringWriter : StringWriter
		{
			public EncodedStringWriter(StringBuilder builder, Encoding encoding) : base(builder)
			{
				this.encoding = encoding;
			}

			public override Encoding Encoding
			{
				get
				{
					return encoding;
				}
			}

			private readonly Encoding encoding;
		}

		/// <summary>
		/// Bridges reader callbacks back to the owning instance's events. Each lookup creates fresh
		/// args and returns whatever a handler stored in them, or their initial value when no
		/// handler runs.
		/// </summary>
		private sealed class Resolver : vswlbb, vswlcj, vswlaq, vswlap, vswlao
		{
			public Resolver(vswlcf owner)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58211), vswqqf.ymnhmm(1312)));
				}
				this.owner = owner;
			}

			/// <summary>
			/// Drops context and forwards to the one-argument overload, so lookups never depend on
			/// context.
			/// </summary>
			public vswleh wsrvbd(string name, string context)
			{
				return this.wsrvbd(name);
			}

			public override vswleh lmyknk(string name)
			{
				vswkxk args = new vswkxk(name);
				owner.OnElementResolve(args);
				return args.yeqwdn;
			}

			public override vswlas pkuvmp(string name)
			{
				vswkxl args = new vswkxl(name);
				owner.OnProviderResolve(args);
				return args.bfmton;
			}

			/// <summary>
			/// Fixed at construction; the constructor rejects null, so every callback has an
			/// instance to raise events on.
			/// </summary>
			private vswlcf owner;
		}
	}
}
