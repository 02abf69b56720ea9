/*
 * Hands out blocks from one byte array and identifies each block by its integer offset into that
 * array, not by an object reference. Blocks come in size classes: indexToUnits gives a class's
 * unit count, unitsToIndex maps a unit count back to a class, and each class keeps a free list
 * whose head is stored in the array after the allocation area. ngsbka must run first to create the
 * array, then ngsbkh to build the class tables and set the region bounds. Only then do the
 * allocate, grow, shrink and free calls work. An allocation tries the class's free list first,
 * then bumps loUnit toward hiUnit, then falls back to AllocUnitsRare.
 */
using System;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed partial class vswqht 
	{
		public const int kyqcmu = 4;
		public const int kyqcmv = 4;
		public const int kyqcmw = 4;
		public static readonly int kyqcmx;
		public static readonly int kyqcmy;
		public static readonly int kyqcmz;
		public const int kyqcna = 12;
		/// <summary>
		/// Requested heap size. Zero means no array exists, which makes ngsbjy return early.
		/// </summary>
		private int heapSize;
		/// <summary>
		/// Countdown used by AllocUnitsRare. When it reaches zero, that method calls ngsbjt and
		/// retries the exact size class before searching larger ones.
		/// </summary>
		private int glueCount;
		private int heapStart;
		private int loUnit;
		private int hiUnit;
		private int textPosition;
		private int unitsStart;
		private int heapEnd;
		/// <summary>
		/// Lower edge of the space AllocUnitsRare may still take from below unitsStart. The gap
		/// between it and textPosition must exceed the bytes requested.
		/// </summary>
		private int fakeUnitsStart;
		private byte[] heap;
		private int freeListPosition;
		private int allocatedSize;
		/// <summary>
		/// Shared scratch objects. Every InsertNode and RemoveNode call overwrites tempNode's
		/// wchksc, so a node view must not be held across calls.
		/// </summary>
		private vswqhp tempNode;
		private vswqho tempBlock1;
		private vswqho tempBlock2;
		private vswqho tempBlock3;
		public int rvflxm
		{
			get
			{
				return fakeUnitsStart;
			}
			set
			{
				fakeUnitsStart = value;
			}
		}
		public int rvflxn
		{
			get
			{
				return heapEnd;
			}
		}
		public int rvflxo
		{
			get
			{
				return textPosition;
			}
			set
			{
				textPosition = value;
			}
		}
		public int rvflxp
		{
			get
			{
				return unitsStart;
			}
			set
			{
				unitsStart = value;
			}
		}
		/// <summary>
		/// Returns the live array itself, so writes through it change the blocks at the offsets
		/// this class hands out.
		/// </summary>
		public byte[] rvflxq
		{
			get
			{
				return heap;
			}
		}
		private readonly int[] indexToUnits = new int[kyqcmy];
		private readonly int[] unitsToIndex = new int[vswqqf.ymnhmm(41)];
		private readonly vswqhp[] freeList = new vswqhp[kyqcmy];
		public vswqht()
		{
			ngsbjw();
		}
		public void ngsbjw()
		{
			heapSize = vswqqf.ymnhmm(0);
		}
		/// <summary>
		/// Pushes a block onto a class's free list: the old head is stored into the node at
		/// address, and that node becomes the new head.
		/// </summary>
		private void InsertNode(int address, int index)
		{
			vswqhp node = tempNode;
			node.wchksc = address;
			node.hqvmub(freeList[index].hqvmtz());
			freeList[index].hqvmua(node);
		}
		public void ngsbjx()
		{
			textPosition += vswqqf.ymnhmm(1);
		}
		/// <summary>
		/// Pops the head block of a class's list. Callers check first that hqvmtz is nonzero, so
		/// the list is not empty.
		/// </summary>
		private int RemoveNode(int index)
		{
			int result = freeList[index].hqvmtz();
			vswqhp node = tempNode;
			node.wchksc = result;
			freeList[index].hqvmub(node.hqvmtz());
			return result;
		}
		private int UnitsToBytes(int units)
		{
			return kyqcmz * units;
		}
		private int OffsetByUnits(int address, int units)
		{
			return address + UnitsToBytes(units);
		}
		/// <summary>
		/// Frees the tail of a block that is being cut down from oldIndex's size to newIndex's
		/// size.
		/// </summary>
		private void SplitBlock(int address, int oldIndex, int newIndex)
		{
			int index;
			int unitsDiff = indexToUnits[oldIndex] - indexToUnits[newIndex];
			int position = address + UnitsToBytes(indexToUnits[newIndex]);
			// The class named for the remainder can be larger than the remainder. In that case one
			// class below is freed first and the rest is freed as a second piece. For example, if
			// a remainder of 5 units maps to a 6-unit class, a smaller class is pushed first and
			// the leftover units go into the class that fits them.
			if (indexToUnits[index = unitsToIndex[unitsDiff - vswqqf.ymnhmm(1)]] != unitsDiff)
			{
				InsertNode(position, index = index - vswqqf.ymnhmm(1));
				position += UnitsToBytes(index = indexToUnits[index]);
				unitsDiff -= index;
			}
			InsertNode(position, unitsToIndex[unitsDiff - vswqqf.ymnhmm(1)]);
		}
		public void ngsbjy()
		{
			if (heapSize == 0)
			{
				return;
			}
			heapSize = vswqqf.ymnhmm(0);
			heap = null;
			tempBlock1 = null;
			tempNode = null;
			heapStart = vswqqf.ymnhmm(1);
			tempBlock2 = null;
			tempBlock3 = null;
		}
		public int ngsbjz()
		{
			return heapSize;
		}
		/// <summary>
		/// Asking for the current size returns true and keeps the array and its contents. Any other
		/// size releases the array and builds a new one.
		/// </summary>
		public bool ngsbka(int bivw)
		{
			if (heapSize == bivw)
			{
				return vswqqf.ymnhmm(1) != 0;
			}
			ngsbjy();
			// Converts the requested byte count into whole kyqcmz-byte units, plus one more unit.
			int allocSize = bivw / vswqqf.ymnhmm(73) * kyqcmz + kyqcmz;
			int bufferSize = vswqqf.ymnhmm(1) + allocSize + vswqqf.ymnhmm(2) * kyqcmy;
			allocatedSize = bufferSize;
			bufferSize += vswqqf.ymnhmm(73);
			heap = new byte[bufferSize];
			heapStart = vswqqf.ymnhmm(1);
			heapEnd = heapStart + allocSize - kyqcmz;
			heapSize = bivw;
			// The free-list heads sit right after the allocation area, spaced evenly, and
			// FreeListSize covers the same span.
			freeListPosition = heapStart + allocSize;
			int index = vswqqf.ymnhmm(0);
			int position = freeListPosition;
			for (; index < freeList.Length; position += vswqqf.ymnhmm(2))
			{
				freeList[index] = new vswqhp(heap);
				freeList[index].wchksc = position;
				index += vswqqf.ymnhmm(1);
			}
			tempNode = new vswqhp(heap);
			tempBlock1 = new vswqho(heap);
			tempBlock2 = new vswqho(heap);
			tempBlock3 = new vswqho(heap);
			return vswqqf.ymnhmm(1) != 0;
		}
		/// <summary>
		/// Slow path: search larger classes for a free block and split off the excess. If every
		/// class up to kyqcmy is empty, carve the block from below unitsStart instead.
		/// </summary>
		private int AllocUnitsRare(int index)
		{
			int neededBytes = default(int);
			if (glueCount == 0)
			{
				glueCount = vswqqf.ymnhmm(28);
				ngsbjt();
				if (freeList[index].hqvmtz() != 0)
				{
					return RemoveNode(index);
				}
			}
			int i = index;
			do
			{
				if ((i = i + vswqqf.ymnhmm(1)) == kyqcmy)
				{
					glueCount -= vswqqf.ymnhmm(1);
					// From here on, i holds a byte count rather than a class index.
					i = UnitsToBytes(indexToUnits[index]);
					neededBytes = vswqqf.ymnhmm(73) * indexToUnits[index];
					if (fakeUnitsStart - textPosition <= neededBytes)
					{
						return vswqqf.ymnhmm(0);
					}
					fakeUnitsStart -= neededBytes;
					unitsStart -= i;
					return unitsStart;
				}
			}
			while (freeList[i].hqvmtz() == 0);
			int result = RemoveNode(i);
			SplitBlock(result, i, index);
			return result;
		}
		public int ngsbkb(int bivx)
		{
			// Allocates a block big enough for bivx units. A free block of the matching class is
			// reused before the bump pointer is touched.
			int index = unitsToIndex[bivx - vswqqf.ymnhmm(1)];
			if (freeList[index].hqvmtz() != 0)
			{
				return RemoveNode(index);
			}
			int result = loUnit;
			loUnit += UnitsToBytes(indexToUnits[index]);
			if (loUnit <= hiUnit)
			{
				return result;
			}
			// The bump overshot hiUnit, so it is undone before the slow path runs.
			loUnit -= UnitsToBytes(indexToUnits[index]);
			return AllocUnitsRare(index);
		}
		/// <summary>
		/// Allocates one smallest block. It is taken from the top of the unit area by moving hiUnit
		/// down, so it grows toward loUnit.
		/// </summary>
		public int ngsbkc()
		{
			if (hiUnit != loUnit)
			{
				return hiUnit -= kyqcmz;
			}
			if (freeList[vswqqf.ymnhmm(0)].hqvmtz() != 0)
			{
				return RemoveNode(vswqqf.ymnhmm(0));
			}
			return AllocUnitsRare(vswqqf.ymnhmm(0));
		}
		/// <summary>
		/// Grows a block by one unit. If the new size stays in the same class, the block is
		/// returned in place. Otherwise the contents are copied to a new block and the old one is
		/// freed. When allocation returns 0, the old block stays allocated.
		/// </summary>
		public int ngsbkd(int bivy, int bivz)
		{
			int oldIndex = unitsToIndex[bivz - vswqqf.ymnhmm(1)];
			int newIndex = unitsToIndex[bivz - vswqqf.ymnhmm(1) + vswqqf.ymnhmm(1)];
			if (oldIndex == newIndex)
			{
				return bivy;
			}
			int address = ngsbkb(bivz + vswqqf.ymnhmm(1));
			if (address != 0)
			{
				Array.Copy(heap, bivy, heap, address, UnitsToBytes(bivz));
				InsertNode(bivy, oldIndex);
			}
			return address;
		}
		/// <summary>
		/// Shrinks a block. If a free block of the smaller class exists, the data moves there.
		/// Otherwise the block stays where it is and its tail is freed with SplitBlock.
		/// </summary>
		public int ngsbke(int biwa, int biwb, int biwc)
		{
			int oldIndex = unitsToIndex[biwb - vswqqf.ymnhmm(1)];
			int newIndex = unitsToIndex[biwc - vswqqf.ymnhmm(1)];
			if (oldIndex == newIndex)
			{
				return biwa;
			}
			if (freeList[newIndex].hqvmtz() != 0)
			{
				int address = RemoveNode(newIndex);
				Array.Copy(heap, biwa, heap, address, UnitsToBytes(biwc));
				InsertNode(biwa, oldIndex);
				return address;
			}
			SplitBlock(biwa, oldIndex, newIndex);
			return biwa;
		}
		public void ngsbkf(int biwd, int biwe)
		{
			InsertNode(biwd, unitsToIndex[biwe - vswqqf.ymnhmm(1)]);
		}
		public void ngsbkg(int biwf)
		{
			rvflxo -= biwf;
		}
		public void ngsbkh()
		{
			// Clears every free-list head, so blocks handed out before this call are forgotten,
			// not reclaimed.
			vswqcw.tbejwx<byte>(heap, freeListPosition, freeListPosition + FreeListSize(), (byte)vswqqf.ymnhmm(0));
			textPosition = heapStart;
			// size2 becomes the unit area at the top of the heap. size1 is the part below it,
			// which holds the text region and its unit-aligned end.
			int size2 = vswqqf.ymnhmm(73) * (heapSize / vswqqf.ymnhmm(8) / vswqqf.ymnhmm(73) * vswqqf.ymnhmm(35));
			int realSize2 = size2 / vswqqf.ymnhmm(73) * kyqcmz;
			int size1 = heapSize - size2;
			int realSize1 = size1 / vswqqf.ymnhmm(73) * kyqcmz + size1 % vswqqf.ymnhmm(73);
			hiUnit = heapStart + heapSize;
			loUnit = unitsStart = heapStart + realSize1;
			fakeUnitsStart = heapStart + size1;
			hiUnit = loUnit + realSize2;
			int index = vswqqf.ymnhmm(0);
			int units = vswqqf.ymnhmm(1);
			// Four loops assign unit counts to classes, each with its own step size. The last loop
			// stops at kyqcmy, so every class gets a size.
			while (index < vswqqf.ymnhmm(2))
			{
				indexToUnits[index] = units & vswqqf.ymnhmm(28);
				index += vswqqf.ymnhmm(1);
				units += vswqqf.ymnhmm(1);
			}
			units += vswqqf.ymnhmm(1);
			while (index < vswqqf.ymnhmm(8))
			{
				indexToUnits[index] = units & vswqqf.ymnhmm(28);
				index += vswqqf.ymnhmm(1);
				units += vswqqf.ymnhmm(6);
			}
			units += vswqqf.ymnhmm(1);
			while (index < vswqqf.ymnhmm(73))
			{
				indexToUnits[index] = units & vswqqf.ymnhmm(28);
				index += vswqqf.ymnhmm(1);
				units += vswqqf.ymnhmm(7);
			}
			units += vswqqf.ymnhmm(1);
			while (index < vswqqf.ymnhmm(73) + kyqcmx)
			{
				indexToUnits[index] = units & vswqqf.ymnhmm(28);
				index += vswqqf.ymnhmm(1);
				units += vswqqf.ymnhmm(2);
			}
			glueCount = vswqqf.ymnhmm(0);
			units = vswqqf.ymnhmm(0);
			index = vswqqf.ymnhmm(0);
			// For each unit count, index advances while the current class is too small, giving the
			// class used for that count.
			while (units < vswqqf.ymnhmm(41))
			{
				index += indexToUnits[index] < units + vswqqf.ymnhmm(1) ? vswqqf.ymnhmm(1) : vswqqf.ymnhmm(0);
				unitsToIndex[units] = index & vswqqf.ymnhmm(28);
				units += vswqqf.ymnhmm(1);
			}
		}
		private int FreeListSize()
		{
			return freeList.Length * vswqqf.ymnhmm(2);
		}
		/// <summary>
		/// Builds a text dump of the position fields, with labels from vswqqi.ymnhmw placed between
		/// the values.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(vswqqi.ymnhmw("", 60064));
			stringBuilder.Append(vswqqi.ymnhmw("", 63498));
			stringBuilder.Append(heapSize);
			stringBuilder.Append(vswqqi.ymnhmw("", 62949));
			stringBuilder.Append(glueCount);
			stringBuilder.Append(vswqqi.ymnhmw("", 63423));
			stringBuilder.Append(heapStart);
			stringBuilder.Append(vswqqi.ymnhmw("", 63070));
			stringBuilder.Append(loUnit);
			stringBuilder.Append(vswqqi.ymnhmw("", 61832));
			stringBuilder.Append(hiUnit);
			stringBuilder.Append(vswqqi.ymnhmw("", 62258));
			stringBuilder.Append(textPosition);
			stringBuilder.Append(vswqqi.ymnhmw("", 59386));
			stringBuilder.Append(unitsStart);
			stringBuilder.Append(vswqqi.ymnhmw("", 62054));
			return stringBuilder.ToString();
		}
		static vswqht()
		{
			kyqcmx = vswqqf.ymnhmm(84);
			// kyqcmy is the class count. It sizes both indexToUnits and freeList.
			kyqcmy = vswqqf.ymnhmm(73) + kyqcmx;
			kyqcmz = Math.Max(vswqhl.gkxynq, vswqqf.ymnhmm(73));
		}
	}
}
