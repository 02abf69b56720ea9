/*
 * Collects vswoqb items in an ArrayList, added one at a time or filtered out of a mixed source
 * list, and writes them to a stream in insertion order by calling each item's yakeie.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class vswoqc : vswopq
	{
		private readonly ArrayList borders;

		public vswoqc()
		{
			borders = new ArrayList();
		}

		public vswoqc(ArrayList source)
		{
			borders = new ArrayList();
			for (int i = vswqqf.ymnhmm(0); i < source.Count; i += vswqqf.ymnhmm(1))
			{
				if (source[i] is vswoqb)
				{
					borders.Add(source[i]);
				}
			}
		}

		public void dupvel(vswoqb border)
		{
			borders.Add(border);
		}

		public override void yakeie(Stream stream)
		{
			foreach (vswoqb item in borders)
			{
				item.yakeie(stream);
			}
		}
	}
}
