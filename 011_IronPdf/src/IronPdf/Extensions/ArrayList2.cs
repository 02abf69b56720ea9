/*
 * Keeps a list of distinct items and writes them to a stream with their indices, followed by the
 * shared data. The constructor puts an item made from the data with value 0 at index 0, so added
 * items start at index 1. AddItem returns the index of an equal item that is already stored, or
 * else appends the item. Write sends a header, one framed entry per item and a closing terminator.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class ArrayList2 : SystemPackOut, SystemPack, SystemItem2, SystemItem
	{
		
		private readonly static byte[] BufferStart;
		
		private readonly static byte[] BufferEnd;
		
		public readonly static byte[] EntryPrefix;
		
		private readonly ArrayList items = new ArrayList();
		
		public ArrayList2(SystemData data)
			: base(data)
		{
			this.items.Add(new ArrayItem2(this.Data, 0));
		}
		
		public int AddItem(ArrayItem2 item)
		{
			int result;
			if (item is ArrayItem3)
			{
				// An ArrayItem3 is converted first, so both the comparison and the stored value
				// use the converted ArrayItem2 form.
				item = new ArrayItem2(this.Data, (ArrayValue)(ArrayItem3)item);
			}
			int num = -1;
			int i = 0;
			while (i < this.items.Count)
			{
				if (((ArrayItem2)this.items[i]).Equals(item))
				{
					num = i;
				}
				i += 1;
			}
			if (num != -1)
			{
				return num;
			}
			// The new index is the count before appending: with three items stored, it gets index
			// 3.
			result = this.items.Count;
			this.items.Add(item);
			return result;
		}
		
		public override void WriteBody(Stream stream)
		{
		}
		
		public void Write(Stream stream)
		{
			stream.Write(ArrayList2.BufferStart, 0, ArrayList2.BufferStart.Length);
			byte[] first = IndexBytes(0);
			stream.Write(first, 0, first.Length);
			stream.Write(SystemPackOut.Separator, 0, SystemPackOut.Separator.Length);
			stream.Write(ArrayList2.BufferEnd, 0, ArrayList2.BufferEnd.Length);
			for (int i = 0; i < this.items.Count; i += 1)
			{
				stream.Write(SystemPackOut.Separator, 0, SystemPackOut.Separator.Length);
				stream.Write(ArrayList2.EntryPrefix, 0, ArrayList2.EntryPrefix.Length);
				byte[] buffer = IndexBytes(i);
				stream.Write(buffer, 0, buffer.Length);
				((ArrayItem2)this.items[i]).Write(stream);
				stream.Write(SystemPackOut.ItemSuffix, 0, SystemPackOut.ItemSuffix.Length);
				stream.Write(SystemPackOut.Terminator, 0, SystemPackOut.Terminator.Length);
			}
			// This second terminator ends the entry list before the data is written.
			stream.Write(SystemPackOut.Terminator, 0, SystemPackOut.Terminator.Length);
			this.Data.WriteTo(stream);
		}
		
		static ArrayList2()
		{
			ArrayList2.BufferStart = StringItem.ToBytes(StringTable.Get("3e Sk9yZG91..", 58995));
			ArrayList2.BufferEnd = StringItem.ToBytes(StringTable.Get("3e Sk9yZG91..", 61532));
			ArrayList2.EntryPrefix = StringItem.ToBytes(StringTable.Get("3e Sk9yZG91..", 59501));
		}
	}
}
