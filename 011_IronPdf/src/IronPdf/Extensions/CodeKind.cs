/*
 * Byte-backed codes naming each value 0 to 16; Code16Alias repeats 16, so ToString of 16 may give
 * either name.
 */
namespace IronPdf.Extensions
{
	internal enum CodeKind : byte
	{
		Code0 = 0,
		Code9 = 9,
		Code11 = 11,
		Code4 = 4,
		Code5 = 5,
		Code1 = 1,
		Code10 = 10,
		Code12 = 12,
		Code6 = 6,
		Code16 = 16,
		Code3 = 3,
		Code14 = 14,
		Code16Alias = 16,
		Code8 = 8,
		Code2 = 2,
		Code13 = 13,
		Code15 = 15,
		Code7 = 7
	}
}
