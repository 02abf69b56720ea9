/*
 * Manages one byte array as a pool of units grouped into size classes: indexToUnits gives each
 * class its unit count, and unitsToIndex rounds a request up to the smallest class that fits. A
 * block comes from that class's entry in MemoryNodes when the entry reports one, otherwise from
 * the gap between LowUnit and HighUnit, and otherwise from AllocateUnitsRare. AllocateUnitsRare
 * splits a larger class or takes space just below UnitsStart. Freed blocks are handed back to
 * their class entry, and GlueFreeBlocks periodically merges neighbours marked with uint.MaxValue.
 * Start allocates Memory but leaves LowUnit, HighUnit, UnitsStart and Text as they are, and every
 * allocation path reads them.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class SubAllocator {
      private const uint UnitSize = 12u;

      private const uint LocalOffset = 4u;

      private const uint NodeOffset = 16u;

      private const uint HeapOffset = 472u;

      private const uint N1 = 4u;

      private const uint N2 = 4u;

      private const uint N3 = 4u;

      private const uint N4 = 26u;

      private const uint IndexCount = 38u;

      private static readonly byte[] indexToUnits;

      private static readonly byte[] unitsToIndex;

      public uint AllocatorSize;

      public uint GlueCount;

      public tomobh UnitsStart;

      public tomobh LowUnit;

      public tomobh HighUnit;

      public tomobh Text;

      public tomobh BaseMemory;

      /// <summary>
      /// One entry per size class, with the same indexes as indexToUnits. GetMemoryUsed and
      /// ExpandTextArea treat an entry's idugdq as the number of blocks held for that class.
      /// </summary>
      public tomobe[] MemoryNodes;

      public byte[] Memory;
      /// <summary>
      /// Fills indexToUnits in four runs, each with a larger step between class sizes, so the table
      /// grows strictly. unitsToIndex is then built by walking unit counts upward and moving to the
      /// next index whenever the current class is smaller than units + 1. The result is that
      /// unitsToIndex[n - 1] is the smallest class holding at least n units.
      /// </summary>
      static SubAllocator() {
        uint index;
        uint units;
        indexToUnits = new byte[tomokh.bfpxhg(93)];
        for (index = (uint)tomokh.bfpxhg(0), units = (uint)tomokh.bfpxhg(1); index < (uint)tomokh.bfpxhg(2); index += (uint)tomokh.bfpxhg(1), units += (uint)tomokh.bfpxhg(1))  {
          indexToUnits[(int)index] = (byte)units;
        }
        units += (uint)tomokh.bfpxhg(1);
        for (; index < (uint)tomokh.bfpxhg(8); index += (uint)tomokh.bfpxhg(1), units += (uint)tomokh.bfpxhg(6))  {
          indexToUnits[(int)index] = (byte)units;
        }
        units += (uint)tomokh.bfpxhg(1);
        for (; index < (uint)tomokh.bfpxhg(73); index += (uint)tomokh.bfpxhg(1), units += (uint)tomokh.bfpxhg(7))  {
          indexToUnits[(int)index] = (byte)units;
        }
        units += (uint)tomokh.bfpxhg(1);
        for (; index < (uint)tomokh.bfpxhg(93); index += (uint)tomokh.bfpxhg(1), units += (uint)tomokh.bfpxhg(2))  {
          indexToUnits[(int)index] = (byte)units;
        }
        unitsToIndex = new byte[tomokh.bfpxhg(41)];
        int start = tomokh.bfpxhg(0);
        index = (uint)start;
        units = (uint)start;
        for (; units < (uint)tomokh.bfpxhg(41); units += (uint)tomokh.bfpxhg(1)) {
          index += (uint)(indexToUnits[(int)index] < (uint)((int)units + tomokh.bfpxhg(1)) ? tomokh.bfpxhg(1) : tomokh.bfpxhg(0));
          unitsToIndex[(int)units] = (byte)index;
        }
      }

      public SubAllocator() {
        MemoryNodes = new tomobe[tomokh.bfpxhg(93)];
      }

      /// <summary>
      /// Asking for the current size returns at once and keeps the existing Memory and its
      /// contents. Any other size drops the old array through Stop. The new array has extra bytes
      /// in front, and BaseMemory points just past them.
      /// </summary>
      public void Start(int memorySize) {
        uint size = (uint)memorySize;
        if (AllocatorSize == size) {
          return;
        }
        Stop();
        Memory = new byte[tomokh.bfpxhg(4556) + (int)size];
        BaseMemory = new tomobh((uint)tomokh.bfpxhg(4556), Memory);
        AllocatorSize = size;
      }

      /// <summary>
      /// Does nothing when no memory is held. Otherwise it clears the size, the array and
      /// BaseMemory together.
      /// </summary>
      public void Stop() {
        if (AllocatorSize != 0u) {
          AllocatorSize = (uint)tomokh.bfpxhg(0);
          Memory = null;
          BaseMemory = tomobh.asyqhz;
        }
      }

      /// <summary>
      /// Starts from the whole size and subtracts the two free gaps: HighUnit down to LowUnit, and
      /// UnitsStart down to Text. For each class it then subtracts the byte size of one block times
      /// the class's block count.
      /// </summary>
      public uint GetMemoryUsed() {
        uint used = AllocatorSize - (HighUnit - LowUnit) - (UnitsStart - Text);
        for (uint index = (uint)tomokh.bfpxhg(0); index < (uint)tomokh.bfpxhg(93); index += (uint)tomokh.bfpxhg(1)) {
          used = (uint)((int)used - tomokh.bfpxhg(73) * indexToUnits[(int)index] * (int)MemoryNodes[(int)index].idugdq);
        }

        return used;
      }

      /// <summary>
      /// unitCount must be at least 1, because zero indexes unitsToIndex at -1 and throws. The
      /// request is rounded up to its class size. If bumping LowUnit would pass HighUnit, the bump
      /// is undone before falling back to the rare path.
      /// </summary>
      public tomobh AllocateUnits(uint unitCount) {
        uint index = unitsToIndex[(int)unitCount - tomokh.bfpxhg(1)];
        if (MemoryNodes[(int)index].idugdt) {
          return (tomobh)MemoryNodes[(int)index].evkhul();
        }
        tomobh pointer = LowUnit;
        LowUnit += (uint)(indexToUnits[(int)index] * tomokh.bfpxhg(73));
        if (LowUnit <= HighUnit) {
          return pointer;
        }
        LowUnit -= (uint)(indexToUnits[(int)index] * tomokh.bfpxhg(73));
        return AllocateUnitsRare(index);
      }

      /// <summary>
      /// Takes one unit from the top of the gap by lowering HighUnit. When the gap is empty it uses
      /// class 0, then the rare path.
      /// </summary>
      public tomobh AllocateContext() {
        if (HighUnit != LowUnit) {
          return HighUnit = HighUnit - (uint)tomokh.bfpxhg(73);
        }
        if (MemoryNodes[tomokh.bfpxhg(0)].idugdt)  {
          return (tomobh)MemoryNodes[tomokh.bfpxhg(0)].evkhul();
        }
        return AllocateUnitsRare((uint)tomokh.bfpxhg(0));
      }

      /// <summary>
      /// Growing by one unit within the same class needs no move. Otherwise the data is copied into
      /// a new block, and the old block is handed back only if that allocation did not return
      /// tomobh.asyqhz. On failure the old block is untouched and tomobh.asyqhz is returned.
      /// </summary>
      public tomobh ExpandUnits(tomobh oldPointer, uint oldUnitCount) {
        uint oldIndex = unitsToIndex[(int)oldUnitCount - tomokh.bfpxhg(1)];
        uint newIndex = unitsToIndex[(int)oldUnitCount];
        if (oldIndex == newIndex) {
          return oldPointer;
        }
        tomobh newPointer = AllocateUnits(oldUnitCount + (uint)tomokh.bfpxhg(1));
        if (newPointer != tomobh.asyqhz) {
          wchhez(newPointer, oldPointer, oldUnitCount);
          MemoryNodes[(int)oldIndex].evkhuk((tomobe)oldPointer, oldUnitCount);
        }
        return newPointer;
      }

      /// <summary>
      /// If the smaller class has a block ready, the data moves there and the whole old block is
      /// returned to its class. Otherwise the old block is split in place: the front stays at the
      /// same pointer and the tail is filed as free.
      /// </summary>
      public tomobh ShrinkUnits(tomobh oldPointer, uint oldUnitCount, uint newUnitCount) {
        uint oldIndex = unitsToIndex[(int)oldUnitCount - tomokh.bfpxhg(1)];
        uint newIndex = unitsToIndex[(int)newUnitCount - tomokh.bfpxhg(1)];
        if (oldIndex == newIndex) {
          return oldPointer;
        }
        if (MemoryNodes[(int)newIndex].idugdt) {
          tomobh newPointer = (tomobh)MemoryNodes[(int)newIndex].evkhul();
          wchhez(newPointer, oldPointer, newUnitCount);
          MemoryNodes[(int)oldIndex].evkhuk((tomobe)oldPointer, indexToUnits[(int)oldIndex]);
          return newPointer;
        }
        SplitBlock(oldPointer, oldIndex, newIndex);
        return oldPointer;
      }

      public void FreeUnits(tomobh pointer, uint unitCount) {
        uint index = unitsToIndex[(int)unitCount - tomokh.bfpxhg(1)];
        MemoryNodes[(int)index].evkhuk((tomobe)pointer, indexToUnits[(int)index]);
      }

      /// <summary>
      /// A unit exactly at UnitsStart is not filed. Instead its idugdq is set to uint.MaxValue and
      /// UnitsStart moves past it, so ExpandTextArea and GlueFreeBlocks can later recognise it by
      /// that marker.
      /// </summary>
      public void SpecialFreeUnit(tomobh pointer) {
        if (pointer != UnitsStart) {
          MemoryNodes[tomokh.bfpxhg(0)].evkhuk((tomobe)pointer, (uint)tomokh.bfpxhg(1));
          return;
        }
        tomobe node = (tomobe)pointer;
        node.idugdq = uint.MaxValue;
        UnitsStart += (uint)tomokh.bfpxhg(73);
      }

      /// <summary>
      /// Moves a block only when it lies within a fixed distance above UnitsStart and not above its
      /// class entry's idugdr. If the block sat at UnitsStart, UnitsStart advances past it instead
      /// of the block being filed.
      /// </summary>
      public tomobh MoveUnitsUp(tomobh oldPointer, uint unitCount) {
        uint index = unitsToIndex[(int)unitCount - tomokh.bfpxhg(1)];
        if (oldPointer > UnitsStart + tomokh.bfpxhg(1306) || oldPointer > (tomobh)MemoryNodes[(int)index].idugdr) {
          return oldPointer;
        }
        tomobh newPointer = (tomobh)MemoryNodes[(int)index].evkhul();
        wchhez(newPointer, oldPointer, unitCount);
        unitCount = indexToUnits[(int)index];
        if (oldPointer != UnitsStart) {
          MemoryNodes[(int)index].evkhuk((tomobe)oldPointer, unitCount);
        }
        else {
          UnitsStart += unitCount * (uint)tomokh.bfpxhg(73);
        }
        return newPointer;
      }

      /// <summary>
      /// First walks up from UnitsStart over consecutive marked units, advancing UnitsStart past
      /// each one and counting them per class. It clears each marker to 0. Then, for each class, it
      /// follows the idugdr chain and calls evkhuj wherever the next node has the cleared value.
      /// Each such call lowers the class count and the tally until the tally reaches zero.
      /// </summary>
      public void ExpandTextArea() {
        uint index;
        tomobe node;
        uint[] counts = new uint[tomokh.bfpxhg(93)];
        for (node = (tomobe)UnitsStart; node.idugdq == uint.MaxValue; node = (tomobe)UnitsStart) {
          UnitsStart = (tomobh)(node + node.idugds);
          counts[unitsToIndex[(int)node.idugds - tomokh.bfpxhg(1)]] += (uint)tomokh.bfpxhg(1);
          node.idugdq = (uint)tomokh.bfpxhg(0);
        }

        for (index = (uint)tomokh.bfpxhg(0); index < (uint)tomokh.bfpxhg(93); index += (uint)tomokh.bfpxhg(1)) {
          node = MemoryNodes[(int)index];
          while (counts[(int)index] != 0u) {
            if (node.idugdr.idugdq == 0u) {
              node.evkhuj();
              MemoryNodes[(int)index].idugdq -= (uint)tomokh.bfpxhg(1);
              counts[(int)index] -= (uint)tomokh.bfpxhg(1);
            }
            else {
              node = node.idugdr;
            }
          }
        }
      }

      /// <summary>
      /// When GlueCount is zero, a glue pass runs first and the requested class is tried again.
      /// Each time every larger class is empty, GlueCount drops by one, so the glue pass reruns
      /// only after that many failures. The last resort lowers UnitsStart, and only while the
      /// remaining gap above Text is strictly larger than the request.
      /// </summary>
      private tomobh AllocateUnitsRare(uint index) {
        if (GlueCount == 0u) {
          GlueFreeBlocks();
          if (MemoryNodes[(int)index].idugdt) {
            return (tomobh)MemoryNodes[(int)index].evkhul();
          }
        }
        uint nextIndex = index;
        do {
          nextIndex += (uint)tomokh.bfpxhg(1);
          if ((int)nextIndex == tomokh.bfpxhg(93)) {
            GlueCount -= (uint)tomokh.bfpxhg(1);
            uint size = (uint)(indexToUnits[(int)index] * tomokh.bfpxhg(73));
            if (UnitsStart - Text > size) {
              UnitsStart = UnitsStart - size;
              return UnitsStart;
            }
            return tomobh.asyqhz;
          }
        }
        while (!MemoryNodes[(int)nextIndex].idugdt);

        tomobh pointer = (tomobh)MemoryNodes[(int)nextIndex].evkhul();
        SplitBlock(pointer, nextIndex, index);
        return pointer;
      }

      /// <summary>
      /// The tail left after keeping newIndex's units may not match any class size. In that case
      /// the class just below it is filed first, then the remainder. For example, with classes of 4
      /// and 6 units but none of 5, a 5-unit tail files 4 units, then 1.
      /// </summary>
      private void SplitBlock(tomobh pointer, uint oldIndex, uint newIndex) {
        uint difference = (uint)indexToUnits[(int)oldIndex] - (uint)indexToUnits[(int)newIndex];
        tomobh rest = pointer + (uint)(indexToUnits[(int)newIndex] * tomokh.bfpxhg(73));
        uint index = unitsToIndex[(int)difference - tomokh.bfpxhg(1)];
        if (indexToUnits[(int)index] != difference) {
          index -= (uint)tomokh.bfpxhg(1);
          uint units = indexToUnits[(int)index];
          MemoryNodes[(int)index].evkhuk((tomobe)rest, units);
          rest += units * (uint)tomokh.bfpxhg(73);
          difference -= units;
        }
        MemoryNodes[(int)unitsToIndex[(int)difference - tomokh.bfpxhg(1)]].evkhuk((tomobe)rest, difference);
      }

      /// <summary>
      /// head is a temporary list root built inside Memory itself.
      /// </summary>
      private void GlueFreeBlocks() {
        uint index;
        tomobe head = new tomobe((uint)tomokh.bfpxhg(2), Memory);
        head.idugdq = (uint)tomokh.bfpxhg(0);
        head.idugdr = tomobe.wtcffe;
        head.idugds = (uint)tomokh.bfpxhg(0);
        if (LowUnit != HighUnit)  {
          LowUnit[tomokh.bfpxhg(0)] = (byte)tomokh.bfpxhg(0);
        }
        // Empties every class entry into one chain. Each block absorbs the following blocks marked
        // uint.MaxValue, and each absorbed block's idugds is zeroed. When a zeroed block is later
        // taken from its own class list, it is skipped, so it is never filed twice.
        tomobe previous = head;
        for (index = (uint)tomokh.bfpxhg(0); index < (uint)tomokh.bfpxhg(93); index += (uint)tomokh.bfpxhg(1)) {
          while (MemoryNodes[(int)index].idugdt) {
            tomobe node = MemoryNodes[(int)index].evkhul();
            if (node.idugds == 0u) {
              continue;
            }
            tomobe next;
            while ((next = node + node.idugds).idugdq == uint.MaxValue) {
              node.idugds = node.idugds + next.idugds;
              next.idugds = (uint)tomokh.bfpxhg(0);
            }
            previous.evkhui(node);
            previous = node;
          }
        }

        // Refiles each merged run. Oversized runs are cut into pieces of the largest listed size,
        // and a leftover that is not a class size is split into the class below plus a remainder.
        while (head.idugdt) {
          tomobe node = head.evkhul();
          uint unitCount = node.idugds;
          if (unitCount == 0u) {
            continue;
          }
          while (unitCount > (uint)tomokh.bfpxhg(41)) {
            MemoryNodes[tomokh.bfpxhg(92)].evkhuk(node, (uint)tomokh.bfpxhg(41));
            unitCount -= (uint)tomokh.bfpxhg(41);
            node += tomokh.bfpxhg(41);
          }
          uint nodeIndex = unitsToIndex[(int)unitCount - tomokh.bfpxhg(1)];
          if (indexToUnits[(int)nodeIndex] != unitCount) {
            nodeIndex -= (uint)tomokh.bfpxhg(1);
            uint remainder = unitCount - indexToUnits[(int)nodeIndex];
            MemoryNodes[(int)remainder - tomokh.bfpxhg(1)].evkhuk(node + (unitCount - remainder), remainder);
          }
          MemoryNodes[(int)nodeIndex].evkhuk(node, indexToUnits[(int)nodeIndex]);
        }

        GlueCount = (uint)tomokh.bfpxhg(1342);
      }
    }
}
