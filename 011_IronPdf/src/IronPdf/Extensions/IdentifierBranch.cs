/*
 * Builds five shared ubencj values once, on first use of the class: Root from a ubepdf.movqyv
 * string, and First through Fourth each from Root combined with a further movqyv string.
 */
namespace IronPdf.Extensions
{
	internal abstract class IdentifierBranch
	{
		static IdentifierBranch()
		{
			IdentifierBranch.Root = new ubencj(ubepdf.movqyv("", 61829));
			// Each of these reads Root, so the Root assignment has to stay first in the
			// constructor.
			IdentifierBranch.First = new ubencj(IdentifierBranch.Root + ubepdf.movqyv("", 58820));
			IdentifierBranch.Second = new ubencj(IdentifierBranch.Root + ubepdf.movqyv("", 58240));
			IdentifierBranch.Third = new ubencj(IdentifierBranch.Root + ubepdf.movqyv("", 59898));
			IdentifierBranch.Fourth = new ubencj(IdentifierBranch.Root + ubepdf.movqyv("", 59283));
		}

		public static readonly ubencj Root;

		public static readonly ubencj First;

		public static readonly ubencj Second;

		public static readonly ubencj Third;

		public static readonly ubencj Fourth;
	}
}
