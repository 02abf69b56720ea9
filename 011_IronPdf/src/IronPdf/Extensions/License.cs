/*
 * Abstract base for license data: identity, timestamps, platform, licensee and several
 * collections. Subclasses supply only LicenseKey. The collections are created empty in the
 * constructor and exposed without setters, so callers fill them in place rather than replace them.
 * Dispose and the finalizer both call a virtual Dispose(bool) that does nothing here and is left
 * for subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
namespace IronPdf.Extensions
{
	internal abstract class License : ILicense, IDisposable
	{
		private string id;
		private DateTime? created;
		private DateTime? updated;
		private DateTime? expired;
		private string extra;
		private Platform platform;
		private Licensee licensee;
		private ICollection<string> domains;
		private ICollection<string> owners;
		private ICollection<Competition> competitions;
		private ICollection<Trust> trusts;
		private SupportInformation supportInformation;
		public abstract string LicenseKey
		{
			get;
		}
		public string Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		public string Extra
		{
			get
			{
				return extra;
			}
			set
			{
				extra = value;
			}
		}
		public DateTime? Created
		{
			get
			{
				return created;
			}
			set
			{
				created = value;
			}
		}
		public DateTime? Updated
		{
			get
			{
				return updated;
			}
			set
			{
				updated = value;
			}
		}
		public DateTime? Expired
		{
			get
			{
				return expired;
			}
			set
			{
				expired = value;
			}
		}
		public Platform Platform
		{
			get
			{
				return platform;
			}
			set
			{
				platform = value;
			}
		}
		public Licensee Licensee
		{
			get
			{
				return licensee;
			}
			set
			{
				licensee = value;
			}
		}
		/// <summary>
		/// Has no setter; callers add to the list created in the constructor.
		/// </summary>
		public ICollection<string> Domains
		{
			get
			{
				return domains;
			}
		}
		public ICollection<string> Owners
		{
			get
			{
				return owners;
			}
		}
		public ICollection<Competition> Competitions
		{
			get
			{
				return competitions;
			}
		}
		public ICollection<Trust> Trusts
		{
			get
			{
				return trusts;
			}
		}
		public ICollection<SupportChannel> SupportInformation
		{
			get
			{
				return supportInformation;
			}
		}
		/// <summary>
		/// Creates every collection up front, so none of the collection getters returns null on a
		/// new instance.
		/// </summary>
		protected License()
		{
			domains = new List<string>();
			owners = new List<string>();
			competitions = new List<Competition>();
			trusts = new List<Trust>();
			supportInformation = new SupportInformation();
		}
		/// <summary>
		/// Passes disposing false, so an override must release only unmanaged state on this path.
		/// </summary>
		~License()
		{
			Dispose(disposing: false);
		}
		public void Dispose()
		{
			Dispose(disposing: true);
			// Once explicit cleanup has run, the finalizer is not needed and is skipped.
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
