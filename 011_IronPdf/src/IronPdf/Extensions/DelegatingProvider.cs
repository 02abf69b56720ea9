/*
 * Wraps an optional inner source and answers keyed lookups by asking it first, then falling back
 * to the base class when the inner source is absent or returns null. Three of the four lookups
 * hand this provider to the result through ppoyte before returning it. The name given at
 * construction is exposed read-only through vcklvf.
 */
#pragma warning disable 1591
#pragma warning disable 169
#pragma warning disable 162
namespace IronPdf.Extensions
{
	internal sealed class DelegatingProvider : ywnebd, ywndza
	{
		private ywneas inner;
		private string name;
		public string vcklvf
		{
			get
			{
				return name;
			}
		}
		private bool enabled;
		public DelegatingProvider(ywneas source, string providerName)
		{
			inner = source;
			name = providerName;
		}
		public override ywnedu lmktep(string key)
		{
			ywnedu result = null;
			if (inner != null)
			{
				result = inner.lmktep(key);
			}
			if (result == null)
			{
				result = base.lmktep(key);
			}
			result.ppoyte(this);
			return result;
		}
		public override ywnedv lmkteq(string key)
		{
			ywnedv result = null;
			if (inner != null)
			{
				result = inner.lmkteq(key);
			}
			if (result == null)
			{
				result = base.lmkteq(key);
			}
			result.ppoyte(this);
			return result;
		}
		/// <summary>
		/// Unlike the two lookups above, a null result from both sources is returned as null
		/// instead of being passed to ppoyte.
		/// </summary>
		public override ywneej nhmlcj(string key)
		{
			ywneej result = null;
			if (inner != null)
			{
				result = inner.nhmlcj(key);
			}
			if (result == null)
			{
				result = base.nhmlcj(key);
			}
			if (result != null)
			{
				result.ppoyte(this);
			}
			return result;
		}
		/// <summary>
		/// Returns the first non-null answer without calling ppoyte on it.
		/// </summary>
		public override ywneau lmktes(string key)
		{
			ywneau result = null;
			if (inner != null)
			{
				result = inner.lmktes(key);
			}
			if (result != null)
			{
				return result;
			}
			return base.lmktes(key);
		}
		public void lmktem()
		{
			enabled = true;
		}
		public void lmkten()
		{
			enabled = false;
		}
	}
}
