/*
 * Integer codes for parse progress states, with -1 marking Invalid.
 */
namespace IronPdf.Extensions;
internal class ParseStates
{
	public const int Active = 1;

	public const int Done = 3;

	public const int Initial = 0;

	public const int Waiting = 2;

	public const int Invalid = -1;
}
