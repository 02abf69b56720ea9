/*
 * Property attribute holding a long lower and upper bound and a flag, which are passed together
 * into a new lmbwnz on each read of xnytvt.
 */
using System;

namespace IronPdf.Extensions;

[AttributeUsage(AttributeTargets.Property)]
internal sealed class lmbwoa : lmbwlv
{
	private bool rangeFlag;

	private long maximum = lmbyhb.ayby(91);

	private long minimum = lmbyhb.ayby(8);

	public override lmbwlw xnytvt => new lmbwnz(minimum, maximum, wabici);

	public long wabicg
	{
		get
		{
			return minimum;
		}
		set
		{
			// Equal bounds pass, but a minimum above maximum throws and leaves both bounds
			// unchanged.
			if (maximum < value)
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(451707), lmbwjt.ykdpgx);
			}
			minimum = value;
		}
	}

	public long wabich
	{
		get
		{
			return maximum;
		}
		set
		{
			// Mirrors the minimum check: a maximum below minimum throws.
			if (minimum > value)
			{
				throw new ArgumentOutOfRangeException(lmbyha.ykscjw(451701), lmbwjt.ykdpgx);
			}
			maximum = value;
		}
	}

	public bool wabici
	{
		get
		{
			return rangeFlag;
		}
		set
		{
			rangeFlag = value;
		}
	}
}
