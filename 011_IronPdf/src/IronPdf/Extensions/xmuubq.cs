/*
 * Holds one license entry. It stores a key set at construction, an optional context type and
 * instance, three nullable dates, descriptive fields, and collections of identifiers, platforms,
 * files and feature entries. Initialize creates every collection empty, so their getters return
 * non-null lists for callers and parsers to fill. Release, reached through tuutrw or the
 * finalizer, clears only the key and the context references. The collections, dates and features
 * stay intact. rulqqr and rulqqs report whether a named entry exists among the features.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a license with a LicenseKey.
	/// </summary>
	internal sealed class xmuubq : xmuudq
	{
		private string identifier;
		public string sslele
		{
			get { return identifier; }
			set { identifier = value; }
		}
		public string LicenseKey
		{
			get
			{
				// This returns null once tuutrw or the finalizer has run.
				return licenseKey;
			}
		}
		private string licenseKey;
		public DateTime rulqqq
		{
			get
			{
				return createdUtc;
			}
		}
		/// <summary>
		/// The field initializer runs before any constructor body, so this records the UTC time the
		/// instance was created.
		/// </summary>
		private DateTime createdUtc = DateTime.UtcNow;
		private Type contextType;
		private object contextInstance;
		private System.Nullable<DateTime> startDate;
		public System.Nullable<DateTime> sslelg
		{
			get { return startDate; }
			set { startDate = value; }
		}

		private System.Nullable<DateTime> expirationDate;
		public System.Nullable<DateTime> sslelh
		{// The license expiration date.
			// xmuubp's validation compares this value's UTC date against today's UTC date.
			get { return expirationDate; }
			set { expirationDate = value; }
		}

		private System.Nullable<DateTime> secondaryDate;
		public System.Nullable<DateTime> ssleli
		{
			get { return secondaryDate; }
			set { secondaryDate = value; }
		}

		private string details;
		public string sslelf
		{
			get { return details; }
			set { details = value; }
		}

		private xmuuds package;
		public xmuuds sslelj
		{
			get { return package; }
			set { package = value; }
		}

		private xmuudw licenseType;
		public xmuudw sslelk
		{
			get { return licenseType; }
			set { licenseType = value; }
		}

		private System.Collections.Generic.List<string> primaryIdentifiers;
		/// <summary>
		/// The getter exposes the backing List as ICollection, so callers can add to it directly.
		/// </summary>
		public System.Collections.Generic.ICollection<string> sslelm
		{
			get
			{
				return primaryIdentifiers;
			}
		}
		private System.Collections.Generic.List<string> secondaryIdentifiers;
		public System.Collections.Generic.ICollection<string> sslell
		{
			get
			{
				return secondaryIdentifiers;
			}
		}
		private System.Collections.Generic.ICollection<xmuudk> platforms;
		public System.Collections.Generic.ICollection<xmuudk> ssleln
		{
			get
			{
				return platforms;
			}
		}
		private System.Collections.Generic.ICollection<xmuudl> files;
		public System.Collections.Generic.ICollection<xmuudl> sslelo
		{
			get
			{
				return files;
			}
		}

		private xmuuec features;
		/// <summary>
		/// The getter returns the xmuuec instance, so name lookups like bkbnxe and collection
		/// access work on the same data.
		/// </summary>
		public System.Collections.Generic.ICollection<xmuubf> sslelp
		{
			get
			{
				return features;
			}
		}

		public bool rulqqr
		{
			get
			{
				// This is true when the lookup finds a feature with this exact name string.
				return features.bkbnxe("LIC_REQ_PDF") != null;
			}
		}
		public bool rulqqs
		{
			get
			{
				return features.bkbnxe("LIC_REQ_PDF_CLIENT") != null;
			}
		}

		/// <summary>
		/// The parameterless constructor uses an empty key, which is allowed because only null is
		/// rejected.
		/// </summary>
		public xmuubq()
			: this(string.Empty, null, null)
		{
		}
		internal xmuubq(string key)
			: this(key, null, null)
		{
		}
		internal xmuubq(string key, Type type, object instance)
		{
			// All constructors end here. A null key throws before any field or collection is set.
			if (key != null)
			{
				this.Initialize(key, type, instance);
				return;
			}
			throw new ArgumentNullException("licenseKey");
		}

		~xmuubq()
		{
			Release(false);
		}

		/// <summary>
		/// This suppresses finalization after releasing, so Release does not run again from the
		/// finalizer.
		/// </summary>
		public void tuutrw()
		{
			Release(true);
			System.GC.SuppressFinalize(this);
		}

		private void Release(bool disposing)
		{
			// Only the key and context references are cleared here. The features, identifiers and
			// dates remain readable.
			this.licenseKey = null;
			this.contextType = null;
			this.contextInstance = null;
		}

		private void Initialize(string key, Type type, object instance)
		{
			this.licenseKey = key;
			this.contextType = type;
			this.contextInstance = instance;
			this.features = new xmuuec();
			this.primaryIdentifiers = new System.Collections.Generic.List<string>();
			this.secondaryIdentifiers = new System.Collections.Generic.List<string>();
			this.platforms = new System.Collections.Generic.List<xmuudk>();
			this.files = new System.Collections.Generic.List<xmuudl>();
		}

		public static int surqel = 1;
	}
}
