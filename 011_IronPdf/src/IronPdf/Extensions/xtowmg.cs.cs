/*
 * Declares two trees of oqlezv values that are used through static fields only, as both classes
 * are abstract and hold no instance members. Each tree starts from a Root built from a string
 * constant. Every other field is derived from an already declared field by rumjig, so each value
 * is defined by its parent plus one argument.
 */
namespace IronPdf.Extensions {
	internal abstract class ObjectIdentifierSetA
	{
		/// <summary>
		/// Static initializers run in text order, so a parent field must stay above its children;
		/// if it were moved below them, it would still be null when they call rumjig on it.
		/// </summary>
		public static readonly oqlezv Root = new oqlezv(oqlkwk.mkhgyn(229498));
		public static readonly oqlezv Base = Root.rumjig(oqlkwk.mkhgyn(229464));
		public static readonly oqlezv GroupA = Base.rumjig(oqlkwk.mkhgyn(229460));
		public static readonly oqlezv GroupAItem1 = GroupA.rumjig(oqlkwk.mkhgyn(229480));
		public static readonly oqlezv GroupAItem2 = GroupA.rumjig(oqlkwk.mkhgyn(229468));
		public static readonly oqlezv GroupAItem3 = GroupA.rumjig(oqlkwk.mkhgyn(229472));
		public static readonly oqlezv GroupAItem4 = GroupA.rumjig(oqlkwk.mkhgyn(229470));
		public static readonly oqlezv GroupAItem5 = GroupA.rumjig(oqlkwk.mkhgyn(229478));
		public static readonly oqlezv GroupAItem6 = GroupA.rumjig(oqlkwk.mkhgyn(229474));
		/// <summary>
		/// Uses the same argument as GroupAItem1 but a different parent, so the two values are
		/// distinct.
		/// </summary>
		public static readonly oqlezv RootChild = Root.rumjig(oqlkwk.mkhgyn(229480));
		public static readonly oqlezv GroupB = Base.rumjig(oqlkwk.mkhgyn(229482));
		public static readonly oqlezv GroupBSubgroup1 = GroupB.rumjig(oqlkwk.mkhgyn(229480));
		/// <summary>
		/// The six Subgroup1 items repeat the GroupA item arguments in the same order, and the four
		/// Subgroup2 items repeat the first four, so matching items differ only in their parent.
		/// </summary>
		public static readonly oqlezv Subgroup1Item1 = GroupBSubgroup1.rumjig(oqlkwk.mkhgyn(229480));
		public static readonly oqlezv Subgroup1Item2 = GroupBSubgroup1.rumjig(oqlkwk.mkhgyn(229468));
		public static readonly oqlezv Subgroup1Item3 = GroupBSubgroup1.rumjig(oqlkwk.mkhgyn(229472));
		public static readonly oqlezv Subgroup1Item4 = GroupBSubgroup1.rumjig(oqlkwk.mkhgyn(229470));
		public static readonly oqlezv Subgroup1Item5 = GroupBSubgroup1.rumjig(oqlkwk.mkhgyn(229478));
		public static readonly oqlezv Subgroup1Item6 = GroupBSubgroup1.rumjig(oqlkwk.mkhgyn(229474));
		public static readonly oqlezv GroupBSubgroup2 = GroupB.rumjig(oqlkwk.mkhgyn(229468));
		public static readonly oqlezv Subgroup2Item1 = GroupBSubgroup2.rumjig(oqlkwk.mkhgyn(229480));
		public static readonly oqlezv Subgroup2Item2 = GroupBSubgroup2.rumjig(oqlkwk.mkhgyn(229468));
		public static readonly oqlezv Subgroup2Item3 = GroupBSubgroup2.rumjig(oqlkwk.mkhgyn(229472));
		public static readonly oqlezv Subgroup2Item4 = GroupBSubgroup2.rumjig(oqlkwk.mkhgyn(229470));
	}

	internal abstract class ObjectIdentifierSetB
	{
		/// <summary>
		/// This root is separate from the one in ObjectIdentifierSetA; the two classes share no
		/// fields, and the same ordering rule applies to every field below.
		/// </summary>
		public static readonly oqlezv Root = new oqlezv(oqlkwk.mkhgyn(229456));
		public static readonly oqlezv Node = Root.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv NodeBranch1 = Node.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv NodeBranch2 = Node.rumjig(oqlkwk.mkhgyn(229536));
		public static readonly oqlezv NodeBranch3 = Node.rumjig(oqlkwk.mkhgyn(229532));
		public static readonly oqlezv NodeBranch4 = Node.rumjig(oqlkwk.mkhgyn(229560));
		public static readonly oqlezv NodeBranch5 = Node.rumjig(oqlkwk.mkhgyn(229556));
		public static readonly oqlezv Branch1First = NodeBranch1.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv Branch1Second = NodeBranch1.rumjig(oqlkwk.mkhgyn(229547));
		public static readonly oqlezv Branch2First = NodeBranch2.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv Branch2Second = NodeBranch2.rumjig(oqlkwk.mkhgyn(229547));
		/// <summary>
		/// Branch1Second and Branch2Second get the same three item arguments in the same order.
		/// </summary>
		public static readonly oqlezv Branch1SecondItemA = Branch1Second.rumjig(oqlkwk.mkhgyn(229551));
		public static readonly oqlezv Branch1SecondItemB = Branch1Second.rumjig(oqlkwk.mkhgyn(229541));
		public static readonly oqlezv Branch1SecondItemC = Branch1Second.rumjig(oqlkwk.mkhgyn(229552));
		public static readonly oqlezv Branch2SecondItemA = Branch2Second.rumjig(oqlkwk.mkhgyn(229551));
		public static readonly oqlezv Branch2SecondItemB = Branch2Second.rumjig(oqlkwk.mkhgyn(229541));
		public static readonly oqlezv Branch2SecondItemC = Branch2Second.rumjig(oqlkwk.mkhgyn(229552));
		/// <summary>
		/// Group takes the argument used for Branch1Second, but under Root rather than NodeBranch1.
		/// </summary>
		public static readonly oqlezv Group = Root.rumjig(oqlkwk.mkhgyn(229547));
		public static readonly oqlezv GroupFirst = Group.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv GroupFirstItem1 = GroupFirst.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv GroupFirstItem2 = GroupFirst.rumjig(oqlkwk.mkhgyn(229547));
		public static readonly oqlezv GroupFirstItem3 = GroupFirst.rumjig(oqlkwk.mkhgyn(229442));
		/// <summary>
		/// GroupSecond reuses its parent Group's own argument. GroupFirst's three item arguments
		/// recur under GroupSecond and GroupThird, which each add a fourth.
		/// </summary>
		public static readonly oqlezv GroupSecond = Group.rumjig(oqlkwk.mkhgyn(229547));
		public static readonly oqlezv GroupSecondItem1 = GroupSecond.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv GroupSecondItem2 = GroupSecond.rumjig(oqlkwk.mkhgyn(229547));
		public static readonly oqlezv GroupSecondItem3 = GroupSecond.rumjig(oqlkwk.mkhgyn(229442));
		public static readonly oqlezv GroupSecondItem4 = GroupSecond.rumjig(oqlkwk.mkhgyn(229566));
		public static readonly oqlezv GroupThird = Group.rumjig(oqlkwk.mkhgyn(229442));
		public static readonly oqlezv GroupThirdItem1 = GroupThird.rumjig(oqlkwk.mkhgyn(229564));
		public static readonly oqlezv GroupThirdItem2 = GroupThird.rumjig(oqlkwk.mkhgyn(229547));
		public static readonly oqlezv GroupThirdItem3 = GroupThird.rumjig(oqlkwk.mkhgyn(229442));
		public static readonly oqlezv GroupThirdItem4 = GroupThird.rumjig(oqlkwk.mkhgyn(229566));
		/// <summary>
		/// RootThird shares its argument with GroupThird but hangs directly off Root and has a
		/// single child.
		/// </summary>
		public static readonly oqlezv RootThird = Root.rumjig(oqlkwk.mkhgyn(229442));
		public static readonly oqlezv RootThirdItem1 = RootThird.rumjig(oqlkwk.mkhgyn(229564));
	}
}
