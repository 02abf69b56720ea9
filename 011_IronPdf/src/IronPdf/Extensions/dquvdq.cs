/*
 * Manages a single byte array as a heap of fixed-width units, handing out and taking back blocks
 * by integer offset rather than by object reference. mgtunc sizes the array and places one list
 * head per size class after the unit area. mgtund and mgtune hand out blocks from a class list,
 * from the gap between loUnit and hiUnit, or through AllocUnitsRare, while mgtunf and mgtung move
 * or shrink blocks between classes. When lists run dry, GlueFreeBlocks merges adjacent free blocks
 * and re-sorts them. mgtunc must run before any allocation.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class dquvdq
	{
		public const int ivmpas = 4;

		public const int ivmpat = 4;

		public const int ivmpau = 4;

		public static readonly int ivmpav;

		public static readonly int ivmpaw;

		public static readonly int ivmpax;

		public const int ivmpay = 12;

		/// <summary>
		/// Size last passed to mgtunc; mgtunc skips rebuilding when asked for the same size, and
		/// mgtuna treats zero as nothing allocated.
		/// </summary>
		private int subAllocatorSize;

		private readonly int[] indexToUnits = new int[ivmpaw];

		private readonly int[] unitsToIndex = new int[dquyjj.rdaihh(47)];

		private int glueCount;

		private int heapStart;

		/// <summary>
		/// loUnit rises and hiUnit falls within the same gap; mgtund takes from loUnit, mgtune from
		/// hiUnit, and the gap is empty once they meet.
		/// </summary>
		private int loUnit;

		private int hiUnit;

		/// <summary>
		/// One list head per size-class index, each bound to heap and given its position by mgtunc.
		/// </summary>
		private readonly dquvdm[] freeList = new dquvdm[ivmpaw];

		private int pText;

		private int unitsStart;

		private int heapEnd;

		/// <summary>
		/// Moved down by AllocUnitsRare alongside unitsStart; its distance from pText limits how
		/// far that can go.
		/// </summary>
		private int fakeUnitsStart;

		private byte[] heap;

		private int freeListPos;

		private int tempBlockPos;

		private dquvdm tempNode;

		private dquvdl tempBlock1;

		private dquvdl tempBlock2;

		private dquvdl tempBlock3;

		public int dsoynb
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

		public int dsoync
		{
			get
			{
				return heapEnd;
			}
		}

		public int dsoynd
		{
			get
			{
				return pText;
			}
			set
			{
				pText = value;
			}
		}

		public int dsoyne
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

		public byte[] dsoynf
		{
			get
			{
				return heap;
			}
		}

		/// <summary>
		/// ivmpaw, the number of size classes, sizes indexToUnits and freeList and bounds the glue
		/// loops; ivmpax is the byte width of one unit used by UnitsToBytes.
		/// </summary>
		static dquvdq()
		{
			ivmpav = dquyjj.rdaihh(89);
			ivmpaw = dquyjj.rdaihh(58) + ivmpav;
			ivmpax = Math.Max(dquvdi.xougcf, dquyjj.rdaihh(58));
		}

		public dquvdq()
		{
			mgtumy();
		}

		public void mgtumy()
		{
			subAllocatorSize = dquyjj.rdaihh(0);
		}

		public void mgtumz()
		{
			pText += dquyjj.rdaihh(1);
		}

		private int UnitsToBytes(int units)
		{
			return ivmpax * units;
		}

		private int AddUnits(int position, int units)
		{
			return position + UnitsToBytes(units);
		}

		/// <summary>
		/// Keeps the first newIndex-sized part at position and returns the tail to the free lists.
		/// If the leftover count is not itself a class size, a smaller class is freed first and the
		/// remainder after it; for example, 10 leftover units whose looked-up class holds 12 could
		/// be freed as an 8-unit block followed by a 2-unit block.
		/// </summary>
		private void SplitBlock(int position, int oldIndex, int newIndex)
		{
			int index = 0;
			int unitDiff = indexToUnits[oldIndex] - indexToUnits[newIndex];
			int pointer = position + UnitsToBytes(indexToUnits[newIndex]);
			if (indexToUnits[index = unitsToIndex[unitDiff - dquyjj.rdaihh(1)]] != unitDiff)
			{
				mgtumq(pointer, index = index - dquyjj.rdaihh(1));
				pointer += UnitsToBytes(index = indexToUnits[index]);
				unitDiff -= index;
			}
			mgtumq(pointer, unitsToIndex[unitDiff - dquyjj.rdaihh(1)]);
		}

		/// <summary>
		/// Does nothing when no heap exists; otherwise clears the size, the array and the scratch
		/// views so the next mgtunc rebuilds everything.
		/// </summary>
		public void mgtuna()
		{
			if (subAllocatorSize == 0)
			{
				return;
			}
			subAllocatorSize = dquyjj.rdaihh(0);
			heap = null;
			heapStart = dquyjj.rdaihh(1);
			tempNode = null;
			tempBlock1 = null;
			tempBlock2 = null;
			tempBlock3 = null;
		}

		public int mgtunb()
		{
			return subAllocatorSize;
		}

		/// <summary>
		/// Returns early when the size is unchanged, so existing blocks survive. The array holds
		/// the unit area, then the list heads from freeListPos, then the scratch block at
		/// tempBlockPos; heapEnd marks the start of the last unit below the list heads.
		/// </summary>
		public bool mgtunc(int size)
		{
			if (subAllocatorSize == size)
			{
				return dquyjj.rdaihh(1) != 0;
			}
			mgtuna();
			// Divides size by a fixed factor, scales by unit width and adds one unit, so even a
			// small size yields at least one unit.
			int allocSize = size / dquyjj.rdaihh(58) * ivmpax + ivmpax;
			int realAllocSize = dquyjj.rdaihh(1) + allocSize + dquyjj.rdaihh(13) * ivmpaw;
			tempBlockPos = realAllocSize;
			realAllocSize += dquyjj.rdaihh(58);
			heap = new byte[realAllocSize];
			heapStart = dquyjj.rdaihh(1);
			heapEnd = heapStart + allocSize - ivmpax;
			subAllocatorSize = size;
			freeListPos = heapStart + allocSize;
			int position = freeListPos;
			// List heads are laid out one after another in fixed-width slots starting at
			// freeListPos.
			for (int i = 0; i < freeList.Length; position += dquyjj.rdaihh(13))
			{
				freeList[i] = new dquvdm(heap);
				freeList[i].mncbdh = position;
				i += dquyjj.rdaihh(1);
			}
			tempNode = new dquvdm(heap);
			tempBlock1 = new dquvdl(heap);
			tempBlock2 = new dquvdl(heap);
			tempBlock3 = new dquvdl(heap);
			return dquyjj.rdaihh(1) != 0;
		}

		/// <summary>
		/// Empties every class list into one ring anchored at the scratch block, tagging each block
		/// and storing its unit count. It then absorbs each directly following tagged block while
		/// the combined size stays under a limit. Finally each merged block is unlinked and cut
		/// back into class-sized pieces.
		/// </summary>
		private void GlueFreeBlocks()
		{
			dquvdl head = tempBlock1;
			head.mncbdh = tempBlockPos;
			dquvdl block = tempBlock2;
			dquvdl next = tempBlock3;
			if (loUnit != hiUnit)
			{
				heap[loUnit] = (byte)dquyjj.rdaihh(0);
			}
			// Linking the head to itself both ways starts an empty ring.
			head.bisehs(head);
			head.bisehn(head);
			for (int index = dquyjj.rdaihh(0); index < ivmpaw; index += dquyjj.rdaihh(1))
			{
				while (freeList[index].tkxjpw() != 0)
				{
					block.mncbdh = mgtumr(index);
					block.bisehk(head);
					block.vjpdpn = dquyjj.rdaihh(1198);
					block.bisehq(indexToUnits[index]);
				}
			}
			block.mncbdh = head.bisehm();
			while (block.mncbdh != head.mncbdh)
			{
				next.mncbdh = AddUnits(block.mncbdh, block.bisehp());
				// Merging stops at an untagged neighbour or when the sum would reach the limit,
				// keeping the stored count in range.
				while (next.vjpdpn == dquyjj.rdaihh(1198) && block.bisehp() + next.bisehp() < dquyjj.rdaihh(1197))
				{
					next.bisehl();
					block.bisehq(block.bisehp() + next.bisehp());
					next.mncbdh = AddUnits(block.mncbdh, block.bisehp());
				}
				block.mncbdh = block.bisehm();
			}
			block.mncbdh = head.bisehm();
			while (block.mncbdh != head.mncbdh)
			{
				block.bisehl();
				int units = block.bisehp();
				// Blocks larger than the biggest class are carved into largest-class chunks first.
				while (units > dquyjj.rdaihh(47))
				{
					mgtumq(block.mncbdh, ivmpaw - dquyjj.rdaihh(1));
					units -= dquyjj.rdaihh(47);
					block.mncbdh = AddUnits(block.mncbdh, dquyjj.rdaihh(47));
				}
				int index;
				if (indexToUnits[index = unitsToIndex[units - dquyjj.rdaihh(1)]] != units)
				{
					int rest = units - indexToUnits[index = index - dquyjj.rdaihh(1)];
					mgtumq(AddUnits(block.mncbdh, units - rest), rest - dquyjj.rdaihh(1));
				}
				mgtumq(block.mncbdh, index);
				// Rereads the head's next entry because the block just handled was unlinked at the
				// top of the loop.
				block.mncbdh = head.bisehm();
			}
		}

		/// <summary>
		/// Fallback when the class list is empty and the gap is too small. Glueing runs only while
		/// glueCount is zero, which then resets it; otherwise larger classes are searched for a
		/// block to split. Failing that, space is taken by moving unitsStart down, and zero is
		/// returned when fakeUnitsStart would come within reach of pText.
		/// </summary>
		private int AllocUnitsRare(int index)
		{
			if (glueCount == 0)
			{
				glueCount = dquyjj.rdaihh(25);
				GlueFreeBlocks();
				if (freeList[index].tkxjpw() != 0)
				{
					return mgtumr(index);
				}
			}
			int current = index;
			do
			{
				if ((current = current + dquyjj.rdaihh(1)) == ivmpaw)
				{
					glueCount -= dquyjj.rdaihh(1);
					int bytes = UnitsToBytes(indexToUnits[index]);
					int fakeBytes = dquyjj.rdaihh(58) * indexToUnits[index];
					if (fakeUnitsStart - pText <= fakeBytes)
					{
						return dquyjj.rdaihh(0);
					}
					fakeUnitsStart -= fakeBytes;
					unitsStart -= bytes;
					return unitsStart;
				}
			}
			while (freeList[current].tkxjpw() == 0);
			int result = mgtumr(current);
			SplitBlock(result, current, index);
			return result;
		}

		/// <summary>
		/// Tries the class list first, then bumps loUnit, undoing the bump if it passes hiUnit, and
		/// only then calls AllocUnitsRare.
		/// </summary>
		public int mgtund(int units)
		{
			int index = unitsToIndex[units - dquyjj.rdaihh(1)];
			if (freeList[index].tkxjpw() != 0)
			{
				return mgtumr(index);
			}
			int result = loUnit;
			loUnit += UnitsToBytes(indexToUnits[index]);
			if (loUnit <= hiUnit)
			{
				return result;
			}
			loUnit -= UnitsToBytes(indexToUnits[index]);
			return AllocUnitsRare(index);
		}

		/// <summary>
		/// Takes one unit from the top of the gap; once the gap is empty it uses the first class
		/// list, then AllocUnitsRare.
		/// </summary>
		public int mgtune()
		{
			if (hiUnit != loUnit)
			{
				return hiUnit -= ivmpax;
			}
			if (freeList[dquyjj.rdaihh(0)].tkxjpw() != 0)
			{
				return mgtumr(dquyjj.rdaihh(0));
			}
			return AllocUnitsRare(dquyjj.rdaihh(0));
		}

		/// <summary>
		/// Returns the same block when the larger count stays in the same class; otherwise
		/// allocates anew, copies and frees the old block. A zero result leaves the old block in
		/// place.
		/// </summary>
		public int mgtunf(int oldPointer, int oldUnits)
		{
			int oldIndex = unitsToIndex[oldUnits - dquyjj.rdaihh(1)];
			int newIndex = unitsToIndex[oldUnits - dquyjj.rdaihh(1) + dquyjj.rdaihh(1)];
			if (oldIndex == newIndex)
			{
				return oldPointer;
			}
			int pointer = mgtund(oldUnits + dquyjj.rdaihh(1));
			if (pointer != 0)
			{
				Array.Copy(heap, oldPointer, heap, pointer, UnitsToBytes(oldUnits));
				mgtumq(oldPointer, oldIndex);
			}
			return pointer;
		}

		/// <summary>
		/// Prefers moving to a free block of the new class so the old block returns whole; if that
		/// list is empty, the block is split in place.
		/// </summary>
		public int mgtung(int oldPointer, int oldUnits, int newUnits)
		{
			int oldIndex = unitsToIndex[oldUnits - dquyjj.rdaihh(1)];
			int newIndex = unitsToIndex[newUnits - dquyjj.rdaihh(1)];
			if (oldIndex == newIndex)
			{
				return oldPointer;
			}
			if (freeList[newIndex].tkxjpw() != 0)
			{
				int pointer = mgtumr(newIndex);
				Array.Copy(heap, oldPointer, heap, pointer, UnitsToBytes(newUnits));
				mgtumq(oldPointer, oldIndex);
				return pointer;
			}
			SplitBlock(oldPointer, oldIndex, newIndex);
			return oldPointer;
		}

		/// <summary>
		/// Frees a block by mapping its unit count to a size class.
		/// </summary>
		public void mgtunh(int pointer, int units)
		{
			mgtumq(pointer, unitsToIndex[units - dquyjj.rdaihh(1)]);
		}

		public void mgtuni(int count)
		{
			dsoynd -= count;
		}

		private int FreeListBytes()
		{
			return freeList.Length * dquyjj.rdaihh(13);
		}

		/// <summary>
		/// Joins labelled text with the size, glue counter and positions into one string.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(dquyji.rdaihe(644104));
			stringBuilder.Append(dquyji.rdaihe(644154));
			stringBuilder.Append(subAllocatorSize);
			stringBuilder.Append(dquyji.rdaihe(644143));
			stringBuilder.Append(glueCount);
			stringBuilder.Append(dquyji.rdaihe(644185));
			stringBuilder.Append(heapStart);
			stringBuilder.Append(dquyji.rdaihe(644171));
			stringBuilder.Append(loUnit);
			stringBuilder.Append(dquyji.rdaihe(644166));
			stringBuilder.Append(hiUnit);
			stringBuilder.Append(dquyji.rdaihe(644221));
			stringBuilder.Append(pText);
			stringBuilder.Append(dquyji.rdaihe(644203));
			stringBuilder.Append(unitsStart);
			stringBuilder.Append(dquyji.rdaihe(644250));
			return stringBuilder.ToString();
		}
	}
}
