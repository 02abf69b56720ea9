/*
 * Thirteen named values covering every integer from 0 through 12, declared out of order.
 */
namespace IronPdf.Extensions
{
	internal enum CertificateFieldKind
	{
		Field8 = 8,
		Field9 = 9,
		Field1 = 1,
		Field6 = 6,
		Field5 = 5,
		Field3 = 3,
		Field10 = 10,
		Field4 = 4,
		Field12 = 12,
		Field2 = 2,
		Field0 = 0,
		Field7 = 7,
		Field11 = 11
	}
}
