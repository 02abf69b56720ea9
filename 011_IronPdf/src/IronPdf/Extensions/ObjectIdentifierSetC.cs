/*
 * Groups seven static readonly ObjectIdentifier fields, Identifier1 to Identifier7, in an abstract
 * class whose protected constructor limits construction to derived classes.
 */
namespace IronPdf.Extensions
{
	internal abstract class ObjectIdentifierSetC
	{
		public static readonly ObjectIdentifier Identifier1;

		public static readonly ObjectIdentifier Identifier2;

		public static readonly ObjectIdentifier Identifier3;

		public static readonly ObjectIdentifier Identifier4;

		public static readonly ObjectIdentifier Identifier5;

		public static readonly ObjectIdentifier Identifier6;

		public static readonly ObjectIdentifier Identifier7;

		protected ObjectIdentifierSetC()
		{
		}
	}
}
