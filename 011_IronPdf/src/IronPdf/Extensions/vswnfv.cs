/*
 * Groups vswnfu items by their olgbrj key. It keeps every item in insertion order in all, and
 * keeps a per-key list in table. hfqbuy returns the first item for a key, or null when the key is
 * absent. hfqbva returns all items sharing a key, or vswlup.nalyak() when none do.
 */
namespace IronPdf.Extensions
{
	using global::System.Collections;

	internal sealed class vswnfv
	{
		private readonly IList all;

		private readonly IDictionary table = vswlup.nalyao();

		public vswnfv(vswnfu info)
		{
			this.all = vswlup.nalyal(vswqqf.ymnhmm(1));
			vswnfq id = info.olgbrj;
			this.table[id] = this.all;
			this.all.Add(info);
		}

		public vswnfv(ICollection infos)
		{
			foreach (vswnfu info in infos)
			{
				vswnfq id = info.olgbrj;
				// Relies on the table yielding null for an absent key, so the first item seen with
				// a given id creates that id's list.
				IList list = (IList)this.table[id];
				if (list == null)
				{
					this.table[id] = list = vswlup.nalyal(vswqqf.ymnhmm(1));
				}
				list.Add(info);
			}
			this.all = vswlup.nalyam(infos);
		}

		public vswnfu hfqbuy(vswnfq id)
		{
			IList list = (IList)this.table[id];
			if (list != null)
			{
				return (vswnfu)list[vswqqf.ymnhmm(0)];
			}
			return null;
		}

		public int uugitk
		{
			get
			{
				return this.all.Count;
			}
		}

		public ICollection hfqbuz()
		{
			return vswlup.nalyam(this.all);
		}

		public ICollection hfqbva(vswnfq id)
		{
			IList list = (IList)this.table[id];
			if (list != null)
			{
				return vswlup.nalyam(list);
			}
			return vswlup.nalyak();
		}
	}
}
