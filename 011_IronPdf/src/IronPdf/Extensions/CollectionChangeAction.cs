/*
 * Five change kinds numbered 0 to 4 in declaration order, with Add first and default.
 */
namespace IronPdf.Extensions
{
	internal enum CollectionChangeAction
	{
		Add,
		Remove,
		Replace,
		Move,
		Reset
	}
}
