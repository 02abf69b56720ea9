/*
 * Builds a fixed set of hierarchical text values once, when the type is first used, and exposes
 * them as static read-only fields of type cuqxda. Root is made from a single cuqxfn.chvyre result.
 * Every other field is made by taking its parent's ToString text and appending its own
 * cuqxfn.chvyre result, so each child's text begins with its parent's full text. There are three
 * levels: Root, the two groups under Root, and the entries under each group, plus four direct
 * entries of Root. Because each value reads its parent, the static constructor must assign parents
 * before children.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Only static members hold data here; nothing is stored per instance.
	/// </summary>
	internal sealed class NestedTextTable
	{
		/// <summary>
		/// The one value built without a parent prefix; every other field's text starts with it,
		/// directly or through FirstGroup or SecondGroup.
		/// </summary>
		public static readonly cuqxda Root;
		/// <summary>
		/// RootEntry1 to RootEntry4 are direct children of Root: Root's text plus one suffix each.
		/// </summary>
		public static readonly cuqxda RootEntry1;
		public static readonly cuqxda RootEntry2;
		public static readonly cuqxda RootEntry3;
		public static readonly cuqxda RootEntry4;
		/// <summary>
		/// A child of Root and the parent of FirstGroupEntry1 to FirstGroupEntry21, so those
		/// entries carry Root's text, then FirstGroup's suffix, then their own.
		/// </summary>
		public static readonly cuqxda FirstGroup;
		public static readonly cuqxda FirstGroupEntry1;
		public static readonly cuqxda FirstGroupEntry2;
		public static readonly cuqxda FirstGroupEntry3;
		public static readonly cuqxda FirstGroupEntry4;
		public static readonly cuqxda FirstGroupEntry5;
		public static readonly cuqxda FirstGroupEntry6;
		public static readonly cuqxda FirstGroupEntry7;
		public static readonly cuqxda FirstGroupEntry8;
		public static readonly cuqxda FirstGroupEntry9;
		public static readonly cuqxda FirstGroupEntry10;
		public static readonly cuqxda FirstGroupEntry11;
		public static readonly cuqxda FirstGroupEntry12;
		public static readonly cuqxda FirstGroupEntry13;
		public static readonly cuqxda FirstGroupEntry14;
		public static readonly cuqxda FirstGroupEntry15;
		public static readonly cuqxda FirstGroupEntry16;
		public static readonly cuqxda FirstGroupEntry17;
		public static readonly cuqxda FirstGroupEntry18;
		public static readonly cuqxda FirstGroupEntry19;
		public static readonly cuqxda FirstGroupEntry20;
		public static readonly cuqxda FirstGroupEntry21;
		/// <summary>
		/// A second child of Root and the parent of SecondGroupEntry1 to SecondGroupEntry4.
		/// </summary>
		public static readonly cuqxda SecondGroup;
		public static readonly cuqxda SecondGroupEntry1;
		public static readonly cuqxda SecondGroupEntry2;
		public static readonly cuqxda SecondGroupEntry3;
		public static readonly cuqxda SecondGroupEntry4;

		/// <summary>
		/// Private, so the type cannot be instantiated from outside; callers use the static fields
		/// only.
		/// </summary>
		private NestedTextTable()
		{
		}

		/// <summary>
		/// Runs once, before the first access to any field. A static field not yet assigned is
		/// still null here, so moving a child's assignment above its parent's would make the child
		/// read a null parent.
		/// </summary>
		static NestedTextTable()
		{
			// Root must come first because every following assignment reads Root or a group
			// derived from it.
			Root = new cuqxda(cuqxfn.chvyre(curcin.empldf("", 58885), curcik.emplcv(1730)));
			cuqxda obj = Root;
			// The ternary picks curcik.emplcv(0) or curcik.emplcv(1) depending on whether the
			// parent is null, and only a nonzero result calls ToString. Otherwise text is null,
			// and C# string concatenation treats null as empty, so the child would get its suffix
			// alone. The same pattern repeats for every child below.
			string text = (obj == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj.ToString() : null;
			RootEntry1 = new cuqxda(text + cuqxfn.chvyre(curcin.empldf("", 62834), curcik.emplcv(2171)));
			cuqxda obj2 = Root;
			string text2 = (obj2 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj2.ToString() : null;
			RootEntry2 = new cuqxda(text2 + cuqxfn.chvyre(curcin.empldf("", 62752), curcik.emplcv(2172)));
			cuqxda obj3 = Root;
			string text3 = (obj3 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj3.ToString() : null;
			RootEntry3 = new cuqxda(text3 + cuqxfn.chvyre(curcin.empldf("", 58356), curcik.emplcv(2173)));
			cuqxda obj4 = Root;
			string text4 = (obj4 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj4.ToString() : null;
			RootEntry4 = new cuqxda(text4 + cuqxfn.chvyre(curcin.empldf("", 59881), curcik.emplcv(352)));
			cuqxda obj5 = Root;
			string text5 = (obj5 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj5.ToString() : null;
			// FirstGroup is assigned before any FirstGroupEntry, because those entries read it as
			// their parent.
			FirstGroup = new cuqxda(text5 + cuqxfn.chvyre(curcin.empldf("", 60577), curcik.emplcv(2174)));
			cuqxda obj6 = FirstGroup;
			string text6 = (obj6 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj6.ToString() : null;
			// Passes the same arguments as FirstGroup (60577 and 2174), so this entry's suffix
			// comes from the same call as its parent's suffix.
			FirstGroupEntry1 = new cuqxda(text6 + cuqxfn.chvyre(curcin.empldf("", 60577), curcik.emplcv(2174)));
			cuqxda obj7 = FirstGroup;
			string text7 = (obj7 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj7.ToString() : null;
			FirstGroupEntry2 = new cuqxda(text7 + cuqxfn.chvyre(curcin.empldf("", 59359), curcik.emplcv(821)));
			cuqxda obj8 = FirstGroup;
			string text8 = (obj8 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj8.ToString() : null;
			// The argument pair 58247 and 583 also appears for SecondGroup and SecondGroupEntry3.
			FirstGroupEntry3 = new cuqxda(text8 + cuqxfn.chvyre(curcin.empldf("", 58247), curcik.emplcv(583)));
			cuqxda obj9 = FirstGroup;
			string text9 = (obj9 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj9.ToString() : null;
			FirstGroupEntry4 = new cuqxda(text9 + cuqxfn.chvyre(curcin.empldf("", 60660), curcik.emplcv(2175)));
			cuqxda obj10 = FirstGroup;
			string text10 = (obj10 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj10.ToString() : null;
			FirstGroupEntry5 = new cuqxda(text10 + cuqxfn.chvyre(curcin.empldf("", 62798), curcik.emplcv(2176)));
			cuqxda obj11 = FirstGroup;
			string text11 = (obj11 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj11.ToString() : null;
			FirstGroupEntry6 = new cuqxda(text11 + cuqxfn.chvyre(curcin.empldf("", 58302), curcik.emplcv(2177)));
			cuqxda obj12 = FirstGroup;
			string text12 = (obj12 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj12.ToString() : null;
			FirstGroupEntry7 = new cuqxda(text12 + cuqxfn.chvyre(curcin.empldf("", 63513), curcik.emplcv(2178)));
			cuqxda obj13 = FirstGroup;
			string text13 = (obj13 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj13.ToString() : null;
			FirstGroupEntry8 = new cuqxda(text13 + cuqxfn.chvyre(curcin.empldf("", 57996), curcik.emplcv(2179)));
			cuqxda obj14 = FirstGroup;
			string text14 = (obj14 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj14.ToString() : null;
			FirstGroupEntry9 = new cuqxda(text14 + cuqxfn.chvyre(curcin.empldf("", 59730), curcik.emplcv(2180)));
			cuqxda obj15 = FirstGroup;
			string text15 = (obj15 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj15.ToString() : null;
			FirstGroupEntry10 = new cuqxda(text15 + cuqxfn.chvyre(curcin.empldf("", 58801), curcik.emplcv(2093)));
			cuqxda obj16 = FirstGroup;
			string text16 = (obj16 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj16.ToString() : null;
			FirstGroupEntry11 = new cuqxda(text16 + cuqxfn.chvyre(curcin.empldf("", 59014), curcik.emplcv(2181)));
			cuqxda obj17 = FirstGroup;
			string text17 = (obj17 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj17.ToString() : null;
			FirstGroupEntry12 = new cuqxda(text17 + cuqxfn.chvyre(curcin.empldf("", 62148), curcik.emplcv(2182)));
			cuqxda obj18 = FirstGroup;
			string text18 = (obj18 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj18.ToString() : null;
			FirstGroupEntry13 = new cuqxda(text18 + cuqxfn.chvyre(curcin.empldf("", 58288), curcik.emplcv(2183)));
			cuqxda obj19 = FirstGroup;
			string text19 = (obj19 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj19.ToString() : null;
			FirstGroupEntry14 = new cuqxda(text19 + cuqxfn.chvyre(curcin.empldf("", 58703), curcik.emplcv(1862)));
			cuqxda obj20 = FirstGroup;
			string text20 = (obj20 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj20.ToString() : null;
			FirstGroupEntry15 = new cuqxda(text20 + cuqxfn.chvyre(curcin.empldf("", 61606), curcik.emplcv(2184)));
			cuqxda obj21 = FirstGroup;
			string text21 = (obj21 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj21.ToString() : null;
			FirstGroupEntry16 = new cuqxda(text21 + cuqxfn.chvyre(curcin.empldf("", 63242), curcik.emplcv(2185)));
			cuqxda obj22 = FirstGroup;
			string text22 = (obj22 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj22.ToString() : null;
			FirstGroupEntry17 = new cuqxda(text22 + cuqxfn.chvyre(curcin.empldf("", 61369), curcik.emplcv(2186)));
			cuqxda obj23 = FirstGroup;
			string text23 = (obj23 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj23.ToString() : null;
			FirstGroupEntry18 = new cuqxda(text23 + cuqxfn.chvyre(curcin.empldf("", 63410), curcik.emplcv(2187)));
			cuqxda obj24 = FirstGroup;
			string text24 = (obj24 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj24.ToString() : null;
			FirstGroupEntry19 = new cuqxda(text24 + cuqxfn.chvyre(curcin.empldf("", 61486), curcik.emplcv(488)));
			cuqxda obj25 = FirstGroup;
			string text25 = (obj25 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj25.ToString() : null;
			FirstGroupEntry20 = new cuqxda(text25 + cuqxfn.chvyre(curcin.empldf("", 61939), curcik.emplcv(2188)));
			cuqxda obj26 = FirstGroup;
			string text26 = (obj26 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj26.ToString() : null;
			FirstGroupEntry21 = new cuqxda(text26 + cuqxfn.chvyre(curcin.empldf("", 62616), curcik.emplcv(2189)));
			// Reads Root, not FirstGroup, so SecondGroup is a sibling of FirstGroup. Its arguments
			// match FirstGroupEntry3's.
			cuqxda obj27 = Root;
			string text27 = (obj27 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj27.ToString() : null;
			SecondGroup = new cuqxda(text27 + cuqxfn.chvyre(curcin.empldf("", 58247), curcik.emplcv(583)));
			cuqxda obj28 = SecondGroup;
			string text28 = (obj28 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj28.ToString() : null;
			// SecondGroupEntry1 to SecondGroupEntry4 pass the same argument pairs as
			// FirstGroupEntry1 to FirstGroupEntry4, in the same order, but under SecondGroup
			// instead of FirstGroup.
			SecondGroupEntry1 = new cuqxda(text28 + cuqxfn.chvyre(curcin.empldf("", 60577), curcik.emplcv(2174)));
			cuqxda obj29 = SecondGroup;
			string text29 = (obj29 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj29.ToString() : null;
			SecondGroupEntry2 = new cuqxda(text29 + cuqxfn.chvyre(curcin.empldf("", 59359), curcik.emplcv(821)));
			cuqxda obj30 = SecondGroup;
			string text30 = (obj30 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj30.ToString() : null;
			SecondGroupEntry3 = new cuqxda(text30 + cuqxfn.chvyre(curcin.empldf("", 58247), curcik.emplcv(583)));
			cuqxda obj31 = SecondGroup;
			string text31 = (obj31 == null ? curcik.emplcv(0) : curcik.emplcv(1)) != 0 ? obj31.ToString() : null;
			// Last assignment; once the constructor returns, every field has been assigned exactly
			// once.
			SecondGroupEntry4 = new cuqxda(text31 + cuqxfn.chvyre(curcin.empldf("", 60660), curcik.emplcv(2175)));
		}
	}
}
