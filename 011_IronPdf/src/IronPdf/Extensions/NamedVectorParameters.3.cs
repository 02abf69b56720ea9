/*
 * Holds a fixed name, one BigInteger value and a BigInteger array, all exposed read-only. The
 * array is copied into private storage when the object is built and copied again on every Vector
 * read, so callers never share the stored array.
 */
using Org.BouncyCastle.Math;
using System;

namespace IronPdf.Extensions
{
	internal class NamedVectorParameters
	{
		private readonly string name;

		public virtual string Name
		{
			get
			{
				return name;
			}
		}

		private readonly BigInteger value;

		public virtual BigInteger Value
		{
			get
			{
				return value;
			}
		}

		private readonly BigInteger[] vector;

		public virtual BigInteger[] Vector
		{
			get
			{
				// Each read allocates a new array of vector.Length elements, so changing the
				// returned array leaves the stored one unchanged.
				BigInteger[] rv = new BigInteger[vector.Length];
				Array.Copy(vector, rv, vector.Length);
				return rv;
			}
		}

		public NamedVectorParameters(string name, BigInteger value, BigInteger[] vector)
		{
			ubemss.xdvxfk(name, ubepdf.movqyv("\0᫒", 61266));
			ubemss.xdvxfk(value, ubepdf.movqyv("\0", 60405));
			ubemss.xdvxfk(vector, ubepdf.movqyv("\0ȫ", 57412));

			this.name = name;
			this.value = value;
			// The stored array is sized from the argument, so an empty input gives an empty stored
			// array.
			this.vector = new BigInteger[vector.Length];
			vector.CopyTo(this.vector, ubepde.sqfaer(0));
		}
	}
}
