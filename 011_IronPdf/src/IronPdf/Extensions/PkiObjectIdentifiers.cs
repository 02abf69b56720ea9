/*
 * Declares twenty-five object identifiers as static readonly fields, all assigned once in the
 * static constructor. Twenty-four are built directly from table strings, and the last is derived
 * from the twenty-fourth through Branch. Being readonly, none can be reassigned after type
 * initialization.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Abstract with a protected constructor, so the identifiers are used as static members and not
	/// through instances.
	/// </summary>
	internal abstract class PkiObjectIdentifiers

	{

		public static readonly DerObjectIdentifier	Oid01;

		public static readonly DerObjectIdentifier	Oid02;

		public static readonly DerObjectIdentifier	Oid03;

		public static readonly DerObjectIdentifier	Oid04;

		public static readonly DerObjectIdentifier	Oid05;

		public static readonly DerObjectIdentifier	Oid06;

		public static readonly DerObjectIdentifier	Oid07;

		public static readonly DerObjectIdentifier	Oid08;

		public static readonly DerObjectIdentifier	Oid09;

		public static readonly DerObjectIdentifier	Oid10;

		public static readonly DerObjectIdentifier	Oid11;

		public static readonly DerObjectIdentifier	Oid12;

		public static readonly DerObjectIdentifier	Oid13;

		public static readonly DerObjectIdentifier	Oid14;

		public static readonly DerObjectIdentifier	Oid15;

		public static readonly DerObjectIdentifier	Oid16;

		public static readonly DerObjectIdentifier	Oid17;

		public static readonly DerObjectIdentifier	Oid18;

		public static readonly DerObjectIdentifier	Oid19;

		public static readonly DerObjectIdentifier	Oid20;

		public static readonly DerObjectIdentifier	Oid21;

		public static readonly DerObjectIdentifier	Oid22;

		public static readonly DerObjectIdentifier	Oid23;

		public static readonly DerObjectIdentifier	Oid24;

		public static readonly DerObjectIdentifier	Oid25;


		protected
			PkiObjectIdentifiers(
			)
		{
		}

		/// <summary>
		/// The runtime runs this once, before any of these fields is first read, so a reader never
		/// sees an unassigned field; if any construction here throws, the failure surfaces as a
		/// TypeInitializationException and later access to the type keeps failing.
		/// </summary>
		static PkiObjectIdentifiers(

		)
		{
			// Each identifier comes from its own table string, so changing one entry affects only
			// the matching field.
			Oid01 = new DerObjectIdentifier(StringTable.Get("", 58945));

			Oid02 = new DerObjectIdentifier(StringTable.Get("", 62602));

			Oid03 = new DerObjectIdentifier(StringTable.Get("", 57791));

			Oid04 = new DerObjectIdentifier(StringTable.Get("", 59128));

			Oid05 = new DerObjectIdentifier(StringTable.Get("", 60813));

			Oid06 = new DerObjectIdentifier(StringTable.Get("", 61342));

			Oid07 = new DerObjectIdentifier(StringTable.Get("", 59994));

			Oid08 = new DerObjectIdentifier(StringTable.Get("", 60674));

			Oid09 = new DerObjectIdentifier(StringTable.Get("", 57929));

			Oid10 = new DerObjectIdentifier(StringTable.Get("", 58270));

			Oid11 = new DerObjectIdentifier(StringTable.Get("", 58467));

			Oid12 = new DerObjectIdentifier(StringTable.Get("", 58306));

			Oid13 = new DerObjectIdentifier(StringTable.Get("", 61689));

			Oid14 = new DerObjectIdentifier(StringTable.Get("", 63283));

			Oid15 = new DerObjectIdentifier(StringTable.Get("", 59458));

			Oid16 = new DerObjectIdentifier(StringTable.Get("", 63531));

			Oid17 = new DerObjectIdentifier(StringTable.Get("", 62379));

			Oid18 = new DerObjectIdentifier(StringTable.Get("", 58857));

			Oid19 = new DerObjectIdentifier(StringTable.Get("", 61445));

			Oid20 = new DerObjectIdentifier(StringTable.Get("", 57982));

			Oid21 = new DerObjectIdentifier(StringTable.Get("", 63609));

			Oid22 = new DerObjectIdentifier(StringTable.Get("", 62859));

			Oid23 = new DerObjectIdentifier(StringTable.Get("", 60178));

			Oid24 = new DerObjectIdentifier(StringTable.Get("", 60313));

			// Branch is called on Oid24, so this line must stay after Oid24 is assigned; moving it
			// earlier would call Branch on a null field and fail type initialization.
			Oid25 = Oid24.Branch(StringTable.Get("", 59492));

		}
	}
}
