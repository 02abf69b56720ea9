/*
 * Holds a root object identifier and four identifiers built from it, each created once in the
 * static constructor.
 */
namespace IronPdf.Extensions
{
	internal abstract class PkiBaseIdentifiers

	{

		public static readonly DerObjectIdentifier	Root;

		public static readonly DerObjectIdentifier	First;

		public static readonly DerObjectIdentifier	Second;

		public static readonly DerObjectIdentifier	Third;

		public static readonly DerObjectIdentifier	Fourth;


		/// <summary>
		/// With the class abstract and the constructor protected, the identifiers are only reached
		/// through the static fields.
		/// </summary>
		protected
			PkiBaseIdentifiers(
			)
		{
		}
		

		static PkiBaseIdentifiers(

		)

		{

			Root = new DerObjectIdentifier(StringTable.Get("", 58090));

			// The string concatenation calls Root.ToString(), so Root must be assigned before
			// these four lines.
			First = new DerObjectIdentifier(Root + StringTable.Get("", 58028));

			Second = new DerObjectIdentifier(Root + StringTable.Get("", 63022));

			Third = new DerObjectIdentifier(Root + StringTable.Get("", 62700));

			Fourth = new DerObjectIdentifier(Root + StringTable.Get("", 58192));

		}

	}
}
