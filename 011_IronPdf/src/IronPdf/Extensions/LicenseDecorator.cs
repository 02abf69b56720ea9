/*
 * Wraps an ILicense so it can be returned as a System.ComponentModel.License to .NET's licensing
 * API. Each property reads and writes through to the wrapped license, so changes made through the
 * decorator land on the inner object. Disposing the decorator explicitly also disposes the inner
 * license when it implements IDisposable; finalization does not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
namespace IronPdf.Extensions
{
	internal sealed class LicenseDecorator : System.ComponentModel.License, ILicense
	{
		private ILicense license;
		/// <summary>
		/// Rejects null at once, so every forwarding member can rely on the wrapped license being
		/// set.
		/// </summary>
		public LicenseDecorator(ILicense license)
		{
			if (license == null)
			{
				throw new ArgumentNullException(nameof(license));
			}
			this.license = license;
		}
		~LicenseDecorator()
		{
			Dispose(disposing: false);
		}
		public ICollection<string> Domains => license.Domains;
		public ICollection<string> Owners => license.Owners;
		public DateTime? Expired
		{
			get
			{
				return license.Expired;
			}
			set
			{
				license.Expired = value;
			}
		}
		public DateTime? Updated
		{
			get
			{
				return license.Updated;
			}
			set
			{
				license.Updated = value;
			}
		}
		public ICollection<Competition> Competitions => license.Competitions;
		public ICollection<Trust> Trusts => license.Trusts;
		public string Id
		{
			get
			{
				return license.Id;
			}
			set
			{
				license.Id = value;
			}
		}
		public DateTime? Created
		{
			get
			{
				return license.Created;
			}
			set
			{
				license.Created = value;
			}
		}
		public Platform Platform
		{
			get
			{
				return license.Platform;
			}
			set
			{
				license.Platform = value;
			}
		}
		/// <summary>
		/// Overrides the framework's abstract LicenseKey, so the framework sees the wrapped
		/// license's key.
		/// </summary>
		public override string LicenseKey
		{
			get
			{
				return license.LicenseKey;
			}
		}
		public ICollection<SupportChannel> SupportInformation
		{
			get
			{
				return license.SupportInformation;
			}
		}
		public Licensee Licensee
		{
			get
			{
				return license.Licensee;
			}
			set
			{
				license.Licensee = value;
			}
		}
		public string Extra
		{
			get
			{
				return license.Extra;
			}
			set
			{
				license.Extra = value;
			}
		}
		/// <summary>
		/// Implements the framework's abstract Dispose; it disposes the inner license and then
		/// suppresses this object's finalizer.
		/// </summary>
		public override void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The finalizer passes false, so the inner license is not touched during finalization and
		/// is left to its own cleanup.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing && license is IDisposable)
			{
				((IDisposable)license).Dispose();
			}
		}
	}
}
