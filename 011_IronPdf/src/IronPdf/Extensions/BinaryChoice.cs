/*
 * Two-valued choice; First is 0 and therefore the default value.
 */
namespace IronPdf.Extensions
{
	internal enum BinaryChoice
	{
		First,
		Second
	}
}
