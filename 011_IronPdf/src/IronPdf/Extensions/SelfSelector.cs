/*
 * Ignores the input nodes and the flag and always yields just the target, through the one shared
 * Instance, since the constructor is private.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class SelfSelector : seyuqd
	{
		private SelfSelector()
		{
		}

		public override IEnumerable<seyupp> ytveco(seyupp target, IEnumerable<seyupp> nodes, bool flag)
		{
			return new seyupp[]
			{
				target
			};
		}

		public static readonly SelfSelector Instance = new SelfSelector();
	}
}
