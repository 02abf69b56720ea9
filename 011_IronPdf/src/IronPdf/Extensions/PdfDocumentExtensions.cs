/*
 * Two event-argument classes each hold a name that cannot be null, fixed at construction, plus a
 * Result that any holder of the object can set and read later.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class NamedItemEventArgs : EventArgs
	{
		private string name;
		private ywneej result;
		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public ywneej Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;
			}
		}

		/// <summary>
		/// A null name throws ArgumentNullException, so Name is never null; Result keeps its type's
		/// default until set.
		/// </summary>
		public NamedItemEventArgs(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58034), ywnjqh.llstbb(358)));
			}
			this.name = name;
		}
	}

	internal sealed class NamedValueEventArgs : EventArgs
	{
		private string name;
		private ywneau result;
		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public ywneau Result
		{
			get
			{
				return this.result;
			}
			set
			{
				this.result = value;
			}
		}

		/// <summary>
		/// Same null check as NamedItemEventArgs; only the Result type differs.
		/// </summary>
		public NamedValueEventArgs(string name)
		{
			if (name == null)
			{
				throw new ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 58399), ywnjqh.llstbb(359)));
			}
			this.name = name;
		}
	}
}
