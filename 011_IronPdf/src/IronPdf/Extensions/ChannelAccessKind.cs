/*
 * None 0, Read 1 and Write 2, not marked [Flags], so Read | Write prints as 3.
 */
namespace IronPdf.Extensions
{
	internal enum ChannelAccessKind
	{
		Read = 1,
		Write = 2,
		None = 0
	}
}
