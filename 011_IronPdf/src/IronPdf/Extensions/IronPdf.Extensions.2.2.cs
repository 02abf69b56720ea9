/*
 * Holds the descriptive data of a license: a key supplied by the subclass, an identifier, a
 * holder, nullable issue, expiration and subscription-end dates, a kind, a scope, and collections
 * of features, products, assemblies, attributes and entries. The scalar values are plain settable
 * properties. The collections are created once in the constructor and exposed only through
 * getters, so callers fill them by adding items rather than replacing them. Disposal uses the
 * usual pattern: a finalizer calls Dispose(false), and subclasses override Dispose(bool).
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal abstract class StandardLicense : xmuudq, IDisposable
	{
		public abstract string LicenseKey { get; }

		private string identifier;

		public string Identifier
		{
			get
			{
				return identifier;
			}
			set
			{
				identifier = value;
			}
		}

		private string holder;

		public string Holder
		{
			get
			{
				return holder;
			}
			set
			{
				holder = value;
			}
		}

		private DateTime? issueDate;

		public DateTime? IssueDate
		{
			get
			{
				return issueDate;
			}
			set
			{
				issueDate = value;
			}
		}

		private DateTime? expirationDate;

		public DateTime? ExpirationDate
		{
			get
			{
				return expirationDate;
			}
			set
			{
				expirationDate = value;
			}
		}

		private DateTime? subscriptionEndDate;

		public DateTime? SubscriptionEndDate
		{
			get
			{
				return subscriptionEndDate;
			}
			set
			{
				subscriptionEndDate = value;
			}
		}

		private xmuuds kind;

		public xmuuds Kind
		{
			get
			{
				return kind;
			}
			set
			{
				kind = value;
			}
		}

		private xmuudw scope;

		public xmuudw Scope
		{
			get
			{
				return scope;
			}
			set
			{
				scope = value;
			}
		}

		private ICollection<string> features;

		public ICollection<string> Features =>
			features;

		private ICollection<string> products;

		public ICollection<string> Products =>
			products;

		private ICollection<xmuudk> assemblies;

		public ICollection<xmuudk> Assemblies =>
			assemblies;

		private ICollection<xmuudl> attributes;

		public ICollection<xmuudl> Attributes =>
			attributes;

		private xmuuec entries;

		public ICollection<xmuubf> Entries =>
			entries;

		/// <summary>
		/// Every collection is allocated here, so none of the getter-only collection properties is
		/// null on a new instance; Entries is backed by an xmuuec and exposed as
		/// ICollection&lt;xmuubf&gt;.
		/// </summary>
		protected StandardLicense()
		{
			features = new List<string>();
			entries = new xmuuec();
			assemblies = new List<xmuudk>();
			products = new List<string>();
			attributes = new List<xmuudl>();
		}

		~StandardLicense()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after an explicit Dispose stops the finalizer from calling
			// Dispose(false) a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Empty base hook: disposing is true when called from Dispose() and false when called from
		/// the finalizer, so an override should release only unmanaged state when it is false.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
