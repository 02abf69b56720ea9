/*
 * Holds one PDF document's state: lazily created helpers reached through the trailer and catalog,
 * a per-thread registry, and an optional output stream. The constructors each set a new Guid, a
 * name from a static counter, a creation time and a state. Three of them also call Initialize,
 * which builds the object table, options, trailer and cross-reference table. Each Save overload
 * checks IsWritable, wraps a stream in an rtmabj writer with any encryption from SecuritySettings,
 * and calls Write. Write checks the pages, prepares the trailer and catalog, emits the entries,
 * the cross-reference section and the trailer, then flushes.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace IronPdf.Extensions
{
	[DebuggerDisplay("(Name={Name})")]
	internal sealed class PdfDocumentCore : rtlzzu, IDisposable
	{
		/// <summary>
		/// Holds the document through a WeakReference, so a handle does not keep the document
		/// alive. It is identified by the uppercase text of the document's Guid, and two handles
		/// are equal when their IDs match.
		/// </summary>
		[DebuggerDisplay("(ID={ID}, alive={IsAlive})")]
		internal class DocumentHandle
		{
			private readonly WeakReference reference;

			public string ID;

			public bool IsAlive => reference.IsAlive;

			/// <summary>
			/// Returns null once the document has been collected, which is also when IsAlive turns
			/// false.
			/// </summary>
			public PdfDocumentCore Document => reference.Target as PdfDocumentCore;

			public DocumentHandle(PdfDocumentCore document)
			{
				reference = new WeakReference(document);
				// Uppercasing makes the ID the same however the Guid was formatted, so the ID
				// comparison in Equals does not depend on letter case.
				ID = document.documentGuid.ToString(rtmakz.ynaqsc("", 59186)).ToUpper();
			}

			/// <summary>
			/// Maps a code to a fixed integer by switching on the code minus a constant offset, and
			/// any difference with no case falls to the default. All results are constant
			/// expressions in unchecked context, so the arithmetic cannot throw.
			/// </summary>
			internal static int MapValue(int code)
			{
				int num = code;
				switch (num - ~unchecked(-559898199 + 559898039))
				{
				case 0:
					return unchecked(~-98374052 - 98374104);
				case 1:
					return ~unchecked(~-1226648783 - 581707580) ^ 644941223;
				case 13:
					return ~unchecked((-328328159 ^ -394980157) - -72828310) ^ 141708879;
				case 10:
					return unchecked(~384725852 - -384724285) >> 5;
				case 8:
					return unchecked(-(-250220518) - 250220575);
				case 6:
					return unchecked(669524132 + -669524540) >> 3;
				case 2:
					return unchecked(-((~-336869389 ^ 336864140) >> 7));
				case 11:
					return unchecked(~-245147942 - 609813985) >> 2 ^ 91166493;
				case 12:
					return unchecked(-~(-461056690 ^ 461056643));
				case 4:
					return unchecked(-(287669674) - -53912716 + 233756916);
				default:
					return unchecked(-(-234975446 - -234975478)) >> 5;
				}
			}

			/// <summary>
			/// Uses the == operator below and compares its result, turned into an integer, against
			/// rtmaky.gyximn(0).
			/// </summary>
			public static bool operator !=(DocumentHandle left, DocumentHandle right)
			{
				return (left == right ? 1 : 0) == rtmaky.gyximn(0);
			}

			/// <summary>
			/// Two null handles are equal, and a null left side equals only a null right side.
			/// Otherwise the check goes through Equals, so the ID decides.
			/// </summary>
			public static bool operator ==(DocumentHandle left, DocumentHandle right)
			{
				if ((object)left == null)
				{
					return (object)right == null;
				}
				return left.Equals(right);
			}

			/// <summary>
			/// Handles built separately for the same document are equal, because only the ID is
			/// compared. A non-handle argument falls to the fallback return.
			/// </summary>
			public override bool Equals(object obj)
			{
				DocumentHandle other = obj as DocumentHandle;
				if ((object)other != null)
				{
					return ID == other.ID;
				}
				return rtmaky.gyximn(0) != 0;
			}

			/// <summary>
			/// Hashes the same ID that Equals compares, so equal handles land in the same hash
			/// bucket.
			/// </summary>
			public override int GetHashCode()
			{
				return ID.GetHashCode();
			}
		}

		/// <summary>
		/// Shared by every instance. NextName reads it and then advances it to build each
		/// document's default name.
		/// </summary>
		private static int nameCounter;

		/// <summary>
		/// ThreadStatic gives each thread its own registry. Registry creates it on first access,
		/// and Release only touches the current thread's copy.
		/// </summary>
		[ThreadStatic]
		private static rtmabs threadRegistry;

		private rtmada catalog;

		private rtlzza viewerPreferences;

		private rtmahc customValues;

		private rtmadj objectManager;

		private rtmado objectTable;

		private rtmadq tracker;

		/// <summary>
		/// Set once in each constructor. It feeds both Id and the ID of Handle.
		/// </summary>
		private Guid documentGuid;

		private DocumentHandle handle;

		private rtmadw options;

		private rtlzze info;

		private rtmady bookmarks;

		private string name;

		private rtlzzf security;

		private rtlzzz pages;

		private rtlzzg fontCache;

		private object tag;

		internal DateTime creationTime;

		internal long fileSize;

		internal string fullPath;

		internal rtmadf crossReferences;

		internal rtmabc source;

		internal int referenceCount;

		/// <summary>
		/// Owned by this document. Dispose(true) disposes it, and the parameterless Save writes to
		/// it.
		/// </summary>
		internal Stream stream;

		internal rtmaay securitySettings;

		/// <summary>
		/// Set by the constructors and by Dispose. IsImportMode tests one bit mask of it.
		/// </summary>
		internal int state;

		internal rtmaen trailer;

		internal object userData;

		internal int version;

		internal rtmaee encryptionEntry;

		private string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Builds the exception but does not throw it, so callers throw the result.
		/// </summary>
		internal Exception CreateClosedException()
		{
			return new InvalidOperationException(rtmakz.ynaqsc("", 61313));
		}

		/// <summary>
		/// string.Compare orders the version text from Options culturally, character by character,
		/// not numerically. So "10" sorts before "9", and version strings must have the same shape.
		/// </summary>
		internal bool IsVersionAtLeast(string minimumVersion)
		{
			return (string.Compare(Options.mbketp, minimumVersion) < rtmaky.gyximn(0) ? 1 : 0) == rtmaky.gyximn(0);
		}

		/// <summary>
		/// Reads threadRegistry directly rather than through Registry, so releasing a handle never
		/// creates a registry on a thread that had none.
		/// </summary>
		internal void Release(DocumentHandle documentHandle)
		{
			rtmabs registry = threadRegistry;
			if (registry != null)
			{
				threadRegistry.llpboq(documentHandle);
			}
			if (tracker != null)
			{
				tracker.wulomh(documentHandle);
			}
		}

		/// <summary>
		/// Prepares the document for writing: the object table step (if a table exists), the
		/// catalog step, and two cross-reference steps. It then adds a catalog entry pointing back
		/// to this document, but only when that key is missing, so repeated calls do not add it
		/// twice.
		/// </summary>
		internal override void yvvxuw()
		{
			rtmado table = objectTable;
			if (table != null)
			{
				objectTable.nwicoo();
			}
			Catalog.yvvxuw();
			crossReferences.ibnvpe();
			crossReferences.ibnvpf();
			if (!((rtlzzc)Catalog).hbjibu.ContainsKey(rtmakz.ynaqsc("", 61492)))
			{
				((rtlzzc)Catalog).hbjibu.ytejvz(rtmakz.ynaqsc("", 61492), (rtlzzu)new rtlzzl(this));
			}
		}

		/// <summary>
		/// The trailer's ftnxdb call runs last, after the object table, options and cross-reference
		/// table all exist.
		/// </summary>
		private void Initialize()
		{
			objectTable = new rtmado(this);
			options = new rtmadw(this);
			trailer = new rtmaen(this);
			crossReferences = new rtmadf(this);
			trailer.ftnxdb();
		}

		/// <summary>
		/// The format receives the counter's value before the increment. The first call in a
		/// process therefore formats the static default 0.
		/// </summary>
		private static string NextName()
		{
			string format = rtmakz.ynaqsc("", 58585);
			int num = nameCounter;
			nameCounter = num + rtmaky.gyximn(2);
			return string.Format(format, num);
		}

		/// <summary>
		/// Depends only on rtmaky.gyximn(2) and reads no instance state, so it is the same for
		/// every document.
		/// </summary>
		internal bool IsWritable
		{
			get
			{
				return rtmaky.gyximn(2) != 0;
			}
		}

		/// <summary>
		/// Read once from the trailer and then cached. Write can later swap in a new trailer
		/// object, but this cache is not re-read.
		/// </summary>
		internal rtmada Catalog
		{
			get
			{
				rtmada value = catalog;
				if (value == null)
				{
					value = catalog = trailer.aqtkhf;
				}
				return value;
			}
		}

		/// <summary>
		/// Reads no instance state, so it is the same for every document.
		/// </summary>
		internal bool IsLocked
		{
			get
			{
				return rtmaky.gyximn(0) != 0;
			}
		}

		internal rtmadj ObjectManager
		{
			get
			{
				rtmadj value = objectManager;
				if (value == null)
				{
					value = objectManager = new rtmadj(this);
				}
				return value;
			}
		}

		internal rtmado ObjectTable
		{
			get
			{
				rtmado value = objectTable;
				if (value == null)
				{
					value = objectTable = new rtmado(this);
				}
				return value;
			}
		}

		internal rtmadq Tracker
		{
			get
			{
				rtmadq value = tracker;
				if (value == null)
				{
					value = tracker = new rtmadq(this);
				}
				return value;
			}
		}

		/// <summary>
		/// Built once and reused, so the same handle is passed to registry and tracker removal.
		/// </summary>
		internal DocumentHandle Handle
		{
			get
			{
				if (handle == null)
				{
					handle = new DocumentHandle(this);
				}
				return handle;
			}
		}

		internal rtmadw Options
		{
			get
			{
				if (options == null)
				{
					options = new rtmadw(this);
				}
				return options;
			}
		}

		internal static rtmabs Registry
		{
			get
			{
				rtmabs registry = threadRegistry;
				if (registry == null)
				{
					registry = new rtmabs();
					threadRegistry = registry;
				}
				return registry;
			}
		}

		/// <summary>
		/// Unlike the other constructors, this one does not call Initialize, so the trailer and
		/// version are not set here. Catalog, Info and Encryption all read the trailer.
		/// </summary>
		internal PdfDocumentCore(rtmabc documentSource)
		{
			documentGuid = Guid.NewGuid();
			name = NextName();
			fullPath = string.Empty;
			creationTime = DateTime.Now;
			state = rtmaky.gyximn(5);
			crossReferences = new rtmadf(this);
			source = documentSource;
		}

		/// <summary>
		/// Initialize must run before the Info assignment, because Info is read from the trailer
		/// that Initialize creates.
		/// </summary>
		public PdfDocumentCore()
		{
			documentGuid = Guid.NewGuid();
			name = NextName();
			fullPath = string.Empty;
			creationTime = DateTime.Now;
			state = rtmaky.gyximn(2);
			version = rtmaky.gyximn(81);
			Initialize();
			Info.sauqub = creationTime;
		}

		/// <summary>
		/// Opens the file with a FileMode taken from rtmaky.gyximn(5). The stream becomes owned by
		/// this document and is closed by Dispose.
		/// </summary>
		public PdfDocumentCore(string path)
		{
			documentGuid = Guid.NewGuid();
			name = NextName();
			fullPath = string.Empty;
			creationTime = DateTime.Now;
			state = rtmaky.gyximn(2);
			version = rtmaky.gyximn(81);
			Initialize();
			Info.sauqub = creationTime;
			stream = new FileStream(path, (FileMode)rtmaky.gyximn(5));
		}

		/// <summary>
		/// Keeps the caller's stream as its own, so Dispose will dispose it. Unlike the other
		/// public constructors, this one leaves version unset.
		/// </summary>
		public PdfDocumentCore(Stream output)
		{
			documentGuid = Guid.NewGuid();
			name = NextName();
			fullPath = string.Empty;
			creationTime = DateTime.Now;
			state = rtmaky.gyximn(2);
			Initialize();
			Info.sauqub = creationTime;
			stream = output;
		}

		/// <summary>
		/// After the first call, state holds the marker value, so a later call skips disposing the
		/// stream again.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (state != rtmaky.gyximn(215))
			{
				if (disposing)
				{
					Stream output = stream;
					if (output != null)
					{
						output.Dispose();
					}
				}
			}
			state = rtmaky.gyximn(215);
		}

		/// <summary>
		/// Throws when there are no pages, with a different message depending on whether a stream
		/// is attached. Each cross-reference entry gets the writer's current swdkiw value before it
		/// writes itself. The offset taken before the cross-reference section is passed to the
		/// final xjaeyo call.
		/// </summary>
		private void Write(rtmabj writer)
		{
			rtlzzz documentPages = Pages;
			if (documentPages == null || documentPages.nrndqi == 0)
			{
				if (stream != null)
				{
					throw new InvalidOperationException(rtmakz.ynaqsc("", 60060));
				}
				throw new InvalidOperationException(rtmakz.ynaqsc("", 57526));
			}
			try
			{
				string primaryValue = null;
				string secondaryValue = null;
				// The kdfomc and kdfomd values are copied only when the trailer already holds an
				// rtmaee under this key. Otherwise they stay null when passed on.
				if (((rtlzzc)trailer).hbjibu[rtmakz.ynaqsc("", 59298)] is rtmaee)
				{
					primaryValue = Security.kdfomc;
					secondaryValue = Security.kdfomd;
				}
				if ((object)trailer is rtmade)
				{
					// A trailer of type rtmade is rebuilt as an rtmaen before it is written.
					trailer = new rtmaen((rtmade)(object)trailer);
				}
				bool encrypt = securitySettings.ujpshu != null;
				if (encrypt)
				{
					rtmaaz encryption = securitySettings.ujpshu;
					// An encryption object with no oyjgvw is first registered with the
					// cross-reference table, so the trailer entry below has something to point to.
					if (((rtlzzu)encryption).oyjgvw == null)
					{
						crossReferences.ibnvpe((rtlzzu)encryption);
					}
					((rtlzzc)trailer).hbjibu[rtmakz.ynaqsc("", 59298)] = (rtlzzj)((rtlzzu)securitySettings.ujpshu).oyjgvw;
					securitySettings.ujpshu.pdssfm = secondaryValue;
					securitySettings.ujpshu.pdssfl = primaryValue;
				}
				else
				{
					((rtlzzc)trailer).hbjibu.Remove(rtmakz.ynaqsc("", 59298));
				}
				// Must run after the trailer's encryption entry is set or removed, and before the
				// writer emits any content.
				yvvxuw();
				if (encrypt)
				{
					securitySettings.ujpshu.hyhjkr();
					writer.swdkit = securitySettings.ujpshu;
				}
				writer.xjaeyo(this);
				rtmaee[] entries = crossReferences.mclbyu;
				int count = entries.Length;
				for (int i = rtmaky.gyximn(0); i < count; i += rtmaky.gyximn(2))
				{
					rtmaee entry = entries[i];
					entry.dcgwaf = writer.swdkiw;
					entry.dcgwad.yvvxuv(writer);
				}
				int crossReferenceOffset = writer.swdkiw;
				crossReferences.ibnvpe(writer);
				writer.xjaeyq(rtmakz.ynaqsc("", 57698));
				((rtlzzc)trailer).hbjibu.zgz(rtmakz.ynaqsc("", 61910), count + rtmaky.gyximn(2));
				trailer.yvvxuv(writer);
				writer.xjaeyo(this, crossReferenceOffset);
			}
			finally
			{
				// The flush in finally runs even when writing throws.
				if (writer != null)
				{
					writer.swdkit.Flush();
				}
			}
		}

		public void AttachFile(string fileName, string path)
		{
			// Opens the file with a FileMode taken from rtmaky.gyximn(20) and passes the stream to
			// the Stream overload.
			AttachFile(fileName, new FileStream(path, (FileMode)rtmaky.gyximn(20)));
		}

		public void AttachFile(string fileName, Stream content)
		{
			Catalog.dliimd.mbketo.jwelfw(fileName, content);
		}

		public void AttachFile(string fileName, int index, rtmadz attachment)
		{
			Catalog.dliimd.mbketo.jwelfw(fileName, index, attachment);
		}

		public rtlzzy AddPage()
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			return Catalog.mbketo.zhm();
		}

		public rtlzzy AddPage(rtlzzy page)
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			return Catalog.mbketo.ahelbv(page);
		}

		/// <summary>
		/// Security.vvrspo may fill in message. Save(Stream, bool) throws rtlzxm with that text
		/// when this returns false.
		/// </summary>
		public bool CanSave(ref string message)
		{
			if (!Security.vvrspo(ref message))
			{
				return rtmaky.gyximn(0) != 0;
			}
			return rtmaky.gyximn(2) != 0;
		}

		/// <summary>
		/// Does nothing when no stream is attached. Unlike Save(Stream, bool), it does not call
		/// CanSave. The writer is closed through xjaeyr even when Write throws.
		/// </summary>
		public void Save()
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			if (stream == null)
			{
				return;
			}
			rtmaaz encryption = null;
			if (SecuritySettings.ujpshu != null)
			{
				encryption = SecuritySettings.ujpshu;
			}
			rtmabj writer = new rtmabj(stream, encryption);
			try
			{
				Write(writer);
			}
			finally
			{
				writer.xjaeyr();
			}
		}

		public void Dispose()
		{
			Dispose(rtmaky.gyximn(2) != 0);
		}

		public void LockFormFields()
		{
			// When AcroForm is null, the null-conditional bound makes the comparison false, so the
			// loop body never runs.
			for (int i = rtmaky.gyximn(0); i < AcroForm?.abcamm.lltamy; i += rtmaky.gyximn(2))
			{
				rtmaex field = AcroForm.abcamm[i];
				field.qnhemh = rtmaky.gyximn(2) != 0;
			}
		}

		public rtlzzy InsertPage(int index)
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			return Catalog.mbketo.ahelbu(index);
		}

		public rtlzzy InsertPage(int index, rtlzzy page)
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			return Catalog.mbketo.ahelbu(index, page);
		}

		public void Save(Stream output)
		{
			Save(output, rtmaky.gyximn(0) != 0);
		}

		/// <summary>
		/// After writing, the output is either closed or, if it can be read and seeked, rewound to
		/// rtmaky.gyximn(0) so the caller can read the result. The writer's xjaeyo call comes after
		/// this stream handling.
		/// </summary>
		public void Save(Stream output, bool closeStream)
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			string message = string.Empty;
			if (!CanSave(ref message))
			{
				throw new rtlzxm(message);
			}
			rtmaaz encryption = null;
			if (SecuritySettings.ujpshu != null)
			{
				encryption = SecuritySettings.ujpshu;
			}
			rtmabj writer = null;
			try
			{
				writer = new rtmabj(output, encryption);
				Write(writer);
			}
			finally
			{
				if (output != null)
				{
					if (closeStream)
					{
						output.Close();
					}
					else if (output.CanRead)
					{
						if (output.CanSeek)
						{
							output.Position = rtmaky.gyximn(0);
						}
					}
				}
				if (writer != null)
				{
					writer.xjaeyo(closeStream);
				}
			}
		}

		public rtmaey AcroForm
		{
			get
			{
				return Catalog.mbketo;
			}
		}

		/// <summary>
		/// The getter builds the preferences from the catalog dictionary once and then caches them.
		/// The setter accepts only null, which removes the preferences from the catalog and clears
		/// the cache.
		/// </summary>
		public rtlzza ViewerPreferences
		{
			get
			{
				rtlzza value = viewerPreferences;
				if (value == null)
				{
					viewerPreferences = rtlzza.pkcesz(((rtlzzc)Catalog).hbjibu);
				}
				return viewerPreferences;
			}
			set
			{
				if (value != null)
				{
					throw new ArgumentException(rtmakz.ynaqsc("", 62951));
				}
				rtlzza.zge(((rtlzzc)Catalog).hbjibu);
				viewerPreferences = null;
			}
		}

		public rtmahc CustomValues
		{
			get
			{
				rtmahc value = customValues;
				if (value == null)
				{
					value = customValues = new rtmahc();
				}
				return value;
			}
		}

		public long FileSize
		{
			get
			{
				return fileSize;
			}
		}

		public string FullPath
		{
			get
			{
				return fullPath;
			}
		}

		public Guid Id
		{
			get
			{
				return documentGuid;
			}
		}

		/// <summary>
		/// Cached from the trailer on first read, the same way as Catalog.
		/// </summary>
		public rtlzze Info
		{
			get
			{
				rtlzze value = info;
				if (value == null)
				{
					info = trailer.aqtkhf;
				}
				return info;
			}
		}

		public rtmady Bookmarks
		{
			get
			{
				rtmady value = bookmarks;
				if (value == null)
				{
					value = bookmarks = new rtmady(this);
				}
				return value;
			}
		}

		public bool IsImportMode
		{
			get
			{
				return (state & rtmaky.gyximn(5)) != rtmaky.gyximn(0);
			}
		}

		public bool IsReferenced
		{
			get
			{
				return referenceCount != rtmaky.gyximn(0);
			}
		}

		public string Language
		{
			get
			{
				return Catalog.mbketo;
			}
			set
			{
				Catalog.mbketo = value;
			}
		}

		public rtlzzf Security
		{
			get
			{
				if (security == null)
				{
					security = new rtlzzf(this);
				}
				return security;
			}
		}

		public rtlzzx Outlines
		{
			get
			{
				return Catalog.mbketo;
			}
		}

		/// <summary>
		/// Writable documents count through Pages. Otherwise the count comes from a nested catalog
		/// dictionary entry.
		/// </summary>
		public int PageCount
		{
			get
			{
				if (IsWritable)
				{
					return Pages.nrndqi;
				}
				return ((rtlzzc)(object)((rtlzzc)Catalog).hbjibu.zgm(rtmakz.ynaqsc("", 62454))).hbjibu.zgj(rtmakz.ynaqsc("", 59587));
			}
		}

		public int PageLayout
		{
			get
			{
				return Catalog.mbketo;
			}
			set
			{
				if (!IsWritable)
				{
					throw new InvalidOperationException(rtlzxo.vsmjfo);
				}
				Catalog.mbketo = value;
			}
		}

		public int PageMode
		{
			get
			{
				return Catalog.mbketp;
			}
			set
			{
				if (!IsWritable)
				{
					throw new InvalidOperationException(rtlzxo.vsmjfo);
				}
				Catalog.mbketp = value;
			}
		}

		public rtlzzz Pages
		{
			get
			{
				rtlzzz value = pages;
				if (value == null)
				{
					pages = Catalog.mbketo;
				}
				return pages;
			}
		}

		public rtmaaz Encryption
		{
			get
			{
				return trailer.aqtkhf;
			}
		}

		public rtmaay SecuritySettings
		{
			get
			{
				rtmaay value = securitySettings;
				if (value == null)
				{
					value = securitySettings = new rtmaay(this);
				}
				return value;
			}
		}

		public rtlzzg FontCache
		{
			get
			{
				if (fontCache == null)
				{
					fontCache = new rtlzzg(this);
				}
				return fontCache;
			}
		}

		public object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		public int PdfVersion
		{
			get
			{
				return version;
			}
			set
			{
				if (!IsWritable)
				{
					throw new InvalidOperationException(rtlzxo.vsmjfo);
				}
				// Values outside the rtmaky.gyximn(79) to rtmaky.gyximn(82) bounds throw
				// ArgumentException. Both bounds are themselves accepted.
				if (value < rtmaky.gyximn(79) || value > rtmaky.gyximn(82))
				{
					throw new ArgumentException(rtlzxo.vsmjfi, rtmakz.ynaqsc("", 57391));
				}
				version = value;
			}
		}

		public rtmaai Names
		{
			get
			{
				return Catalog.mbketo;
			}
		}

		public void Save(string path)
		{
			if (!IsWritable)
			{
				throw new InvalidOperationException(rtlzxo.vsmjfo);
			}
			// The stream is disposed in finally even if Save(Stream) throws.
			Stream output = new FileStream(path, (FileMode)rtmaky.gyximn(5), (FileAccess)rtmaky.gyximn(5), (FileShare)rtmaky.gyximn(0));
			try
			{
				Save(output);
			}
			finally
			{
				if (output != null)
				{
					((IDisposable)output).Dispose();
				}
			}
		}
	}
}
