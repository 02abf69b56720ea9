/*
 * Holds an owner plus an items array and a groups array; the constructor passes both arrays, their
 * equal-length condition and items.Length to ggahhd.ihmtlx before storing them, and Equals(object)
 * defers to the typed Equals.
 */
namespace IronPdf.Extensions {
	internal sealed partial class GroupedEntries: System.IEquatable<GroupedEntries>
	{
		public GroupedEntries(ggahuh owner, ggajfc[] items, ggahxb[][] groups)
		{
			ggahhd.ihmtlx(items, ggakdc.aibjvo(396083));
			ggahhd.ihmtlx(groups, ggakdc.aibjvo(396037));
			ggahhd.ihmtlx(items.Length == groups.Length, ggakdc.aibjvo(396058), ggakdc.aibjvo(396285));
			ggahhd.ihmtlx(items.Length, ggakdd.aibjvo(1), ggakdd.aibjvo(44), ggakdc.aibjvo(396083));
			this.owner = owner;
			this.items = items;
			// Both arrays are kept by reference, so changes the caller makes afterwards are
			// visible through Items and Groups.
			this.groups = groups;
		}

		public ggahuh Owner => owner;

		public ggajfc[] Items => items;

		public ggahxb[][] Groups => groups;

		public override bool Equals(object obj)
		{
			// The as cast yields null for null or any other type, which makes this return false.
			GroupedEntries other = obj as GroupedEntries;
			if (other != null) {
				return Equals(other);
			}
			return false;
		}

		public override int GetHashCode() {
			// Only the array lengths go into the hash, so instances built from separate arrays with
			// equal contents hash alike.
			return ggahha.fhybhb(Owner, Items.Length, Groups.Length);
		}

		private readonly ggahuh owner;

		private readonly ggajfc[] items;

		private readonly ggahxb[][] groups;
	}
}
