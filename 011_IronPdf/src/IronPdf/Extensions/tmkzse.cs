/*
 * Holds four fixed ints given at construction, two flags that tmkzsd sets while writing, an
 * enabled flag that tmkzsd reads, and three settable option ints.
 */
namespace IronPdf.Extensions;

internal sealed class tmkzse : tmkzpu
{
	/// <summary>
	/// Two groups of constants, each using the values 0, 1 and 2.
	/// </summary>
	public const int gokyfu = 2;

	public const int gokyfv = 1;

	public const int gokyfw = 0;

	public const int gokyfx = 1;

	public const int gokyfy = 0;

	public const int gokyfz = 2;

	private readonly int fourthValue;

	private bool primaryFlag;

	private bool secondaryFlag;

	private readonly int secondValue;

	private readonly int thirdValue;

	private bool enabled;

	private readonly int firstValue;

	private int optionC;

	private int optionA;

	private int optionB;

	public tmkzse(int first, int second, int third, int fourth)
	{
		firstValue = first;
		thirdValue = third;
		fourthValue = fourth;
		secondValue = second;
	}

	/// <summary>
	/// Can be called only from the assembly or subclasses; tmkzsd calls it when its entries hold a
	/// certain key.
	/// </summary>
	protected internal void jgyaqr(bool value)
	{
		primaryFlag = value;
	}

	protected internal void jgyaqs(bool value)
	{
		secondaryFlag = value;
	}

	/// <summary>
	/// Read by tmkzsd.yvsver to decide whether to add an extra entry.
	/// </summary>
	public bool jgyaqt()
	{
		return enabled;
	}

	public void jgyaqu(bool value)
	{
		enabled = value;
	}

	public void jgyaqv(int value)
	{
		optionA = value;
	}

	public void jgyaqw(int value)
	{
		optionB = value;
	}

	public void jgyaqx(int value)
	{
		optionC = value;
	}
}
