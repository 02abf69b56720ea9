/*
 * Holds integer code constants 0 through 5 plus -1, declared out of numeric order.
 */
namespace IronPdf.Extensions;

internal sealed class xmuxrt
{
	public const int bcuxrq = 0;

	public const int bcuxrr = 1;

	public const int bcuxrs = 2;

	public const int bcuxrt = 5;

	public const int bcuxru = 4;

	public const int bcuxrv = -1;

	public const int bcuxrw = 3;
}
