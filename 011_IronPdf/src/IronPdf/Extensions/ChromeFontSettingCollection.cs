namespace IronPdf.Extensions
{
	/// <summary>
	/// Represents a collection of <see cref="ChromeFontSetting"/> objects.
	/// </summary>
	[ofovki(typeof(ofovof), xadqhy = 1, xadqhv = AddItemName, xadqhx = ClearItemsName, xadqhw = RemoveItemName)]
	internal sealed class ChromeFontSettingCollection : ofovkl
	{
		/// <summary>
		/// These three names are passed to the class attribute as the add, clear and remove entry
		/// names, so changing a value changes what the attribute receives.
		/// </summary>
		internal const string AddItemName = "add";

		internal const string ClearItemsName = "clear";

		internal const string RemoveItemName = "remove";

		/// <summary>
		/// Creates a new <see cref="ChromeFontSettingCollection"/> instance.
		/// </summary>
		public ChromeFontSettingCollection()
		{
			ogbwsq = ofoxdf.ryfcoj(451268);
			ogbwss = ofoxdf.ryfcoj(451289);
			ogbwsr = ofoxdf.ryfcoj(451264);
		}

		public override int xtddcz => ofoxdg.ryfcoj(1);

		/// <summary>
		/// Gets the <see cref="ChromeFontSetting"/> in the collection at the specified index position.
		/// </summary>
		/// <param name="index">
		/// The index position of the <see cref="ChromeFontSetting"/> to get.
		/// </param>
		/// <returns>
		/// The <see cref="ChromeFontSetting"/> in the specified index position.
		/// </returns>
		public new ofovof this[int index] => (ofovof)plkmpb(index);

		/// <summary>
		/// Gets the <see cref="ChromeFontSetting"/> in the collection with the specified name.
		/// </summary>
		/// <param name="name">
		/// The name of the <see cref="ChromeFontSetting"/> to get.
		/// </param>
		/// <returns>
		/// The <see cref="ChromeFontSetting"/> with the specified name.
		/// </returns>
		public new ofovof this[string name] => (ofovof)axcz((object)name);

		/// <summary>
		/// Returns the index of the specified <see cref="ChromeFontSetting"/> instance.
		/// </summary>
		/// <param name="chromeFontSetting">
		/// The <see cref="ChromeFontSetting"/> instance to search for.
		/// </param>
		/// <returns>
		/// The index of the specified <see cref="ChromeFontSetting"/> instance.
		/// </returns>
		public int IndexOf(ofovof chromeFontSetting) => axcx((ofovkk)chromeFontSetting);

		/// <summary>
		/// Creates each new element as an ofovof, which the casts in the indexers and in the key
		/// method below rely on.
		/// </summary>
		protected override ofovkk wsrmlh() => new ofovof();

		/// <summary>
		/// Each element's Name is its key, so the string indexer looks elements up by this value.
		/// </summary>
		protected override object wsrmli(ofovkk element) => ((ofovof)element).Name;
	}
}
