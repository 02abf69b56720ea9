/*
 * Holds the fields of one parsed license: key, holder name, three optional dates, type, class,
 * feature set and several collections. Every constructor calls Initialize, which creates the empty
 * collections, so the collection getters return non-null values. gtoujg and the finalizer both
 * call Release. Release clears only the key and the context references and leaves the collections
 * and dates in place.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class cuqwtz : cuqwvz
	{
		private string licenseeName;

		private string licenseKey;

		/// <summary>
		/// Set when the instance is built, not from the license text; jmotgz exposes it.
		/// </summary>
		private DateTime createdUtc = DateTime.UtcNow;

		private Type contextType;

		private object contextObject;

		private DateTime? expiryDate;

		private DateTime? renewalDate;

		private DateTime? issuedDate;

		private string keyType;

		private cuqwwb keyClass;

		private cuqwwf features;

		/// <summary>
		/// This field is static and writable, so a change made through one instance is seen by all
		/// of them.
		/// </summary>
		public static int polwih = 1;

		private List<string> assemblyNames;

		private List<string> platforms;

		private ICollection<cuqwvt> attributeProofs;

		private ICollection<cuqwvu> methodProofs;

		private cuqwwl items;

		public string LicenseKey
		{
			get
			{
				return this.licenseKey;
			}
		}

		public DateTime jmotgz
		{
			get
			{
				return this.createdUtc;
			}
		}

		public bool jmotha
		{
			get
			{
				// True only when items holds an entry for this key string; jmothb does the same
				// check with a different key.
				return this.items.myecwc("RDNsaWVudA==") != null;
			}
		}

		public bool jmothb
		{
			get
			{
				return this.items.myecwc("U3VwcG9ydEVuZ2luZWVy") != null;
			}
		}

		public string nkoaqf
		{
			get
			{
				return this.licenseeName;
			}
			set
			{
				this.licenseeName = value;
			}
		}

		public DateTime? nkoaqh
		{
			get
			{
				return this.expiryDate;
			}
			set
			{
				this.expiryDate = value;
			}
		}

		public DateTime? nkoaqi
		{
			get
			{
				return this.renewalDate;
			}
			set
			{
				this.renewalDate = value;
			}
		}

		public DateTime? nkoaqj
		{
			get
			{
				return this.issuedDate;
			}
			set
			{
				this.issuedDate = value;
			}
		}

		public string nkoaqg
		{
			get
			{
				return this.keyType;
			}
			set
			{
				this.keyType = value;
			}
		}

		public cuqwwb nkoaqk
		{
			get
			{
				return this.keyClass;
			}
			set
			{
				this.keyClass = value;
			}
		}

		public cuqwwf nkoaql
		{
			get
			{
				return this.features;
			}
			set
			{
				this.features = value;
			}
		}

		public ICollection<string> nkoaqm
		{
			get
			{
				return this.platforms;
			}
		}

		public ICollection<string> nkoaqn
		{
			get
			{
				return this.assemblyNames;
			}
		}

		public ICollection<cuqwvt> nkoaqo
		{
			get
			{
				return this.attributeProofs;
			}
		}

		public ICollection<cuqwvu> nkoaqp
		{
			get
			{
				return this.methodProofs;
			}
		}

		/// <summary>
		/// Returns the same cuqwwl object held in items, so entries added here are the ones jmotha,
		/// jmothb and the validator's loop see.
		/// </summary>
		public ICollection<cuqwto> nkoaqq
		{
			get
			{
				return this.items;
			}
		}

		/// <summary>
		/// Passes an empty key instead of null, because the three-argument constructor throws on a
		/// null key.
		/// </summary>
		public cuqwtz() : this(string.Empty, null, null)
		{
		}

		internal cuqwtz(string licenseKey) : this(licenseKey, null, null)
		{
		}

		internal cuqwtz(string licenseKey, Type contextType, object contextObject)
		{
			if (licenseKey == null)
			{
				throw new ArgumentNullException("xmlLicenseText");
			}
			this.Initialize(licenseKey, contextType, contextObject);
		}

		~cuqwtz()
		{
			this.Release(false);
		}

		public void gtoujg()
		{
			this.Release(true);
			// Release has already run, so the finalizer is suppressed to avoid calling it a second
			// time.
			GC.SuppressFinalize(this);
		}

		private void Release(bool disposing)
		{
			// After this runs, LicenseKey returns null, while the collection and date properties
			// stay readable.
			this.licenseKey = null;
			this.contextType = null;
			this.contextObject = null;
		}

		private void Initialize(string licenseKey, Type contextType, object contextObject)
		{
			this.licenseKey = licenseKey;
			this.platforms = new List<string>();
			this.items = new cuqwwl();
			this.contextType = contextType;
			this.methodProofs = new List<cuqwvu>();
			this.attributeProofs = new List<cuqwvt>();
			this.assemblyNames = new List<string>();
			this.contextObject = contextObject;
		}
	}
}
