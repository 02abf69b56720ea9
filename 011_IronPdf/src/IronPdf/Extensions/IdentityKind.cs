/*
 * Two-valued kind; First is 0 and is the default value.
 */
namespace IronPdf.Extensions
{
	internal enum IdentityKind
	{
		First,
		Second
	}
}
