/*
 * Reads a stream of tokens from a wrapped nexaex source and builds nexadd objects from them. yuh
 * moves the source to the next token it treats as meaningful, yuk turns that token into one
 * object, and yuj collects key/value pairs until a closing token. Because yuk calls yuj for one
 * token kind and yuj calls yuk for each value, nested structures are read by recursion.
 */
namespace IronPdf.Extensions
{
	internal partial class nexabq
	{
		public const int csvupd = 200;

		/// <summary>
		/// Shared cursor: every read method advances this same source, so calls must follow the
		/// order in which tokens arrive.
		/// </summary>
		private nexaex source;

		public nexaex wycxnz
		{
			get
			{
				return source;
			}
			set
			{
				source = value;
			}
		}

		public nexabq(nexaex nvs)
		{
			source = nvs;
		}

		public nexaex khatlh()
		{
			return source;
		}

		/// <summary>
		/// Skips every token whose kind equals uugero(1) and returns uugero(2) != 0 at the first
		/// other token, or uugero(0) != 0 once yyl reports no more input.
		/// </summary>
		public bool yuh()
		{
			while (source.yyl())
			{
				if (source.yilxmw != nexayw.uugero(1))
				{
					return nexayw.uugero(2) != 0;
				}
			}
			return nexayw.uugero(0) != 0;
		}

		/// <summary>
		/// Reuses the caller's list after clearing it, or allocates one when null is passed, then
		/// appends objects until yuk returns null.
		/// </summary>
		public System.Collections.ArrayList khatlh(System.Collections.ArrayList nvt)
		{
			System.Collections.ArrayList arrayList = nvt;
			if (arrayList != null)
			{
				nvt.Clear();
			}
			else
			{
				nvt = new System.Collections.ArrayList();
			}
			nexadd nexadd = null;
			while ((nexadd = yuk()) != null)
			{
				nvt.Add(nexadd);
				// An object whose lkbtmh equals uugero(188) is still added to the list and then
				// ends the read.
				if (nexadd.lkbtmh == nexayw.uugero(188))
				{
					break;
				}
			}
			return nvt;
		}

		public nexacb yuj()
		{
			nexacb nexacb = new nexacb();
			while (true)
			{
				if (!yuh())
				{
					throw new System.IO.IOException(nexayx.ecopfq("䮺䌰䑬䡳突咹䱻䓱䫷媻卺匰䮳哱丽久再仼义唳位用", 57969));
				}
				// A token of kind uugero(6) ends the pairs; any kind other than uugero(20) is
				// rejected, so each pair must open with that kind.
				if (source.yilxmw == nexayw.uugero(6))
				{
					break;
				}
				if (source.yilxmw != nexayw.uugero(20))
				{
					throw new System.IO.IOException(nexayx.ecopfq("䬺䘰伬䴳夹噿嶹崣卲吳䏶䴸媹卺嘸坼合卼嶳培忐完卺忌䋶劳伯匴夹从娸兠吸", 63558));
				}
				// The key is built from the current token's yilxmr before yuk advances the source
				// to read the value.
				nexacy nexacy = new nexacy(source.yilxmr, nexayw.uugero(0) != 0);
				nexadd nexadd = yuk();
				int num = nexadd.lkbtmh;
				// Values whose lkbtmh is -uugero(6) or -uugero(32) are rejected here and are never
				// stored under a key.
				if (num == -nexayw.uugero(6))
				{
					throw new System.IO.IOException(nexayx.ecopfq("区䞰䓬䎳夹吿唹噿久再丼䰺噿夷丼易卫厰匮募嚸丨厞吼卼䎽", 57544));
				}
				if (num == -nexayw.uugero(32))
				{
					throw new System.IO.IOException(nexayx.ecopfq("䱺䢰优匳哹堿卹埻䎱吳䐷䰹媻厹王受匸合丳夬娸久用䳻娽", 58994));
				}
				nexacb.ubnuqm(nexacy, nexadd);
			}
			return nexacb;
		}

		public nexadd yuk()
		{
			if (!yuh())
			{
				return null;
			}
			// The offset from uugero(2) selects the builder; for example, a kind equal to
			// uugero(2) + 6 starts a nested yuj read.
			switch (source.yilxmw - nexayw.uugero(2))
			{
			case 6:
				return yuj();
			case 4:
				return yui();
			case 1:
				return new nexaej(source.yilxmr, null).uotwft(source.yyi());
			case 2:
			{
				bool l = nexayw.uugero(0) != 0;
				return new nexacy(source.yilxmr, l);
			}
			case 0:
				return new nexadb(source.yilxmr);
			case 9:
			{
				int length = nexayw.uugero(188);
				return new nexacw(length, source.yilxmr);
			}
			default:
			{
				// Any kind not listed yields a nexacw whose length is the negated token kind.
				int length = -source.yilxmw;
				return new nexacw(length, source.yilxmr);
			}
			}
		}
	}
}
