/*
 * Builds a fixed table of AssetPath values once, when the class's static fields are initialized.
 * Each value comes from passing a StringVault.Read result and a ProtectedValues.Number result to
 * PathText.Compose. Standalone entries wrap that composed text alone. Folder entries are then used
 * as prefixes: the ToString text of a folder field is joined in front of a further composed suffix
 * to form child entries. FolderBChild is itself a child that serves as a prefix for deeper
 * entries. Static initializers run in declaration order, so every prefix field is placed above the
 * fields that read it.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Declared abstract and holding only static readonly fields, so it is never instantiated and
	/// its paths cannot be reassigned after type initialization.
	/// </summary>
	internal abstract class CefAssetPaths
	{
		/// <summary>
		/// A top-level entry: the composed text is wrapped with no prefix, and Entry2 through
		/// Entry7 follow the same pattern.
		/// </summary>
		public static readonly AssetPath Entry1 = new AssetPath(PathText.Compose(StringVault.Read("", 59950), ProtectedValues.Number(1850)));

		public static readonly AssetPath Entry2 = new AssetPath(PathText.Compose(StringVault.Read("", 61994), ProtectedValues.Number(1854)));

		public static readonly AssetPath Entry3 = new AssetPath(PathText.Compose(StringVault.Read("", 61474), ProtectedValues.Number(1855)));

		public static readonly AssetPath Entry4 = new AssetPath(PathText.Compose(StringVault.Read("", 59989), ProtectedValues.Number(1853)));

		public static readonly AssetPath Entry5 = new AssetPath(PathText.Compose(StringVault.Read("", 60885), ProtectedValues.Number(316)));

		public static readonly AssetPath Entry6 = new AssetPath(PathText.Compose(StringVault.Read("", 59869), ProtectedValues.Number(1491)));

		public static readonly AssetPath Entry7 = new AssetPath(PathText.Compose(StringVault.Read("", 59746), ProtectedValues.Number(1852)));

		/// <summary>
		/// The four FolderAItem fields below read FolderA. If FolderA were moved beneath them, it
		/// would still be null when they run. FolderA?.ToString() would then give null, which
		/// string concatenation treats as empty, so those paths would silently lose their prefix
		/// instead of throwing.
		/// </summary>
		public static readonly AssetPath FolderA = new AssetPath(PathText.Compose(StringVault.Read("", 60597), ProtectedValues.Number(1851)));

		/// <summary>
		/// The + operator joins the prefix and the suffix directly and adds no separator of its
		/// own, so any separator has to come from the composed suffix. The same argument pair is
		/// used for the first item under FolderBSub, FolderBChild and FolderD, so those entries
		/// share this suffix under different prefixes.
		/// </summary>
		public static readonly AssetPath FolderAItem1 = new AssetPath(FolderA?.ToString() + PathText.Compose(StringVault.Read("", 63042), ProtectedValues.Number(1856)));

		public static readonly AssetPath FolderAItem2 = new AssetPath(FolderA?.ToString() + PathText.Compose(StringVault.Read("", 61588), ProtectedValues.Number(1857)));

		public static readonly AssetPath FolderAItem3 = new AssetPath(FolderA?.ToString() + PathText.Compose(StringVault.Read("", 58673), ProtectedValues.Number(1858)));

		public static readonly AssetPath FolderAItem4 = new AssetPath(FolderA?.ToString() + PathText.Compose(StringVault.Read("", 61917), ProtectedValues.Number(1859)));

		/// <summary>
		/// FolderB feeds two levels. FolderBSub and FolderBChild each append their own suffix to
		/// FolderB's ToString text, and their items then append item suffixes to the ToString text
		/// of FolderBSub or FolderBChild.
		/// </summary>
		public static readonly AssetPath FolderB = new AssetPath(PathText.Compose(StringVault.Read("", 58914), ProtectedValues.Number(1860)));

		/// <summary>
		/// This field has to stay after FolderB and before its twenty items, for the same
		/// declaration-order reason as FolderA.
		/// </summary>
		public static readonly AssetPath FolderBSub = new AssetPath(FolderB?.ToString() + PathText.Compose(StringVault.Read("", 61566), ProtectedValues.Number(1861)));

		public static readonly AssetPath FolderBSubItem1 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 63042), ProtectedValues.Number(1856)));

		public static readonly AssetPath FolderBSubItem2 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 61588), ProtectedValues.Number(1857)));

		public static readonly AssetPath FolderBSubItem3 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 58673), ProtectedValues.Number(1858)));

		public static readonly AssetPath FolderBSubItem4 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 61917), ProtectedValues.Number(1859)));

		/// <summary>
		/// From item 5 on, the suffix pairs appear under FolderBSub, FolderBChild and FolderD but
		/// not under FolderA, which stops at four items.
		/// </summary>
		public static readonly AssetPath FolderBSubItem5 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 58962), ProtectedValues.Number(1862)));

		public static readonly AssetPath FolderBSubItem6 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 62979), ProtectedValues.Number(1863)));

		public static readonly AssetPath FolderBSubItem7 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 63247), ProtectedValues.Number(1864)));

		public static readonly AssetPath FolderBSubItem8 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 59227), ProtectedValues.Number(1865)));

		public static readonly AssetPath FolderBSubItem9 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 57968), ProtectedValues.Number(1866)));

		public static readonly AssetPath FolderBSubItem10 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 61662), ProtectedValues.Number(1867)));

		public static readonly AssetPath FolderBSubItem11 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 58103), ProtectedValues.Number(975)));

		public static readonly AssetPath FolderBSubItem12 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 59119), ProtectedValues.Number(1868)));

		public static readonly AssetPath FolderBSubItem13 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 61417), ProtectedValues.Number(1869)));

		public static readonly AssetPath FolderBSubItem14 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 63730), ProtectedValues.Number(1870)));

		public static readonly AssetPath FolderBSubItem15 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 59975), ProtectedValues.Number(1871)));

		public static readonly AssetPath FolderBSubItem16 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 58428), ProtectedValues.Number(1872)));

		public static readonly AssetPath FolderBSubItem17 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 58431), ProtectedValues.Number(1873)));

		public static readonly AssetPath FolderBSubItem18 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 57382), ProtectedValues.Number(1874)));

		public static readonly AssetPath FolderBSubItem19 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 59326), ProtectedValues.Number(1875)));

		public static readonly AssetPath FolderBSubItem20 = new AssetPath(FolderBSub?.ToString() + PathText.Compose(StringVault.Read("", 59654), ProtectedValues.Number(1876)));

		/// <summary>
		/// FolderBChild is built with the same suffix pair as the item-1 entries, yet it also
		/// serves as a prefix. As a result, FolderBChildItem1 appends that suffix once more to
		/// FolderBChild's ToString text, which already ends with it after FolderB's text.
		/// </summary>
		public static readonly AssetPath FolderBChild = new AssetPath(FolderB?.ToString() + PathText.Compose(StringVault.Read("", 63042), ProtectedValues.Number(1856)));

		public static readonly AssetPath FolderBChildItem1 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 63042), ProtectedValues.Number(1856)));

		public static readonly AssetPath FolderBChildItem2 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 61588), ProtectedValues.Number(1857)));

		public static readonly AssetPath FolderBChildItem3 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 58673), ProtectedValues.Number(1858)));

		public static readonly AssetPath FolderBChildItem4 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 61917), ProtectedValues.Number(1859)));

		public static readonly AssetPath FolderBChildItem5 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 58962), ProtectedValues.Number(1862)));

		public static readonly AssetPath FolderBChildItem6 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 62979), ProtectedValues.Number(1863)));

		/// <summary>
		/// FolderBChild has seven items, using the suffix pairs of items 1 to 7 under FolderBSub;
		/// later FolderBSub items have no FolderBChild counterpart.
		/// </summary>
		public static readonly AssetPath FolderBChildItem7 = new AssetPath(FolderBChild?.ToString() + PathText.Compose(StringVault.Read("", 63247), ProtectedValues.Number(1864)));

		/// <summary>
		/// Entry8 and Entry9 are standalone again and read no other field, so their position among
		/// the folder entries does not change their values.
		/// </summary>
		public static readonly AssetPath Entry8 = new AssetPath(PathText.Compose(StringVault.Read("", 62312), ProtectedValues.Number(1878)));

		public static readonly AssetPath Entry9 = new AssetPath(PathText.Compose(StringVault.Read("", 57521), ProtectedValues.Number(1877)));

		/// <summary>
		/// FolderC has only three items, which reuse the suffix pairs of items 2, 3 and 16 under
		/// FolderBSub. The numbers in the field names follow that shared numbering rather than a
		/// running count.
		/// </summary>
		public static readonly AssetPath FolderC = new AssetPath(PathText.Compose(StringVault.Read("", 63609), ProtectedValues.Number(1879)));

		public static readonly AssetPath FolderCItem2 = new AssetPath(FolderC?.ToString() + PathText.Compose(StringVault.Read("", 61588), ProtectedValues.Number(1857)));

		public static readonly AssetPath FolderCItem3 = new AssetPath(FolderC?.ToString() + PathText.Compose(StringVault.Read("", 58673), ProtectedValues.Number(1858)));

		public static readonly AssetPath FolderCItem16 = new AssetPath(FolderC?.ToString() + PathText.Compose(StringVault.Read("", 58428), ProtectedValues.Number(1872)));

		/// <summary>
		/// Entry10 is standalone and has no prefix.
		/// </summary>
		public static readonly AssetPath Entry10 = new AssetPath(PathText.Compose(StringVault.Read("", 59285), ProtectedValues.Number(1880)));

		/// <summary>
		/// FolderD uses the same prefix pattern, and its eight items reuse the suffix pairs of
		/// items 1 to 8 under FolderBSub. Each field calls StringVault.Read and
		/// ProtectedValues.Number with its own arguments, so editing the pair on one field does not
		/// change the matching entries under other folders.
		/// </summary>
		public static readonly AssetPath FolderD = new AssetPath(PathText.Compose(StringVault.Read("", 61616), ProtectedValues.Number(726)));

		public static readonly AssetPath FolderDItem1 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 63042), ProtectedValues.Number(1856)));

		public static readonly AssetPath FolderDItem2 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 61588), ProtectedValues.Number(1857)));

		public static readonly AssetPath FolderDItem3 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 58673), ProtectedValues.Number(1858)));

		public static readonly AssetPath FolderDItem4 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 61917), ProtectedValues.Number(1859)));

		public static readonly AssetPath FolderDItem5 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 58962), ProtectedValues.Number(1862)));

		public static readonly AssetPath FolderDItem6 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 62979), ProtectedValues.Number(1863)));

		public static readonly AssetPath FolderDItem7 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 63247), ProtectedValues.Number(1864)));

		/// <summary>
		/// FolderDItem8 is the last entry. Any further FolderD item has to be declared after
		/// FolderD, as this one is, or it will get no prefix.
		/// </summary>
		public static readonly AssetPath FolderDItem8 = new AssetPath(FolderD?.ToString() + PathText.Compose(StringVault.Read("", 59227), ProtectedValues.Number(1865)));
	}
}
