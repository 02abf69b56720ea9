/*
 * Wraps another ywnedf as a License and forwards every property read and write to the wrapped
 * instance. Changes made through the wrapper therefore land on the inner object, and the
 * collections it returns are the inner object's own. Explicit disposal also disposes the inner
 * object when that object implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal sealed class ywndwp : License, ywnedf
	{
		private readonly ywnedf inner;

		public ICollection<string> xqflij
		{
			get
			{
				return inner.xqflij;
			}
		}

		public ICollection<string> xqflik
		{
			get
			{
				return inner.xqflik;
			}
		}

		public DateTime? xqflif
		{
			get
			{
				return inner.xqflif;
			}
			set
			{
				inner.xqflif = value;
			}
		}

		public DateTime? xqflig
		{
			get
			{
				return inner.xqflig;
			}
			set
			{
				inner.xqflig = value;
			}
		}

		public ICollection<ywnedu> xqflil
		{
			get
			{
				return inner.xqflil;
			}
		}

		public ICollection<ywnedv> xqflim
		{
			get
			{
				return inner.xqflim;
			}
		}

		public string xqflic
		{
			get
			{
				return inner.xqflic;
			}
			set
			{
				inner.xqflic = value;
			}
		}

		public DateTime? xqflie
		{
			get
			{
				return inner.xqflie;
			}
			set
			{
				inner.xqflie = value;
			}
		}

		public ywnedy xqflih
		{
			get
			{
				return inner.xqflih;
			}
			set
			{
				inner.xqflih = value;
			}
		}

		public override string LicenseKey
		{
			get
			{
				return inner.LicenseKey;
			}
		}

		public ywnedx xqflii
		{
			get
			{
				return inner.xqflii;
			}
			set
			{
				inner.xqflii = value;
			}
		}

		public ICollection<ywneej> xqflin
		{
			get
			{
				return inner.xqflin;
			}
		}

		public string xqflid
		{
			get
			{
				return inner.xqflid;
			}
			set
			{
				inner.xqflid = value;
			}
		}

		/// <summary>
		/// A null inner object is rejected up front, so every forwarding member can dereference
		/// inner without its own check.
		/// </summary>
		public ywndwp(ywnedf inner)
		{
			if (inner == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 61455), ywnjqh.llstbb(166)));
			}
			this.inner = inner;
		}

		~ywndwp()
		{
			Dispose(disposing: false);
		}

		public override void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the explicit Dispose call passes true; on the finalizer path nothing is released,
		/// because the inner object may already have been finalized.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing && inner is IDisposable)
			{
				((IDisposable)inner).Dispose();
			}
		}
	}
}
