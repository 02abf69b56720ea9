/*
 * Holds the settings and collections a wxewiv instance carries: a signature item list that must be
 * supplied, a references object, prefix and namespace entries, several flags, signature and
 * canonicalization method objects, key values, retrieval methods and four X509 lists. Setters
 * rebuild their field from the input, and the X509 and key-value setters check every element's
 * type before replacing anything. Getters return a new wxewho, a list from wxewfp.gfyasp or a
 * Clone() rather than the field itself. vtxoau clones the whole object by constructing with
 * vtxoav() and then running vtxoat, which copies each field from the source through these same
 * accessors.
 */
using System;
using System.Collections;
using Certificate = IronPdf.Extensions.wxewij;
using RetrievalMethod = IronPdf.Extensions.wxewex;
using DigestMethod = IronPdf.Extensions.wxewfb;
using CanonicalizationMethod = IronPdf.Extensions.wxewew;

namespace IronPdf.Extensions {
	internal class wxewiv {
		#region Fields
		public const int hpbbim = 0;
		public const int hpbbin = 1;
		private wxewhp _signature;
		private wxewhi _references;
		private IList _namespaces;
		private bool _importDefaultNSInCanonicalizationMethod;
		private wxewhp _prefixes;
		private bool _processedEntityReferences;
		private bool _preserveWhitespace;
		private bool _preserveComments;
		private bool _x509DataObjectsAreOrdered;
		private wxewew _signatureMethod;
		private IList _keyValues;
		private wxewew _canonicalizationMethod;
		private bool _objectsAreOrdered;
		private IList _retrievalMethods;
		private wxewhp _x509SubjectNames;
		private wxewhp _x509IssuerSerials;
		private wxewhp _x509SKIs;
		private wxewhp _x509Certificates;
		private int _xpathMethod;
		private bool _importNamespacesInTransform;
		#endregion

		#region Constructors

		public wxewiv (wxewhp items) {
			// Both flags start from wxfbbf.ohecwr(1) compared with zero, while the remaining
			// booleans keep their default of false.
			this._importDefaultNSInCanonicalizationMethod = wxfbbf.ohecwr(1) != 0;
			this._x509DataObjectsAreOrdered= wxfbbf.ohecwr(1) != 0;
			// vtxoaw runs first, so a null or rejected items argument throws from the constructor
			// before the other lists are created.
			this.vtxoaw (items);
			_prefixes = new wxewho();
			_namespaces = wxewfp.gfyasn();
			_keyValues = wxewfp.gfyasn();
			_retrievalMethods = wxewfp.gfyasn();
			_x509SubjectNames = new wxewho();
			_x509IssuerSerials = new wxewho();
			_x509SKIs = new wxewho();
			_x509Certificates = new wxewho();
		}
		#endregion // Constructors

		#region Properties
		public virtual bool gmjpdw {
			get { return _importDefaultNSInCanonicalizationMethod; }
			set { _importDefaultNSInCanonicalizationMethod = value; }
		}

		public virtual bool gmjpdx {
			get { return _processedEntityReferences; }
			set { _processedEntityReferences = value; }
		}

		public virtual bool gmjpdy {
			get { return _preserveWhitespace; }
			set { _preserveWhitespace = value; }
		}

		public virtual bool gmjpdz {
			get { return _preserveComments; }
			set { _preserveComments = value; }
		}

		public virtual bool gmjpea {
			get { return _x509DataObjectsAreOrdered; }
			set { _x509DataObjectsAreOrdered = value; }
		}

		public virtual wxewhi gmjpeb {
			get { return _references; }
			set { _references = value; }
		}
		#endregion

		/// <summary>
		/// Returns a new wxewho built from _signature rather than the field itself.
		/// </summary>
		public virtual wxewhp vtxoav() {
			return new wxewho(_signature);
		}

		/// <summary>
		/// Rejects null with ArgumentNullException and rejects an input whose vhiuvb is true with
		/// ArgumentException. Otherwise it replaces _signature with a fresh list of the non-null
		/// elements, and the foreach casts each element to wxewja.
		/// </summary>
		public virtual void vtxoaw (wxewhp items) {
			if (items == null) 
				throw new ArgumentNullException(wxfbbi.ohecxb("", 60172));
			if (items.vhiuvb)
				throw new System.ArgumentException(wxfbbi.ohecxb("", 58260), wxfbbi.ohecxb("", 60172));

			_signature = new wxewho();
			foreach (wxewja sig in items)  
				if (sig != null)
					_signature.ximoan(sig);
		}

		public virtual wxewfb vtxoax() {
			if (_signatureMethod == null)
				return null;
			return(DigestMethod)_signatureMethod.Clone();
		}

		/// <summary>
		/// Stores a clone of the argument, or clears the field on null; vtxoax reads it back as
		/// another clone.
		/// </summary>
		public virtual void vtxoay (wxewew method) {
			if (method == null)
				_signatureMethod = null;
			else
				_signatureMethod = (CanonicalizationMethod)method.Clone();
		}
		public virtual wxewhp vtxoaz() {
			// A null _prefixes field still yields an empty list.
			return new wxewho(_prefixes ?? new wxewho());
		}

		/// <summary>
		/// Replaces rather than merges: the old prefixes are dropped first, then each non-null
		/// string element is added, so input (a, null, b) leaves two prefixes.
		/// </summary>
		public virtual void vtxoba (wxewhp prefixes) {
			_prefixes = new wxewho();
			if (prefixes != null) {
				foreach (string prefix in prefixes) {
					if (prefix != null)
						_prefixes.ximoan(prefix);
				}
			}
		}

		/// <summary>
		/// Clears _namespaces and stores the nwnfvv() result of each wxewip entry. Unlike vtxobd,
		/// this method does not null-check elements, so every element must be non-null.
		/// </summary>
		public virtual void vtxobb(System.Collections.IList entries) {
			_namespaces=wxewfp.gfyasn();
			if (entries!=null)	{
				foreach(wxewip dateTime in entries) {
					_namespaces.Add(dateTime.nwnfvv ());
				}
			}
		}

		/// <summary>
		/// Builds a new list from nwnfvv() on each stored entry instead of returning _namespaces.
		/// </summary>
		public virtual System.Collections.IList vtxobc() {
			IList dateTimes = wxewfp.gfyasn();
			foreach (wxewip dateTime in _namespaces) {
				dateTimes.Add (dateTime.nwnfvv ());
			}

			return dateTimes;
		}

		public virtual void vtxobd(wxewip entry) {
			if (entry != null)
				_namespaces.Add(entry.nwnfvv ());
		}

		/// <summary>
		/// Clones by passing vtxoav()'s list to the constructor, which applies vtxoaw's checks to
		/// it, then copying the remaining state with vtxoat.
		/// </summary>
		public virtual object vtxoau() {
			var xmlDSigKeyInfo = new wxewiv(vtxoav());
			xmlDSigKeyInfo.vtxoat(this);
			return xmlDSigKeyInfo;
		}

		/// <summary>
		/// Copies every field from source. gmjpeb is assigned directly, the other collections go
		/// through the getters and setters, gfyasp or a new wxewho, and the method objects are
		/// cloned.
		/// </summary>
		protected virtual void vtxoat(wxewiv source) {
			gmjpeb = source.gmjpeb;
			vtxobb(source.vtxobc());
			gmjpdy = source.gmjpdy;
			gmjpdx = source.gmjpdx;
			gmjpdz = source.gmjpdz;
			gmjpdw = source.gmjpdw;
			vtxoba(source.vtxoaz());
			gmjpea = source.gmjpea;
			vtxoay(source.vtxoax());
			// Runs vtxoaw again on the source's signature list, replacing the list set by the
			// constructor.
			vtxoaw(source.vtxoav());
			_xpathMethod = source._xpathMethod;
			_importNamespacesInTransform = source._importNamespacesInTransform;
			_objectsAreOrdered = source._objectsAreOrdered;
			_canonicalizationMethod = (source._canonicalizationMethod == null ? null : (wxewew)source._canonicalizationMethod.Clone());
			_keyValues = wxewfp.gfyasp(source._keyValues);
			_retrievalMethods = wxewfp.gfyasp(source._retrievalMethods);
			_x509SubjectNames = new wxewho(source._x509SubjectNames);
			_x509SKIs = new wxewho(source._x509SKIs);
			_x509IssuerSerials = new wxewho(source._x509IssuerSerials);
			_x509Certificates = new wxewho(source._x509Certificates);
		}

		public virtual bool gmjpec {
			get { return _importNamespacesInTransform; }
			set { _importNamespacesInTransform = value; }
		}

		public virtual int gmjped {
			get { return _xpathMethod; }
			set { _xpathMethod = value; }
		}
		/// <summary>
		/// A null argument resets _keyValues to an empty list. Otherwise every element, null ones
		/// included, must cast to wxewex, or InvalidCastException is thrown before _keyValues
		/// changes.
		/// </summary>
		public virtual void vtxobe(System.Collections.IList values) {
			if (values ==null) {
				_keyValues = wxewfp.gfyasn();
				return;
			}
			foreach (object obj in values) {
				if ((obj as RetrievalMethod) == null) {
					throw new System.InvalidCastException (wxfbbi.ohecxb("", 62192) + typeof (RetrievalMethod).FullName);
				}
			}

			_keyValues = wxewfp.gfyasp(values);
		}

		/// <summary>
		/// Appends to the existing list; a null value is ignored.
		/// </summary>
		public virtual void vtxobf(wxewex value) {
			if (value != null)
				_keyValues.Add(value);
		}

		public virtual void vtxobg(wxewex method)
		{
			if (method != null)
				_retrievalMethods.Add (method);
		}

		public virtual System.Collections.IList vtxobh()
		{
			return wxewfp.gfyasp (_retrievalMethods);
		}

		public virtual System.Collections.IList vtxobi()
		{
			return wxewfp.gfyasp (_keyValues);
		}

		/// <summary>
		/// Read-only here; the value changes only through vtxobj or vtxoat.
		/// </summary>
		public virtual bool gmjpee {
			get { return _objectsAreOrdered; }
		}


		public virtual void vtxobj(bool ordered)
		{
			_objectsAreOrdered = ordered;
		}

		public virtual wxewew vtxobk () 
		{
			if (_canonicalizationMethod != null)
				return (wxewew) _canonicalizationMethod.Clone ();
			else
				return null;
		}

		public virtual void vtxobl(wxewew method)
		{
			if (method != null)
				_canonicalizationMethod = (wxewew)method.Clone ();
			else
				_canonicalizationMethod = null;
		}

		public virtual wxewhp vtxobm ()
		{
			return new wxewho(_x509SubjectNames);
		}

		/// <summary>
		/// Null clears the list. Any element that is not a wxewja, including null, throws
		/// InvalidCastException and leaves _x509SubjectNames unchanged; otherwise the list is
		/// rebuilt from names.
		/// </summary>
		public virtual void vtxobn(wxewhp names)
		{
			if (names == null) {
				_x509SubjectNames = new wxewho ();
				return;
			}

			foreach (object obj in names) {
				if ((obj as wxewja) == null) {
					throw new System.InvalidCastException (wxfbbi.ohecxb("", 59160) + typeof (wxewja).FullName + wxfbbi.ohecxb("", 61466));
				}
			}
			_x509SubjectNames = new wxewho(names);
		}

		public virtual wxewhp vtxobo ()
		{
			return new wxewho(_x509IssuerSerials);
		}

		/// <summary>
		/// Issuer serials must all be strings, and the check runs over the whole input before the
		/// field is replaced.
		/// </summary>
		public virtual void vtxobp(wxewhp serials)
		{
			if (serials == null) {
				_x509IssuerSerials = new wxewho ();
				return;
			}

			foreach (object obj in serials) {
				if ((obj as string) == null) {
					throw new System.InvalidCastException (wxfbbi.ohecxb("", 61259));
				}
			}
			_x509IssuerSerials = new wxewho(serials);
		}

		public virtual wxewhp vtxobq ()
		{
			return new wxewho(_x509SKIs);
		}

		/// <summary>
		/// Identifiers follow the same string-only rule as vtxobp: null clears the list and a
		/// non-string element rejects the call.
		/// </summary>
		public virtual void vtxobr(wxewhp identifiers)
		{
			if (identifiers == null) {
				_x509SKIs = new wxewho ();
				return;
			}

			foreach (object obj in identifiers) {
				if ((obj as string) == null) {
					throw new System.InvalidCastException (wxfbbi.ohecxb("", 57883));
				}
			}
			_x509SKIs = new wxewho(identifiers);
		}

		public virtual wxewhp vtxobs ()
		{
			return new wxewho(_x509Certificates);
		}

		/// <summary>
		/// Every element must be a wxewij (aliased Certificate); one wrong element rejects the
		/// whole call and keeps the current list.
		/// </summary>
		public virtual void vtxobt(wxewhp certificates)
		{
			if (certificates == null) {
				_x509Certificates = new wxewho ();
				return;
			}

			foreach (object obj in certificates) {
				if ((obj as Certificate) == null) {
					throw new System.InvalidCastException (wxfbbi.ohecxb("", 61480) + typeof (Certificate).FullName + wxfbbi.ohecxb("", 57982));
				}
			}
			_x509Certificates = new wxewho(certificates);
		}
	}
}
