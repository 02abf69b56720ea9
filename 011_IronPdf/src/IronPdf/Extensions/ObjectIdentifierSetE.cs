/*
 * Declares twenty static readonly ObjectIdentifier fields, Identifier01 to Identifier20, on an
 * abstract class that only derived classes can construct. Its field names overlap those in
 * ObjectIdentifierSetA and ObjectIdentifierSetB, so the class name written before a field decides
 * which value is read.
 */
namespace IronPdf.Extensions
{
	internal abstract class ObjectIdentifierSetE
	{
		public static readonly ObjectIdentifier Identifier01;

		public static readonly ObjectIdentifier Identifier02;

		public static readonly ObjectIdentifier Identifier03;

		public static readonly ObjectIdentifier Identifier04;

		public static readonly ObjectIdentifier Identifier05;

		public static readonly ObjectIdentifier Identifier06;

		public static readonly ObjectIdentifier Identifier07;

		public static readonly ObjectIdentifier Identifier08;

		public static readonly ObjectIdentifier Identifier09;

		public static readonly ObjectIdentifier Identifier10;

		public static readonly ObjectIdentifier Identifier11;

		public static readonly ObjectIdentifier Identifier12;

		public static readonly ObjectIdentifier Identifier13;

		public static readonly ObjectIdentifier Identifier14;

		public static readonly ObjectIdentifier Identifier15;

		public static readonly ObjectIdentifier Identifier16;

		public static readonly ObjectIdentifier Identifier17;

		public static readonly ObjectIdentifier Identifier18;

		public static readonly ObjectIdentifier Identifier19;

		public static readonly ObjectIdentifier Identifier20;

		/// <summary>
		/// Protected and empty. For an abstract class with no declared constructor, the compiler
		/// would add a protected one anyway, so this only makes that access level explicit.
		/// </summary>
		protected ObjectIdentifierSetE()
		{
		}
	}
}
