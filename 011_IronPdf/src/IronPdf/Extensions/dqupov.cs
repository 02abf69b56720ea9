/*
 * Wraps a non-null dqupqz and passes every property read and write through to it, including
 * LicenseKey, so the wrapper holds no data of its own. Disposing the wrapper also disposes the
 * wrapped object when that object implements IDisposable, for example a dqupou.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
	internal sealed class dqupov : License, dqupqz
	{
		/// <summary>
		/// Set once in the constructor; every member reads through it.
		/// </summary>
		private dqupqz inner;

		public ICollection<string> tnbpvj => inner.tnbpvj;

		public ICollection<string> tnbpvk => inner.tnbpvk;

		public DateTime? tnbpvf
		{
			get
			{
				return inner.tnbpvf;
			}
			set
			{
				inner.tnbpvf = value;
			}
		}

		public DateTime? tnbpvg
		{
			get
			{
				return inner.tnbpvg;
			}
			set
			{
				inner.tnbpvg = value;
			}
		}

		public ICollection<dqupqq> tnbpvl => inner.tnbpvl;

		public ICollection<dqupqr> tnbpvm => inner.tnbpvm;

		public string tnbpvc
		{
			get
			{
				return inner.tnbpvc;
			}
			set
			{
				inner.tnbpvc = value;
			}
		}

		public DateTime? tnbpve
		{
			get
			{
				return inner.tnbpve;
			}
			set
			{
				inner.tnbpve = value;
			}
		}

		public dquprv tnbpvh
		{
			get
			{
				return inner.tnbpvh;
			}
			set
			{
				inner.tnbpvh = value;
			}
		}

		public override string LicenseKey => inner.LicenseKey;

		public dqupsg tnbpvi
		{
			get
			{
				return inner.tnbpvi;
			}
			set
			{
				inner.tnbpvi = value;
			}
		}

		public ICollection<dquptv> tnbpvn => inner.tnbpvn;

		public string tnbpvd
		{
			get
			{
				return inner.tnbpvd;
			}
			set
			{
				inner.tnbpvd = value;
			}
		}

		public dqupov(dqupqz source)
		{
			// Rejecting null here means none of the forwarding members can hit a null inner.
			if (source == null)
			{
				throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(96303), dquyjj.rdaihh(1182)));
			}
			inner = source;
		}

		/// <summary>
		/// The finalizer passes false, so the wrapped object is left to its own finalizer.
		/// </summary>
		~dqupov()
		{
			ReleaseInner(disposing: false);
		}

		/// <summary>
		/// Overrides Dispose from License, then suppresses finalization because the wrapped object
		/// has already been released.
		/// </summary>
		public override void Dispose()
		{
			ReleaseInner(disposing: true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only when disposing is true, and only if inner implements IDisposable; otherwise
		/// nothing happens.
		/// </summary>
		private void ReleaseInner(bool disposing)
		{
			if (!disposing)
			{
				return;
			}
			IDisposable disposable = inner as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
	}
}
