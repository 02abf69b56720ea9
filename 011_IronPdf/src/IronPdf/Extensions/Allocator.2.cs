/*
 * A size-class block allocator over one byte array: Start creates Memory with a fixed prefix ahead
 * of Heap, and Initialize, which must run after Start, carves the area above Heap into a Text
 * region growing up from Heap and a unit region ending at Heap + AllocatorSize. Requests are
 * rounded to a class through UnitsToIndex and served from that class's MemoryNodes list, then by
 * moving LowUnit up toward HighUnit, then by AllocateUnitsRare. AllocateUnitsRare glues adjacent
 * free blocks, splits a larger free block, or takes space by moving BaseUnit down toward Text.
 * Blocks whose atwuin is uint.MaxValue are freed blocks that ExpandTextArea and GlueFreeBlocks
 * look for.
 */
namespace IronPdf.Extensions
{
	internal partial class Allocator
	{
		private const uint UnitSize = 12u;

		private const uint LocalOffset = 4u;

		private const uint NodeOffset = 16u;

		private const uint HeapOffset = 472u;

		private const uint N1 = 4u;

		private const uint N2 = 4u;

		private const uint N3 = 4u;

		private const uint N4 = 26u;

		private const uint IndexCount = 38u;

		/// <summary>
		/// Maps a class index to the unit count of its blocks; UnitsToIndex maps a unit count minus
		/// one back to the smallest class that holds it.
		/// </summary>
		private static readonly byte[] IndexToUnits;

		private static readonly byte[] UnitsToIndex;

		public uint AllocatorSize;

		public uint GlueCount;

		public ofoucx BaseUnit;

		public ofoucx LowUnit;

		public ofoucx HighUnit;

		public ofoucx Text;

		public ofoucx Heap;

		public ofoucv[] MemoryNodes;

		public byte[] Memory;

		public Allocator()
		{
			MemoryNodes = new ofoucv[ofoxdg.ryfcoj(96)];
		}

		public void Initialize()
		{
			for (int i = ofoxdg.ryfcoj(0); (long)i < (long)ofoxdg.ryfcoj(96); i += ofoxdg.ryfcoj(1))
			{
				MemoryNodes[i] = new ofoucv((uint)((long)ofoxdg.ryfcoj(35) + (long)(i * ofoxdg.ryfcoj(78))), Memory);
				MemoryNodes[i].atwuin = (uint)ofoxdg.ryfcoj(0);
				MemoryNodes[i].atwuin = ofoucv.ajposm;
				MemoryNodes[i].atwuio = (uint)ofoxdg.ryfcoj(0);
			}
			Text = Heap;
			// The split is rounded to whole units, and LowUnit and BaseUnit start together, so the
			// unit region and the Text/BaseUnit gap share this boundary.
			uint difference = (uint)ofoxdg.ryfcoj(78) * (AllocatorSize / (uint)ofoxdg.ryfcoj(2) / (uint)ofoxdg.ryfcoj(78) * (uint)ofoxdg.ryfcoj(31));
			HighUnit = Heap + AllocatorSize;
			LowUnit = HighUnit - difference;
			BaseUnit = HighUnit - difference;
			GlueCount = (uint)ofoxdg.ryfcoj(0);
		}

		public void Start(int allocatorSize)
		{
			uint size = (uint)allocatorSize;
			// Calling Start again with the same size keeps the existing Memory and its contents.
			if (AllocatorSize == size)
			{
				return;
			}
			Stop();
			Memory = new byte[ofoxdg.ryfcoj(2139) + (int)size];
			Heap = new ofoucx((uint)ofoxdg.ryfcoj(2139), Memory);
			AllocatorSize = size;
		}

		public void Stop()
		{
			if (AllocatorSize != 0)
			{
				AllocatorSize = (uint)ofoxdg.ryfcoj(0);
				Memory = null;
				Heap = ofoucx.xsbxsj;
			}
		}

		public uint GetMemoryUsed()
		{
			// Used bytes are the total, minus the untouched LowUnit–HighUnit gap, minus the
			// Text–BaseUnit gap, minus every block still held on a class list.
			uint used = AllocatorSize - (HighUnit - LowUnit) - (BaseUnit - Text);
			for (uint index = (uint)ofoxdg.ryfcoj(0); index < (uint)ofoxdg.ryfcoj(96); index += (uint)ofoxdg.ryfcoj(1))
			{
				used = (uint)((int)used - ofoxdg.ryfcoj(78) * IndexToUnits[(int)index] * (int)MemoryNodes[(int)index].atwuin);
			}
			return used;
		}

		public ofoucx AllocateUnits(uint unitCount)
		{
			uint index = UnitsToIndex[(int)unitCount - ofoxdg.ryfcoj(1)];
			if (MemoryNodes[(int)index].atwuin)
			{
				return (ofoucx)MemoryNodes[(int)index].awpo();
			}
			ofoucx allocated = LowUnit;
			// The request is rounded up to its class size, so asking for a count between two
			// classes consumes the larger class's bytes.
			LowUnit += (uint)(IndexToUnits[(int)index] * ofoxdg.ryfcoj(78));
			if (LowUnit <= HighUnit)
			{
				return allocated;
			}
			// Undoing the bump leaves LowUnit unchanged when the gap is too small, before falling
			// back to the rare path.
			LowUnit -= (uint)(IndexToUnits[(int)index] * ofoxdg.ryfcoj(78));
			return AllocateUnitsRare(index);
		}

		public ofoucx AllocateContext()
		{
			// Context blocks are cut from the top of the gap, so HighUnit moves down while LowUnit
			// moves up.
			if (HighUnit != LowUnit)
			{
				return HighUnit = HighUnit - (uint)ofoxdg.ryfcoj(78);
			}
			if (MemoryNodes[ofoxdg.ryfcoj(0)].atwuin)
			{
				return (ofoucx)MemoryNodes[ofoxdg.ryfcoj(0)].awpo();
			}
			return AllocateUnitsRare((uint)ofoxdg.ryfcoj(0));
		}

		public ofoucx ShrinkUnits(ofoucx oldPointer, uint oldUnitCount, uint newUnitCount)
		{
			uint oldIndex = UnitsToIndex[(int)oldUnitCount - ofoxdg.ryfcoj(1)];
			uint newIndex = UnitsToIndex[(int)newUnitCount - ofoxdg.ryfcoj(1)];
			if (oldIndex == newIndex)
			{
				return oldPointer;
			}
			// With no free block of the smaller class, awpl reshapes the block where it is and the
			// caller keeps the same pointer.
			if (!MemoryNodes[(int)newIndex].atwuin)
			{
				awpl(oldPointer, oldIndex, newIndex);
				return oldPointer;
			}
			ofoucx pointer = (ofoucx)MemoryNodes[(int)newIndex].awpo();
			dtdqid(pointer, oldPointer, newUnitCount);
			// The old block goes back on its own class list after its contents are copied out.
			MemoryNodes[(int)oldIndex].bnnvmd((ofoucv)oldPointer, (uint)IndexToUnits[(int)oldIndex]);
			return pointer;
		}

		public void FreeUnits(ofoucx pointer, uint unitCount)
		{
			uint index = UnitsToIndex[(int)unitCount - ofoxdg.ryfcoj(1)];
			MemoryNodes[(int)index].bnnvmd((ofoucv)pointer, (uint)IndexToUnits[(int)index]);
		}

		public void SpecialFreeUnits(ofoucx pointer)
		{
			// A block at BaseUnit is not listed; it is marked with uint.MaxValue and BaseUnit
			// steps past it, widening the Text–BaseUnit gap.
			if (pointer != BaseUnit)
			{
				MemoryNodes[ofoxdg.ryfcoj(0)].bnnvmd((ofoucv)pointer, (uint)ofoxdg.ryfcoj(1));
				return;
			}
			ofoucv node = (ofoucv)pointer;
			node.atwuin = uint.MaxValue;
			BaseUnit += (uint)ofoxdg.ryfcoj(78);
		}

		public ofoucx MoveUnitsUp(ofoucx oldPointer, uint unitCount)
		{
			uint index = UnitsToIndex[(int)unitCount - ofoxdg.ryfcoj(1)];
			// Blocks well above BaseUnit, or above the current head of their class list, stay in
			// place; only low blocks are moved up into a listed free block.
			if (oldPointer > BaseUnit + ofoxdg.ryfcoj(218))
			{
				return oldPointer;
			}
			if (oldPointer > (ofoucx)MemoryNodes[(int)index].atwuin)
			{
				return oldPointer;
			}
			ofoucx pointer = (ofoucx)MemoryNodes[(int)index].awpo();
			dtdqid(pointer, oldPointer, unitCount);
			unitCount = IndexToUnits[(int)index];
			if (oldPointer != BaseUnit)
			{
				MemoryNodes[(int)index].bnnvmd((ofoucv)oldPointer, unitCount);
			}
			else
			{
				BaseUnit += unitCount * (uint)ofoxdg.ryfcoj(78);
			}
			return pointer;
		}

		public void ExpandTextArea()
		{
			uint[] counts = new uint[ofoxdg.ryfcoj(96)];
			// Consumes marked blocks from BaseUnit upward, counting each per class and clearing
			// its marker so the second pass can find it on the lists.
			ofoucv node = (ofoucv)BaseUnit;
			while (node.atwuin == uint.MaxValue)
			{
				BaseUnit = (ofoucx)(node + node.atwuio);
				counts[(int)UnitsToIndex[(int)node.atwuio - ofoxdg.ryfcoj(1)]] += (uint)ofoxdg.ryfcoj(1);
				node.atwuin = (uint)ofoxdg.ryfcoj(0);
				node = (ofoucv)BaseUnit;
			}
			for (uint index = (uint)ofoxdg.ryfcoj(0); index < (uint)ofoxdg.ryfcoj(96); index += (uint)ofoxdg.ryfcoj(1))
			{
				node = MemoryNodes[(int)index];
				while (counts[(int)index] != 0u)
				{
					while (true)
					{
						ofoucv next = node.atwuin;
						// List entries whose marker was cleared above are unlinked until that
						// class's count is used up.
						if (next.atwuin != 0u)
						{
							break;
						}
						node.bnnvmd();
						MemoryNodes[(int)index].atwuin -= (uint)ofoxdg.ryfcoj(1);
						counts[(int)index] -= (uint)ofoxdg.ryfcoj(1);
						if (counts[(int)index] == 0u)
						{
							break;
						}
					}
					node = node.atwuin;
				}
			}
		}

		private ofoucx AllocateUnitsRare(uint index)
		{
			// Gluing happens only when GlueCount has run down to zero, after which one retry from
			// the requested class is made.
			if (GlueCount == 0)
			{
				GlueFreeBlocks();
				if (MemoryNodes[(int)index].atwuin)
				{
					return (ofoucx)MemoryNodes[(int)index].awpo();
				}
			}
			uint candidate = index;
			while (true)
			{
				candidate = (uint)((int)candidate + ofoxdg.ryfcoj(1));
				if (candidate == (uint)ofoxdg.ryfcoj(96))
				{
					// When no larger class has a free block, GlueCount is reduced and the request
					// is taken from just below BaseUnit if the Text gap is larger than it,
					// otherwise the null value is returned.
					GlueCount -= (uint)ofoxdg.ryfcoj(1);
					uint size = (uint)(IndexToUnits[(int)index] * ofoxdg.ryfcoj(78));
					if (BaseUnit - Text > size)
					{
						BaseUnit = BaseUnit - size;
						return BaseUnit;
					}
					return ofoucx.xsbxsj;
				}
				if (MemoryNodes[(int)candidate].atwuin)
				{
					break;
				}
			}
			ofoucx pointer = (ofoucx)MemoryNodes[(int)candidate].awpo();
			// A free block from a larger class is taken and awpl reduces it to the requested
			// class.
			awpl(pointer, candidate, index);
			return pointer;
		}

		private void GlueFreeBlocks()
		{
			// A temporary list head inside Memory collects every free block while the class lists
			// are drained.
			ofoucv head = new ofoucv((uint)ofoxdg.ryfcoj(8), Memory);
			head.atwuin = ofoucv.ajposm;
			head.atwuin = (uint)ofoxdg.ryfcoj(0);
			head.atwuio = (uint)ofoxdg.ryfcoj(0);
			if (LowUnit != HighUnit)
			{
				LowUnit[ofoxdg.ryfcoj(0)] = (byte)ofoxdg.ryfcoj(0);
			}
			ofoucv tail = head;
			for (uint index = (uint)ofoxdg.ryfcoj(0); index < (uint)ofoxdg.ryfcoj(96); index += (uint)ofoxdg.ryfcoj(1))
			{
				while (MemoryNodes[(int)index].atwuin)
				{
					ofoucv node = MemoryNodes[(int)index].awpo();
					// A zero size marks a block already merged into a lower neighbour, so it is
					// dropped.
					if (node.atwuio == 0u)
					{
						continue;
					}
					ofoucv neighbour = node + node.atwuio;
					// Following neighbours that carry the uint.MaxValue marker are absorbed; their
					// size is zeroed so they are later skipped.
					while (neighbour.atwuin == uint.MaxValue)
					{
						node.atwuio = node.atwuio + neighbour.atwuio;
						neighbour.atwuio = (uint)ofoxdg.ryfcoj(0);
						neighbour = node + node.atwuio;
					}
					tail.bnnvmd(node);
					tail = node;
				}
			}
			while (head.atwuin)
			{
				ofoucv block = head.awpo();
				uint unitCount = block.atwuio;
				if (unitCount == 0u)
				{
					continue;
				}
				// Oversized merged blocks are handed out in fixed chunks to the last class list
				// first.
				for (; unitCount > (uint)ofoxdg.ryfcoj(64); unitCount -= (uint)ofoxdg.ryfcoj(64), block += ofoxdg.ryfcoj(64))
				{
					MemoryNodes[ofoxdg.ryfcoj(95)].bnnvmd(block, (uint)ofoxdg.ryfcoj(64));
				}
				uint blockIndex = UnitsToIndex[(int)unitCount - ofoxdg.ryfcoj(1)];
				if (IndexToUnits[(int)blockIndex] != unitCount)
				{
					// A size with no exact class is split into the next lower class plus a
					// remainder, which is pushed onto list remainder minus one.
					blockIndex = (uint)((int)blockIndex - ofoxdg.ryfcoj(1));
					uint remainder = unitCount - IndexToUnits[(int)blockIndex];
					MemoryNodes[(int)remainder - ofoxdg.ryfcoj(1)].bnnvmd(block + (unitCount - remainder), remainder);
				}
				MemoryNodes[(int)blockIndex].bnnvmd(block, (uint)IndexToUnits[(int)blockIndex]);
			}
			// GlueCount is reloaded, so the next glue waits until the rare path has exhausted the
			// larger classes that many times.
			GlueCount = (uint)ofoxdg.ryfcoj(314);
		}
	}
}
