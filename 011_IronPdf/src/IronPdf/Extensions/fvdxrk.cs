/*
 * Wraps an fvdxep of entries. mdhmlx converts any non-null object via fvdxep.vruahe and returns
 * null for null, and mdhmlz converts each entry into an fvdxrj. yycwsq returns the stored fvdxep
 * itself, so the encoding is exactly the wrapped collection.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdxrk : fvdxee
	{
		private readonly fvdxep _entries;

		private fvdxrk(fvdxep entries)
		{
			_entries = entries;
		}

		public fvdxrk(fvdxef vector)
		{
			_entries = new fvdxfh(vector);
		}

		public static fvdxrk mdhmlx(object obj)
		{
			if (obj is fvdxrk)
			{
				return (fvdxrk)obj;
			}
			if (obj != null)
			{
				return new fvdxrk(fvdxep.vruahe(obj));
			}
			return null;
		}

		public fvdxrj[] mdhmlz()
		{
			fvdxrj[] result = new fvdxrj[_entries.faxlyj];
			for (int index = fvedlp.igfdbs(0); index != result.Length; index += fvedlp.igfdbs(1))
			{
				// ebdnif passes a null entry through, so the result array can hold nulls.
				result[index] = fvdxrj.ebdnif(_entries[index]);
			}
			return result;
		}

		public override fvdxej yycwsq()
		{
			return _entries;
		}
	}
}
