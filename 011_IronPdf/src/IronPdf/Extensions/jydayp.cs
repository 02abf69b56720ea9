/*
 * Defines six fixed format tags, each identified by a Guid parsed from a lookup string, with
 * equality and hashing based only on that Guid. Because the constructor is private, these six
 * static instances are the only ones, and jydayo.UpdateFormat assigns two of them.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class jydayp
	{
		public static jydayp FormatA
		{
			get
			{
				return jydayp.formatA;
			}
		}

		public static jydayp FormatB
		{
			get
			{
				return jydayp.formatB;
			}
		}

		public static jydayp FormatC
		{
			get
			{
				return jydayp.formatC;
			}
		}

		public static jydayp FormatD
		{
			get
			{
				return jydayp.formatD;
			}
		}

		public static jydayp FormatE
		{
			get
			{
				return jydayp.formatE;
			}
		}

		public static jydayp FormatF
		{
			get
			{
				return jydayp.formatF;
			}
		}

		private jydayp(Guid guid)
		{
			this.id = guid;
		}

		internal Guid Id
		{
			get
			{
				return this.id;
			}
		}

		/// <summary>
		/// Any argument that is not a jydayp, including null, returns early and never reaches the
		/// Guid comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			jydayp other = obj as jydayp;
			bool flag = other != null;
			if (!flag)
			{
				return jydelg.pobmof(0) != 0;
			}
			return this.id == other.id;
		}

		public override int GetHashCode()
		{
			return this.id.GetHashCode();
		}

		private readonly Guid id;

		/// <summary>
		/// These fields are initialized in textual order when the class is first used. If a lookup
		/// string is not valid Guid text, new Guid throws FormatException and type initialization
		/// fails.
		/// </summary>
		private static readonly jydayp formatA = new jydayp(new Guid(jydelf.pobmof(409465)));

		private static readonly jydayp formatB = new jydayp(new Guid(jydelf.pobmof(409316)));

		private static readonly jydayp formatC = new jydayp(new Guid(jydelf.pobmof(409426)));

		private static readonly jydayp formatD = new jydayp(new Guid(jydelf.pobmof(409227)));

		private static readonly jydayp formatE = new jydayp(new Guid(jydelf.pobmof(409142)));

		private static readonly jydayp formatF = new jydayp(new Guid(jydelf.pobmof(409309)));
	}
}
