/*
 * Lazily yields, in order, each input node's children that Test.ygfbao accepts for the given
 * context.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ChildStep : wxezvl
	{
		internal wxezvn Test;

		public ChildStep(wxezvn test)
		{
			Test = test;
		}

		public override IEnumerable<wxezux> xtxbhu(wxezux context, IEnumerable<wxezux> nodes, bool flag)
		{
			foreach (wxezux node in nodes)
			{
				// Each node is cast and enumerated directly as its own sequence of children.
				foreach (wxezux child in (IEnumerable<wxezux>)node)
				{
					if (Test.ygfbao(context, child))
					{
						yield return child;
					}
				}
			}
		}
	}
}
