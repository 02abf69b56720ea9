/*
 * Abstract holder for a set of string, nullable date and collection properties that implements
 * ywnedf and IDisposable with the standard dispose pattern. Subclasses supply LicenseKey and may
 * override Dispose(bool) to release their own resources.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal abstract class ywndwo : ywnedf, IDisposable
	{
		public string xqflic { get; set; }

		public string xqflid { get; set; }

		public DateTime? xqflie { get; set; }

		public DateTime? xqflif { get; set; }

		public DateTime? xqflig { get; set; }

		public ywnedy xqflih { get; set; }

		public ywnedx xqflii { get; set; }

		public ICollection<string> xqflij { get; }

		public ICollection<string> xqflik { get; }

		public ICollection<ywnedu> xqflil { get; }

		public ICollection<ywnedv> xqflim { get; }

		public ICollection<ywneej> xqflin { get; }

		public abstract string LicenseKey { get; }

		/// <summary>
		/// The get-only collections are created empty here, so they are never null, and xqflin is
		/// backed by ywneeg rather than a List.
		/// </summary>
		protected ywndwo()
		{
			xqflij = new List<string>();
			xqflik = new List<string>();
			xqflil = new List<ywnedu>();
			xqflim = new List<ywnedv>();
			xqflin = new ywneeg();
		}

		/// <summary>
		/// The finalizer passes false, so an override must not touch other managed objects on that
		/// path.
		/// </summary>
		~ywndwo()
		{
			Dispose(disposing: false);
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Suppressing finalization after explicit disposal keeps Dispose(false) from also
			// running later.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
