/*
 * Sparse named integer codes from 0 to 240, with Code0 as the default.
 */
namespace IronPdf.Extensions
{
	internal enum CategoryCode
	{
		Code0 = 0,
		Code16 = 16,
		Code21 = 21,
		Code32 = 32,
		Code48 = 48,
		Code64 = 64,
		Code69 = 69,
		Code80 = 80,
		Code96 = 96,
		Code101 = 101,
		Code112 = 112,
		Code240 = 240
	}
}
