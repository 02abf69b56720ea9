/*
 * A tommqa subclass whose constructor turns an int view into an entry under jkcnuw, and whose
 * properties pass the initial document, schema and sort to ecwuue.
 */
namespace IronPdf.Extensions
{
	internal sealed class Collection : tommqa
	{
		public const int Details = 0;

		public const int Hidden = 2;

		public const int Tile = 1;

		public string InitialDocument
		{
			set
			{
				ecwuue(tommqx.jkcncz, new tommsi(value, null));
			}
		}

		public CollectionSchema Schema
		{
			get
			{
				return (CollectionSchema)ecwutn(tommqx.jkcnqk);
			}
			set
			{
				ecwuue(tommqx.jkcnqk, value);
			}
		}

		public tommve Sort
		{
			set
			{
				ecwuue(tommqx.jkcnrb, value);
			}
		}

		public Collection(int view)
			: base(tommqx.jkcnbw)
		{
			if (view == tomokh.bfpxhg(1))
			{
				ecwuue(tommqx.jkcnuw, tommqx.jkcnse);
				return;
			}
			// A view that matches neither bfpxhg result falls through to the jkcncz entry.
			if (view == tomokh.bfpxhg(6))
			{
				ecwuue(tommqx.jkcnuw, tommqx.jkcnhp);
				return;
			}
			ecwuue(tommqx.jkcnuw, tommqx.jkcncz);
		}
	}
}
