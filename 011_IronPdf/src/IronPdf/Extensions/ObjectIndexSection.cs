/*
 * Keeps an ordered, duplicate-free list of tommlt objects and writes them to a stream, followed by
 * an index with one entry per object. An object's number is its list position plus one. ypohiv
 * writes the headers, then the objects, then the index, with each part wrapped in markers and
 * biebkj.ieopgj called after each piece. ypohiu writes nothing.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ObjectIndexSection : tommjt, tommjr, tommjq, tommht
	{
		public ObjectIndexSection(tommml context)
			: base(context)
		{
			this.objects = new ArrayList();
			this.headers = new ArrayList();
		}
		/// <summary>
		/// An absent item is ignored. Removing an item shifts every later object down one place, so
		/// numbers AddObject returned earlier for them stop matching.
		/// </summary>
		public void RemoveObject(tommlt item)
		{
			int index = this.objects.IndexOf(item);
			if (index >= 0)
			{
				this.objects.RemoveAt(index);
			}
		}
		/// <summary>
		/// The number is 1-based and a duplicate keeps its existing one: adding A, then B, then A
		/// again returns 1, 2, 1.
		/// </summary>
		public int AddObject(tommlt item)
		{
			if (this.objects.Contains(item))
			{
				return this.objects.IndexOf(item) + 1;
			}
			this.objects.Add(item);
			return this.objects.Count;
		}
		public override void ypohiu(Stream bepx)
		{
		}
		public void ypohiv(Stream bera)
		{
			bera.Write(tommjt.biebki, 0, tommjt.biebki.Length);
			bera.Write(ObjectIndexSection.objectsHeader, 0, ObjectIndexSection.objectsHeader.Length);
			this.biebkj.ieopgj(bera);
			for (int i = 0; i < this.headers.Count; i++)
			{
				((ObjectIndexHeader)this.headers[i]).ypohiv(bera);
				this.biebkj.ieopgj(bera);
			}
			for (int j = 0; j < this.objects.Count; j++)
			{
				tommlt item = (tommlt)this.objects[j];
				// Each object gets the value of biebkj.ieopgh() taken after everything before it
				// has been written.
				item.ypohin(this.biebkj.ieopgh());
				item.ypohiv(bera);
				this.biebkj.ieopgj(bera);
			}
			bera.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
			this.biebkj.ieopgj(bera);
			this.biebkj.ieopgj(bera);
			bera.Write(ObjectIndexSection.indexHeader, 0, ObjectIndexSection.indexHeader.Length);
			bera.Write(tommjt.biebki, 0, tommjt.biebki.Length);
			// Index entries follow the list order and combine ypohig(), a constant 0 and ypohii(),
			// each converted by uuiakz.
			for (int k = 0; k < this.objects.Count; k++)
			{
				tommlt entry = (tommlt)this.objects[k];
				bera.Write(tommjt.biebki, 0, tommjt.biebki.Length);
				bera.Write(ObjectIndexSection.entryPrefix, 0, ObjectIndexSection.entryPrefix.Length);
				bera.Write(tommlt.biebqv, 0, tommlt.biebqv.Length);
				byte[] array = this.uuiakz(entry.ypohig());
				bera.Write(array, 0, array.Length);
				bera.Write(ObjectIndexSection.generationPrefix, 0, ObjectIndexSection.generationPrefix.Length);
				array = this.uuiakz(0);
				bera.Write(array, 0, array.Length);
				bera.Write(tommlt.biebqx, 0, tommlt.biebqx.Length);
				array = this.uuiakz(entry.ypohii());
				bera.Write(array, 0, array.Length);
				bera.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
				this.biebkj.ieopgj(bera);
			}
			bera.Write(tommjt.biebkf, 0, tommjt.biebkf.Length);
			this.biebkj.ieopgj(bera);
		}
		static ObjectIndexSection()
		{
		}
		private readonly ArrayList objects;
		private readonly ArrayList headers;
		private static readonly byte[] entryPrefix = tommha.vgrlxm("");
		private static readonly byte[] generationPrefix = tommha.vgrlxm("");
		private static readonly byte[] indexHeader = tommha.vgrlxm("");
		private static readonly byte[] objectsHeader = tommha.vgrlxm("");
	}
}
