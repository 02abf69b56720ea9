/*
 * Holds an int as a set of bit flags: bogqiz merges another set in with OR, audq returns a new set
 * of shared bits, and IsDefault compares against orwrbo's bits.
 */
namespace IronPdf.Extensions; using System;

internal class lvmqqq
{
	private int bits;

	internal lvmqqq( int value )
	{
		bits = value;
	}
	internal lvmqqq() : this( lvmxrj.dykfqh(0) )
	{
	}

	internal void bogqiz(lvmqqq other)
	{
		bits |= other.bwohsj.vkfohk;
	}
	internal bool IsDefault
	{
		get { return bits == orwrbo.bits; }
	}
	/// <summary>
	/// Leaves this set unchanged.
	/// </summary>
	internal lvmqqq audq(lvmqqq other)
	{
		lvmqqq result = new lvmqqq();
		result.bogqiz( new lvmqqq( bits & other.bwohsj.vkfohk ) );
		return result;
	}
	internal bool audr(lvmqqq other)
	{
		// True when the two sets share at least one bit.
		return (bits & other.bwohsj.vkfohk) != lvmxrj.dykfqh(0);
	}
	public lvmsid bwohsj
	{
		get { return new lvmsid(bits); }
	}
	internal static readonly lvmqqq orwrbo = new lvmqqq(lvmxrj.dykfqh(597));
}
