/*
 * Keeps three collaborators that are set once in the constructor. Two are exposed as read-only
 * properties. The third stays private and is used only by Resolve, which forwards the key to it.
 */
using Ifca;

namespace IronPdf.Extensions
{
	internal class ComponentBundle
	{
		private readonly ubeohg primary;

		private readonly ubeoha secondary;

		private readonly ubeoin resolver;

		internal ubeohg Primary
		{
			get
			{
				return primary;
			}
		}

		internal ubeoha Secondary
		{
			get
			{
				return secondary;
			}
		}

		internal ComponentBundle(ubeohg primary, ubeoha secondary, ubeoin resolver)
		{
			this.primary = primary;
			this.secondary = secondary;
			this.resolver = resolver;
		}

		internal ubeohl Resolve(ubeoiz key)
		{
			return resolver.aifbfh(key);
		}
	}
}
