/*
 * Holds twenty-four ubencj values and one more derived from the last of them, all created once in
 * the static constructor from strings that ubepdf.movqyv returns for numeric arguments. The fields
 * are static readonly, so they are fixed after type initialization and shared by every reader.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Abstract with only static members, so it is never instantiated and callers read the fields
	/// directly.
	/// </summary>
	internal abstract class IdentifierTable
	{
		static IdentifierTable()
		{
			// Id01 through Id24 do not depend on one another, so these lines can be reordered, as
			// long as Id24 is still assigned before Id24Branch.
			IdentifierTable.Id01 = new ubencj(ubepdf.movqyv("", 60852));
			IdentifierTable.Id02 = new ubencj(ubepdf.movqyv("", 58170));
			IdentifierTable.Id03 = new ubencj(ubepdf.movqyv("", 62267));
			IdentifierTable.Id04 = new ubencj(ubepdf.movqyv("", 63690));
			IdentifierTable.Id05 = new ubencj(ubepdf.movqyv("", 62253));
			IdentifierTable.Id06 = new ubencj(ubepdf.movqyv("", 60851));
			IdentifierTable.Id07 = new ubencj(ubepdf.movqyv("", 60176));
			IdentifierTable.Id08 = new ubencj(ubepdf.movqyv("", 62409));
			IdentifierTable.Id09 = new ubencj(ubepdf.movqyv("", 59519));
			IdentifierTable.Id10 = new ubencj(ubepdf.movqyv("", 60696));
			IdentifierTable.Id11 = new ubencj(ubepdf.movqyv("", 62521));
			IdentifierTable.Id12 = new ubencj(ubepdf.movqyv("", 60388));
			IdentifierTable.Id13 = new ubencj(ubepdf.movqyv("", 57985));
			IdentifierTable.Id14 = new ubencj(ubepdf.movqyv("", 59407));
			IdentifierTable.Id15 = new ubencj(ubepdf.movqyv("", 61983));
			IdentifierTable.Id16 = new ubencj(ubepdf.movqyv("", 60700));
			IdentifierTable.Id17 = new ubencj(ubepdf.movqyv("", 59767));
			IdentifierTable.Id18 = new ubencj(ubepdf.movqyv("", 63265));
			IdentifierTable.Id19 = new ubencj(ubepdf.movqyv("", 57516));
			IdentifierTable.Id20 = new ubencj(ubepdf.movqyv("", 59779));
			IdentifierTable.Id21 = new ubencj(ubepdf.movqyv("", 60524));
			IdentifierTable.Id22 = new ubencj(ubepdf.movqyv("", 63259));
			IdentifierTable.Id23 = new ubencj(ubepdf.movqyv("", 63028));
			IdentifierTable.Id24 = new ubencj(ubepdf.movqyv("", 60842));
			// Id24Branch comes from calling frismp on Id24 with another movqyv string, so it
			// relies on Id24 being assigned on the line above; moving it earlier would call frismp
			// on a null Id24.
			IdentifierTable.Id24Branch = IdentifierTable.Id24.frismp(ubepdf.movqyv("", 62310));
		}

		/// <summary>
		/// The fields have no initializers, and the explicit static constructor runs before any of
		/// them is first read.
		/// </summary>
		public static readonly ubencj Id01;

		public static readonly ubencj Id02;

		public static readonly ubencj Id03;

		public static readonly ubencj Id04;

		public static readonly ubencj Id05;

		public static readonly ubencj Id06;

		public static readonly ubencj Id07;

		public static readonly ubencj Id08;

		public static readonly ubencj Id09;

		public static readonly ubencj Id10;

		public static readonly ubencj Id11;

		public static readonly ubencj Id12;

		public static readonly ubencj Id13;

		public static readonly ubencj Id14;

		public static readonly ubencj Id15;

		public static readonly ubencj Id16;

		public static readonly ubencj Id17;

		public static readonly ubencj Id18;

		public static readonly ubencj Id19;

		public static readonly ubencj Id20;

		public static readonly ubencj Id21;

		public static readonly ubencj Id22;

		public static readonly ubencj Id23;

		public static readonly ubencj Id24;

		public static readonly ubencj Id24Branch;
	}
}
