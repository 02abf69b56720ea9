/*
 * Holds eight shared, read-only jbyyib tags under fixed names; the protected constructor lets only
 * subclasses create instances.
 */
namespace IronPdf.Extensions {
	internal abstract class EntryTags {
		public static readonly jbyyib First;
		public static readonly jbyyib Second;
		public static readonly jbyyib Third;
		public static readonly jbyyib Fourth;
		public static readonly jbyyib Fifth;
		public static readonly jbyyib Sixth;
		public static readonly jbyyib Seventh;
		public static readonly jbyyib Eighth;
		protected EntryTags () {
		}
	}
}
