/*
 * Holds a fixed name, two BigInteger values and two BigInteger arrays, all set once in the
 * constructor and exposed through read-only virtual properties. Each array is copied twice: once
 * into private storage when the object is built, and again into a new array on every getter call.
 * Because of this, no caller ever holds a reference to the stored arrays.
 */
using System;
using Org.BouncyCastle.Math;

namespace IronPdf.Extensions
{
	internal class NamedDualVectorParameters
	{
		private readonly string name;

public virtual string Name
		{
			get
			{
				return name;
			}
		}

private readonly BigInteger firstValue;

public virtual BigInteger FirstValue
		{
			get
			{
				return firstValue;
			}
		}

private readonly BigInteger secondValue;

public virtual BigInteger SecondValue
		{
			get
			{
				return secondValue;
			}
		}

private readonly BigInteger[] firstVector;

public virtual BigInteger[] FirstVector
		{
			get
			{
				// Each read allocates a new array of firstVector.Length elements, so writing rv[0]
				// in the result leaves the stored firstVector unchanged.
				BigInteger[] rv = new BigInteger[firstVector.Length];
				Array.Copy(firstVector, rv, firstVector.Length);
				return rv;
			}
		}

private readonly BigInteger[] secondVector;

public virtual BigInteger[] SecondVector
		{
			get
			{
				// Works the same way as FirstVector: each read returns a new copy of the stored
				// array.
				BigInteger[] rv = new BigInteger[secondVector.Length];
				Array.Copy(secondVector, rv, secondVector.Length);
				return rv;
			}
		}

public NamedDualVectorParameters(string name, BigInteger firstValue, BigInteger secondValue, BigInteger[] firstVector, BigInteger[] secondVector)
		{
			ubemss.xdvxfk(name, ubepdf.movqyv("\u0000", 57572));
			ubemss.xdvxfk(firstValue, ubepdf.movqyv("\0", 60764));
			ubemss.xdvxfk(secondValue, ubepdf.movqyv("\0Ζ", 63590));
			ubemss.xdvxfk(firstVector, ubepdf.movqyv("\0̶", 63572));
			ubemss.xdvxfk(secondVector, ubepdf.movqyv("\0", 58022));

			this.name = name;
			this.firstValue = firstValue;
			this.secondValue = secondValue;
			// Copying here means later writes to the caller's firstVector array do not reach this
			// object. An empty input array gives an empty stored array.
			this.firstVector = new BigInteger[firstVector.Length];
			Array.Copy(firstVector, this.firstVector, firstVector.Length);
			this.secondVector = new BigInteger[secondVector.Length];
			Array.Copy(secondVector, this.secondVector, secondVector.Length);
		}
	}
}
