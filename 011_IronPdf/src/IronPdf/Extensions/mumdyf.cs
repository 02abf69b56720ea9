/*
 * Keeps an ordered list of page objects with no duplicates and writes them to a stream in two
 * sections. wcnlkk first writes an opening block with each child node and then each page, handing
 * every page a value from bjrfuv.lysxmp() just before writing it. It then writes a second block
 * with one entry per page, built from that page's vfgjaf and vfgjah values. The positions that
 * enioax returns are 1-based and follow list order, so removing a page through enioaw shifts the
 * positions of every later page.
 */
namespace IronPdf.Extensions
{
	internal sealed class mumdyf : mumdwc, mumdwa, mumdvz, mumduc
	{
		private static readonly byte[] entryPrefix = mumdtj.vqkxrf(mumfwt.eyypbu("", 61644));

		private static readonly byte[] entrySeparator = mumdtj.vqkxrf(mumfwt.eyypbu("", 58537));

		private static readonly byte[] referenceSectionKeys = mumdtj.vqkxrf(mumfwt.eyypbu("", 61112));

		private static readonly byte[] openingKeys = mumdtj.vqkxrf(mumfwt.eyypbu("", 61254));

		private readonly System.Collections.ArrayList pages;

		private readonly System.Collections.ArrayList childNodes;

		public mumdyf(mumdyu owner)
			: base(owner)
		{
			pages = new System.Collections.ArrayList();
			childNodes = new System.Collections.ArrayList();
		}

		public void enioaw(mumdyc page)
		{
			int index = pages.IndexOf(page);
			if (index >= mumfwq.eyypbk(0))
			{
				pages.RemoveAt(index);
			}
		}

		/// <summary>
		/// A page that is already listed is not added again; for example, with pages A and B
		/// listed, adding C returns 3 and adding A again returns 1.
		/// </summary>
		public int enioax(mumdyc page)
		{
			if (!pages.Contains(page))
			{
				pages.Add(page);
				return pages.Count;
			}
			return pages.IndexOf(page) + 1;
		}

		public override void xtysvf(System.IO.Stream stream)
		{
		}

		public void wcnlkk(System.IO.Stream stream)
		{
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			stream.Write(openingKeys, mumfwq.eyypbk(0), openingKeys.Length);
			bjrfuv.lysxmr(stream);
			for (int childIndex = mumfwq.eyypbk(0); childIndex < childNodes.Count; childIndex += mumfwq.eyypbk(1))
			{
				((mumdyg)childNodes[childIndex]).wcnlkk(stream);
				bjrfuv.lysxmr(stream);
			}
			for (int pageIndex = mumfwq.eyypbk(0); pageIndex < pages.Count; pageIndex += mumfwq.eyypbk(1))
			{
				mumdyc page = (mumdyc)pages[pageIndex];
				// Each page gets its value here, inside the first loop, before the reference
				// section below reads values back from the pages.
				page.vfgjam(bjrfuv.lysxmp());
				page.wcnlkk(stream);
				bjrfuv.lysxmr(stream);
			}
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			bjrfuv.lysxmr(stream);
			stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
			stream.Write(referenceSectionKeys, mumfwq.eyypbk(0), referenceSectionKeys.Length);
			bjrfuv.lysxmr(stream);
			for (int i = mumfwq.eyypbk(0); i < pages.Count; i += mumfwq.eyypbk(1))
			{
				mumdyc page = (mumdyc)pages[i];
				stream.Write(mumdwc.bjrfuu, mumfwq.eyypbk(0), mumdwc.bjrfuu.Length);
				stream.Write(entryPrefix, mumfwq.eyypbk(0), entryPrefix.Length);
				stream.Write(mumdyc.bjrgbh, mumfwq.eyypbk(0), mumdyc.bjrgbh.Length);
				byte[] array = jvaqpi(page.vfgjaf());
				stream.Write(array, mumfwq.eyypbk(0), array.Length);
				stream.Write(entrySeparator, mumfwq.eyypbk(0), entrySeparator.Length);
				// Every entry writes the result of the same constant call between the separator
				// and bjrgbj, unlike the two page-derived numbers around it.
				array = jvaqpi(mumfwq.eyypbk(0));
				stream.Write(array, mumfwq.eyypbk(0), array.Length);
				stream.Write(mumdyc.bjrgbj, mumfwq.eyypbk(0), mumdyc.bjrgbj.Length);
				array = jvaqpi(page.vfgjah());
				stream.Write(array, mumfwq.eyypbk(0), array.Length);
				stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
				bjrfuv.lysxmr(stream);
			}
			stream.Write(mumdwc.bjrfur, mumfwq.eyypbk(0), mumdwc.bjrfur.Length);
			bjrfuv.lysxmr(stream);
		}
	}
}
