/*
 * Keeps an owner, a descriptor and a resolver, all fixed at construction. The owner and descriptor
 * are exposed read-only, and key lookups go straight to the resolver.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdymy
	{
		private readonly fvdypw owner;
		private readonly fvdypq descriptor;
		private readonly fvdyrd resolver;
		internal fvdymy(fvdypw ownerValue, fvdypq descriptorValue, fvdyrd resolverValue)
		{
			owner = ownerValue;
			descriptor = descriptorValue;
			resolver = resolverValue;
		}
		internal fvdyqb sfrbbh(fvdyrp key)
		{
			return resolver.lmjxwt(key);
		}
		internal fvdypw owrbnr
		{
			get
			{
				return owner;
			}
		}
		internal fvdypq owrbns
		{
			get
			{
				return descriptor;
			}
		}
	}
}
