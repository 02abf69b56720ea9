/*
 * Abstract base that stores one implementation of dqupqz: two text values, three optional dates, a
 * dquprv and a dqupsg value, four collections and a dqupvl. It leaves LicenseKey to derived
 * classes. The constructor creates every collection, so the collection properties are never null
 * for a new instance. Disposal follows the standard pattern, with an empty hook for subclasses.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal abstract class dqupou : dqupqz, IDisposable
	{
		private string primaryText;

		private DateTime? firstDate;

		private DateTime? secondDate;

		private DateTime? thirdDate;

		private string secondaryText;

		private dquprv kindValue;

		private dqupsg stateValue;

		private ICollection<string> firstNames;

		private ICollection<string> secondNames;

		private ICollection<dqupqq> entries;

		private ICollection<dqupqr> records;

		private dqupvl items;

		public string tnbpvc
		{
			get
			{
				return primaryText;
			}
			set
			{
				primaryText = value;
			}
		}

		public DateTime? tnbpve
		{
			get
			{
				return firstDate;
			}
			set
			{
				firstDate = value;
			}
		}

		public DateTime? tnbpvf
		{
			get
			{
				return secondDate;
			}
			set
			{
				secondDate = value;
			}
		}

		public DateTime? tnbpvg
		{
			get
			{
				return thirdDate;
			}
			set
			{
				thirdDate = value;
			}
		}

		public string tnbpvd
		{
			get
			{
				return secondaryText;
			}
			set
			{
				secondaryText = value;
			}
		}

		public dquprv tnbpvh
		{
			get
			{
				return kindValue;
			}
			set
			{
				kindValue = value;
			}
		}

		public dqupsg tnbpvi
		{
			get
			{
				return stateValue;
			}
			set
			{
				stateValue = value;
			}
		}

		/// <summary>
		/// These collection properties have no setters, so callers change the lists the constructor
		/// made instead of replacing them.
		/// </summary>
		public ICollection<string> tnbpvj => firstNames;

		public ICollection<string> tnbpvk => secondNames;

		public ICollection<dqupqq> tnbpvl => entries;

		public ICollection<dqupqr> tnbpvm => records;

		/// <summary>
		/// The dqupvl is returned as ICollection&lt;dquptv&gt;, so the dqupvl type has to implement
		/// that interface.
		/// </summary>
		public ICollection<dquptv> tnbpvn => items;

		public abstract string LicenseKey
		{
			get;
		}

		protected dqupou()
		{
			firstNames = new List<string>();
			secondNames = new List<string>();
			entries = new List<dqupqq>();
			records = new List<dqupqr>();
			items = new dqupvl();
		}

		/// <summary>
		/// The finalizer passes false, so an override must not touch other managed objects on that
		/// path.
		/// </summary>
		~dqupou()
		{
			Dispose(disposing: false);
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Suppressing finalization after the explicit call keeps the hook from running a
			// second time from the finalizer.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This is empty here; overrides release their own resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
