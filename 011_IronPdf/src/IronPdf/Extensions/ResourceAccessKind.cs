/*
 * None 0, Read 1 and Write 2, a plain enum without [Flags].
 */
namespace IronPdf.Extensions
{
	internal enum ResourceAccessKind
	{
		Write = 2,
		None = 0,
		Read = 1
	}
}
