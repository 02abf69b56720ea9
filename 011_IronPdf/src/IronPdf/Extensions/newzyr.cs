/*
 * Gathers newzyq entries in an ArrayList in the order added, under a newzym owner, alongside fixed
 * header and footer byte sequences.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal class newzyr : newzvu
	{
		private static readonly byte[] headerBytes = newztb.yjq(nexayx.ecopfq("恏㇌㍷瞞⼙愌篂騷呼筴㏻쵽殙奷癷佳䪵螗檏䔀뵸猾", 61623));

		private static readonly byte[] footerBytes = newztb.yjq(nexayx.ecopfq("偕社㏫鱈", 57406));

		private readonly ArrayList items;

		public newzyr(newzym owner)
			: base(owner)
		{
			items = new ArrayList();
		}

		public void wwqnpw(newzyq item)
		{
			items.Add(item);
		}
	}
}
