/*
 * Carves one byte array into fixed-size units addressed by integer offsets, for callers that want
 * memory by size class. mvjvii allocates the array and places the free-list heads after the unit
 * area. mvjvip must then run to reset positions and build the size-class tables before any
 * allocation. Allocation tries the class's free list, then bumps loUnit up or hiUnit down, and
 * only then falls back to AllocUnitsRare. That fallback may merge free blocks, split a larger one,
 * or take space just below unitsStart. Freed blocks go back onto the per-class lists through the
 * tomobr and tomobq wrappers, which read and write inside the shared heap.
 */
namespace IronPdf.Extensions
{
using System;
internal sealed partial class tomobv
{
public const int jeumie = 4;
public const int jeumif = 4;
public const int jeumig = 4;
public static readonly int jeumih;
/// <summary>
/// jeumii is set by the static constructor and is the number of size classes. It sizes freeLists
/// and indexToUnits, which is valid because static initialization finishes before any instance
/// field initializer runs.
/// </summary>
public static readonly int jeumii;
/// <summary>
/// Bytes per unit; UnitsToBytes multiplies by it, and it is never below tomobn.nxjswn.
/// </summary>
public static readonly int jeumij;
public const int jeumik = 12;
/// <summary>
/// Nonzero only while a heap is allocated; mvjvii compares it with the requested size to skip
/// reallocation.
/// </summary>
private int allocatorSize;
/// <summary>
/// Countdown of fallback carvings; AllocUnitsRare merges free blocks only when it reaches zero,
/// then reloads it.
/// </summary>
private int glueCount;
private int heapStart;
private int loUnit;
/// <summary>
/// loUnit rises on mvjvij and hiUnit falls on mvjvik; when they are equal, that region is used up.
/// </summary>
private int hiUnit;
private int textPosition;
private int unitsStart;
private int heapEnd;
private int fakeUnitsStart;
private byte[] heap;
private int freeListPosition;
private int tempMemBlockPosition;
/// <summary>
/// These reusable views are moved by setting ymomap rather than creating new objects, so each call
/// overwrites their positions.
/// </summary>
private tomobr tempNode;
private tomobq sentinelBlock;
private tomobq currentBlock;
private tomobq nextBlock;
public int wowskd
{
get
{
return this.fakeUnitsStart;
}
set
{
this.fakeUnitsStart = value;
}
}
public int wowske
{
get
{
return this.heapEnd;
}
}
public int wowskf
{
get
{
return this.textPosition;
}
set
{
this.textPosition = value;
}
}
public int wowskg
{
get
{
return this.unitsStart;
}
set
{
this.unitsStart = value;
}
}
public byte[] wowskh
{
get
{
return this.heap;
}
}
/// <summary>
/// indexToUnits gives the unit count of each class; unitsToIndex, indexed by units minus one, gives
/// the smallest class holding that many units.
/// </summary>
private readonly int[] indexToUnits = new int[jeumii];
private readonly int[] unitsToIndex = new int[tomokh.bfpxhg(41)];
private readonly tomobr[] freeLists = new tomobr[jeumii];
static tomobv()
{
jeumih = tomokh.bfpxhg(84);
jeumii = tomokh.bfpxhg(73) + jeumih;
jeumij = Math.Max(tomobn.nxjswn, tomokh.bfpxhg(73));
}
public tomobv()
{
this.mvjvie();
}
public void mvjvie()
{
this.allocatorSize = tomokh.bfpxhg(0);
}
/// <summary>
/// Pushes address onto the head of list index: the node links to the old head, and the head then
/// points to it.
/// </summary>
private void InsertNode(int address, int index)
{
tomobr o = this.tempNode;
o.ymomap = address;
o.lsusaj(this.freeLists[index].lsusah());
this.freeLists[index].lsusai(o);
}
public void mvjvif()
{
this.textPosition += tomokh.bfpxhg(1);
}
/// <summary>
/// A block of 3 units spans 3 * jeumij bytes.
/// </summary>
private int UnitsToBytes(int units)
{
return jeumij * units;
}
private int OffsetByUnits(int address, int units)
{
return address + this.UnitsToBytes(units);
}
/// <summary>
/// Does nothing when no heap is held, so calling it twice is harmless.
/// </summary>
public void mvjvig()
{
if (this.allocatorSize != 0)
{
this.allocatorSize = tomokh.bfpxhg(0);
this.heap = null;
this.heapStart = tomokh.bfpxhg(1);
this.tempNode = null;
this.sentinelBlock = null;
this.currentBlock = null;
this.nextBlock = null;
}
}
public int mvjvih()
{
return this.allocatorSize;
}
/// <summary>
/// Returns true without clearing anything if the size is unchanged. Otherwise it frees the old heap
/// and lays out, in order: the unit area (rescaled plus one spare unit), the free-list heads, and
/// the sentinel slot at tempMemBlockPosition.
/// </summary>
public bool mvjvii(int bhtu)
{
if (this.allocatorSize == bhtu)
{
return tomokh.bfpxhg(1) != 0;
}
this.mvjvig();
int allocSize = bhtu / tomokh.bfpxhg(73) * jeumij + jeumij;
int realSize = tomokh.bfpxhg(1) + allocSize + tomokh.bfpxhg(2) * jeumii;
this.tempMemBlockPosition = realSize;
realSize += tomokh.bfpxhg(73);
this.heap = new byte[realSize];
this.heapStart = tomokh.bfpxhg(1);
this.heapEnd = this.heapStart + allocSize - jeumij;
this.allocatorSize = bhtu;
this.freeListPosition = this.heapStart + allocSize;
int position = this.freeListPosition;
// Each head sits at a fixed slot with the same stride that FreeListsByteSize counts.
for (int index = tomokh.bfpxhg(0); index < this.freeLists.Length; index += tomokh.bfpxhg(1))
{
this.freeLists[index] = new tomobr(this.heap);
this.freeLists[index].ymomap = position;
position += tomokh.bfpxhg(2);
}
this.tempNode = new tomobr(this.heap);
this.sentinelBlock = new tomobq(this.heap);
this.currentBlock = new tomobq(this.heap);
this.nextBlock = new tomobq(this.heap);
return tomokh.bfpxhg(1) != 0;
}
/// <summary>
/// Drains every free list into a ring headed by the sentinel, stamping each block with oxqdtq and
/// its unit count. It then merges each block with stamped blocks that follow it physically, while
/// the total stays under the limit. Last, it splits the results back into the free lists.
/// </summary>
private void GlueFreeBlocks()
{
tomobq sentinel = this.sentinelBlock;
sentinel.ymomap = this.tempMemBlockPosition;
tomobq block = this.currentBlock;
tomobq next = this.nextBlock;
if (this.loUnit != this.hiUnit)
{
this.heap[this.loUnit] = (byte)tomokh.bfpxhg(0);
}
sentinel.cyutni(sentinel);
sentinel.cyutnn(sentinel);
for (int index = tomokh.bfpxhg(0); index < jeumii; index += tomokh.bfpxhg(1))
{
while (this.freeLists[index].lsusah() != 0)
{
block.ymomap = this.mvjvhx(index);
block.cyutnf(sentinel);
block.oxqdtq = tomokh.bfpxhg(217);
block.cyutnl(this.indexToUnits[index]);
}
}
block.ymomap = sentinel.cyutnh();
while (block.ymomap != sentinel.ymomap)
{
next.ymomap = this.OffsetByUnits(block.ymomap, block.cyutnk());
// next.cyutng unlinks the absorbed block from the ring before its units are added.
while (next.oxqdtq == tomokh.bfpxhg(217) && block.cyutnk() + next.cyutnk() < tomokh.bfpxhg(216))
{
next.cyutng();
block.cyutnl(block.cyutnk() + next.cyutnk());
next.ymomap = this.OffsetByUnits(block.ymomap, block.cyutnk());
}
block.ymomap = block.cyutnh();
}
block.ymomap = sentinel.cyutnh();
while (block.ymomap != sentinel.ymomap)
{
// Unlinking the block first means the loop ends once the ring is empty.
block.cyutng();
int units = block.cyutnk();
// Oversized blocks are cut into maximal chunks, which go onto the last list.
while (units > tomokh.bfpxhg(41))
{
this.InsertNode(block.ymomap, jeumii - tomokh.bfpxhg(1));
units -= tomokh.bfpxhg(41);
block.ymomap = this.OffsetByUnits(block.ymomap, tomokh.bfpxhg(41));
}
int index = this.unitsToIndex[units - tomokh.bfpxhg(1)];
// If no class matches exactly, the block takes the next smaller class, and the remainder goes onto
// list rest minus one.
if (this.indexToUnits[index] != units)
{
index -= tomokh.bfpxhg(1);
int rest = units - this.indexToUnits[index];
this.InsertNode(this.OffsetByUnits(block.ymomap, units - rest), rest - tomokh.bfpxhg(1));
}
this.InsertNode(block.ymomap, index);
block.ymomap = sentinel.cyutnh();
}
}
/// <summary>
/// Returns 0 on failure. The merge runs only when glueCount is zero, and then the exact list is
/// retried.
/// </summary>
private int AllocUnitsRare(int index)
{
if (this.glueCount == 0)
{
this.glueCount = tomokh.bfpxhg(28);
this.GlueFreeBlocks();
if (this.freeLists[index].lsusah() != 0)
{
return this.mvjvhx(index);
}
}
int current = index;
do
{
// Reaching jeumii means no larger class had a block, so space is cut below unitsStart.
// fakeUnitsStart moves down in unscaled bytes and fails once it would meet textPosition.
if ((current += tomokh.bfpxhg(1)) == jeumii)
{
this.glueCount -= tomokh.bfpxhg(1);
int bytes = this.UnitsToBytes(this.indexToUnits[index]);
int fixedBytes = tomokh.bfpxhg(73) * this.indexToUnits[index];
if (this.fakeUnitsStart - this.textPosition <= fixedBytes)
{
return tomokh.bfpxhg(0);
}
this.fakeUnitsStart -= fixedBytes;
this.unitsStart -= bytes;
return this.unitsStart;
}
} while (this.freeLists[current].lsusah() == 0);
// The first larger free block found is handed to mvjvia along with both class indexes.
int result = this.mvjvhx(current);
this.mvjvia(result, current, index);
return result;
}
/// <summary>
/// Rounds bhtv units up to its class, then tries the free list, then bumps loUnit. On overflow the
/// bump is undone before the rare path runs.
/// </summary>
public int mvjvij(int bhtv)
{
int index = this.unitsToIndex[bhtv - tomokh.bfpxhg(1)];
if (this.freeLists[index].lsusah() != 0)
{
return this.mvjvhx(index);
}
int result = this.loUnit;
this.loUnit += this.UnitsToBytes(this.indexToUnits[index]);
if (this.loUnit <= this.hiUnit)
{
return result;
}
this.loUnit -= this.UnitsToBytes(this.indexToUnits[index]);
return this.AllocUnitsRare(index);
}
/// <summary>
/// Single-unit allocation, taken from the top by lowering hiUnit one unit.
/// </summary>
public int mvjvik()
{
if (this.hiUnit != this.loUnit)
{
return this.hiUnit -= jeumij;
}
if (this.freeLists[tomokh.bfpxhg(0)].lsusah() != 0)
{
return this.mvjvhx(tomokh.bfpxhg(0));
}
return this.AllocUnitsRare(tomokh.bfpxhg(0));
}
/// <summary>
/// A block whose class is unchanged keeps its address. Otherwise bhua units are copied into a free
/// block of the new class and the old block is freed, or mvjvia reworks it in place.
/// </summary>
public int mvjvim(int bhty, int bhtz, int bhua)
{
int oldIndex = this.unitsToIndex[bhtz - tomokh.bfpxhg(1)];
int newIndex = this.unitsToIndex[bhua - tomokh.bfpxhg(1)];
if (oldIndex == newIndex)
{
return bhty;
}
if (this.freeLists[newIndex].lsusah() != 0)
{
int result = this.mvjvhx(newIndex);
Array.Copy(this.heap, bhty, this.heap, result, this.UnitsToBytes(bhua));
this.InsertNode(bhty, oldIndex);
return result;
}
this.mvjvia(bhty, oldIndex, newIndex);
return bhty;
}
public void mvjvin(int bhub, int bhuc)
{
this.InsertNode(bhub, this.unitsToIndex[bhuc - tomokh.bfpxhg(1)]);
}
public void mvjvio(int bhud)
{
this.wowskf = this.wowskf - bhud;
}
/// <summary>
/// Zeroing the head slots empties every free list. Text grows from heapStart, and units begin at
/// heapStart plus realSize1.
/// </summary>
public void mvjvip()
{
tomnwy.vndxja<byte>(this.heap, this.freeListPosition, this.freeListPosition + this.FreeListsByteSize(), (byte)tomokh.bfpxhg(0));
this.textPosition = this.heapStart;
int size2 = tomokh.bfpxhg(73) * (this.allocatorSize / tomokh.bfpxhg(8) / tomokh.bfpxhg(73) * tomokh.bfpxhg(35));
int realSize2 = size2 / tomokh.bfpxhg(73) * jeumij;
int size1 = this.allocatorSize - size2;
int realSize1 = size1 / tomokh.bfpxhg(73) * jeumij + size1 % tomokh.bfpxhg(73);
this.hiUnit = this.heapStart + this.allocatorSize;
this.loUnit = this.unitsStart = this.heapStart + realSize1;
this.fakeUnitsStart = this.heapStart + size1;
this.hiUnit = this.loUnit + realSize2;
int index = tomokh.bfpxhg(0);
int units = tomokh.bfpxhg(1);
// Four runs of classes, each run with a larger step between unit counts.
while (index < tomokh.bfpxhg(2))
{
this.indexToUnits[index] = units & tomokh.bfpxhg(28);
index += tomokh.bfpxhg(1);
units += tomokh.bfpxhg(1);
}
units += tomokh.bfpxhg(1);
while (index < tomokh.bfpxhg(8))
{
this.indexToUnits[index] = units & tomokh.bfpxhg(28);
index += tomokh.bfpxhg(1);
units += tomokh.bfpxhg(6);
}
units += tomokh.bfpxhg(1);
while (index < tomokh.bfpxhg(73))
{
this.indexToUnits[index] = units & tomokh.bfpxhg(28);
index += tomokh.bfpxhg(1);
units += tomokh.bfpxhg(7);
}
units += tomokh.bfpxhg(1);
while (index < tomokh.bfpxhg(73) + jeumih)
{
this.indexToUnits[index] = units & tomokh.bfpxhg(28);
index += tomokh.bfpxhg(1);
units += tomokh.bfpxhg(2);
}
this.glueCount = tomokh.bfpxhg(0);
index = tomokh.bfpxhg(0);
units = tomokh.bfpxhg(0);
// index advances whenever the current class is too small for units plus one, which maps each count
// to the smallest class that fits it.
while (units < tomokh.bfpxhg(41))
{
index += this.indexToUnits[index] < units + tomokh.bfpxhg(1) ? tomokh.bfpxhg(1) : tomokh.bfpxhg(0);
this.unitsToIndex[units] = index & tomokh.bfpxhg(28);
units += tomokh.bfpxhg(1);
}
}
private int FreeListsByteSize()
{
return this.freeLists.Length * tomokh.bfpxhg(2);
}
/// <summary>
/// Writes the positions and counters as text for diagnostics.
/// </summary>
public override string ToString()
{
System.Text.StringBuilder builder = new System.Text.StringBuilder();
builder.Append(tomokk.bfpxhq("", 60410));
builder.Append(tomokk.bfpxhq("", 57808));
builder.Append(this.allocatorSize);
builder.Append(tomokk.bfpxhq("", 61551));
builder.Append(this.glueCount);
builder.Append(tomokk.bfpxhq("", 59764));
builder.Append(this.heapStart);
builder.Append(tomokk.bfpxhq("", 63305));
builder.Append(this.loUnit);
builder.Append(tomokk.bfpxhq("", 58728));
builder.Append(this.hiUnit);
builder.Append(tomokk.bfpxhq("", 62619));
builder.Append(this.textPosition);
builder.Append(tomokk.bfpxhq("", 62264));
builder.Append(this.unitsStart);
builder.Append(tomokk.bfpxhq("", 63618));
return builder.ToString();
}
}
}
