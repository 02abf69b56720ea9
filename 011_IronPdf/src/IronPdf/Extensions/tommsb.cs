namespace IronPdf.Extensions
{
	class tommsb : tommqa
	{
		/// <summary>
		/// Hands a fixed key to the base constructor, then stores the two entries under two
		/// separate keys through ecwuue.
		/// </summary>
		public tommsb(tommqx firstEntry, tommqx secondEntry) : base(tommqx.jkcnqu)
		{
			ecwuue(tommqx.jkcnfw, firstEntry);
			ecwuue(tommqx.jkcnrw, secondEntry);
		}

		public int[] yhaill
		{
			set
			{
				tommph array = new tommph();
				// A null value throws at value.Length before anything is stored; an empty array
				// still stores an empty list.
				for (int i = tomokh.bfpxhg(0); i < value.Length; i += tomokh.bfpxhg(1))
				{
					array.kdldur(new tommra(value[i]));
				}
				// Each set builds a new tommph from all elements in index order, then stores it
				// under one key.
				ecwuue(tommqx.jkcnat, array);
			}
		}

		public byte[] yhailm
		{
			set
			{
				ecwuue(tommqx.jkcnbh, new tommsi(value));
			}
		}

		public string yhailn
		{
			set
			{
				ecwuue(tommqx.jkcnci, new tommsi(value, tomokk.bfpxhq("", 62687)));
			}
		}

		public byte[] yhailo
		{
			set
			{
				// Unlike yhailm, the wrapped bytes pass through bevdoh before storing.
				ecwuue(tommqx.jkcnck, new tommsi(value).bevdoh(tomokh.bfpxhg(1) != 0));
			}
		}

		public tommpx yhailp
		{
			set
			{
				ecwuue(tommqx.jkcnkm, value);
			}
		}

		public string yhailq
		{
			set
			{
				// Each string setter pairs the text with a value from tomokk.bfpxhq.
				ecwuue(tommqx.jkcnki, new tommsi(value, tomokk.bfpxhq("", 63156)));
			}
		}

		public string Name
		{
			set
			{
				ecwuue(tommqx.jkcnll, new tommsi(value, tomokk.bfpxhq("", 58439)));
			}
		}

		public string yhailr
		{
			set
			{
				ecwuue(tommqx.jkcnpd, new tommsi(value, tomokk.bfpxhq("", 60569)));
			}
		}
	}
}
