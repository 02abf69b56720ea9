/*
 * Presents a string-keyed view over the nsjfao store, handing back stored values as nexale and
 * removing a key when null is assigned. Static dcoyeh(ieplgy) fetches or creates the instance kept
 * under the axifis key of nex.pmogfr.evwnmg.uwujxg, and zgh removes that same key.
 */
namespace IronPdf.Extensions
{
	internal class nexalf : nexali
	{
		public nexale this[string key]
		{
			get
			{
				nexali nexali = this.nsjfao.zgl(key);

				if (nexali == null)
				{
					return null;
				}

				nexale entry = nexali as nexale;

				if (entry == null)
				{
					// A stored value of another type is wrapped rather than returned as is, so the
					// getter always yields a nexale or null.
					entry = new nexale(nexali);
				}

				return entry;
			}
			set
			{
				if (value == null)
				{
					this.nsjfao.Remove(key);

					return;
				}

				this.evwnmg.uwujxg.yiebte(value);

				this.nsjfao.pllpbq(key, value);
			}
		}
		internal static nexalf dcoyeh(nexali.ieplgy nex)
		{
			string axifis = nex.pmogfr.evwnmg.uwujxg.axifis;

			nexali nexali = nex.zgl(axifis);

			if (nexali != null)
			{
				nexalf existing = nexali as nexalf;

				if (existing == null)
				{
					existing = new nexalf(nexali);
				}

				return existing;
			}

			nexalf created = new nexalf();

			// A new instance goes through yiebte before Add, the same step the indexer setter
			// applies to any non-null value.
			nex.pmogfr.evwnmg.uwujxg.yiebte(created);

			nex.Add(axifis, created);

			return created;
		}
		internal static void zgh(nexali.ieplgy nex)
		{
			nex.Remove(nex.pmogfr.evwnmg.uwujxg.axifis);
		}
		public static void dcoyeh(nexalj nex)
		{
			nex.uwujxg = null;

			foreach (nexame item in nex.uwujxg)
			{
				item.qxhsfy = null;
			}
		}
		public bool dcoyeh(string nex)
		{
			return this.nsjfao.ContainsKey(nex);
		}
		internal nexalf()
		{
		}
		internal nexalf(nexalj nex) : base(nex)
		{
		}
		internal nexalf(nexali nex) : base(nex)
		{
		}
	}
}
