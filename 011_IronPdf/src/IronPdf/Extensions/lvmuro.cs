/*
 * Manages one byte array as a heap of fixed-size units and hands out integer offsets into it, not
 * objects. tdebww creates the array and the free-list heads, and tdebxh must run after it to lay
 * out the text area, the unit zone and the size-class tables. After that, tdebxb and tdebxc
 * allocate, tdebxd grows a block and tdebxf frees one. Free blocks sit in singly linked lists, one
 * per size class, whose heads live inside the heap; they are reached through reused cursor objects
 * that are moved by setting ymqoiy. When the lists and the zone run dry, AllocateUnitsRare merges
 * free blocks or takes units from the region shared with the text.
 */
using System;

namespace IronPdf.Extensions{
internal class lvmuro
{
  public const int qkrqtu = 4;
  public const int qkrqtv = 4;
  public const int qkrqtw = 4;
  /// <summary>
  /// qkrqty sizes the size-class tables and the free-list heads, qkrqtz is the bytes per unit used
  /// by UnitsToBytes, and qkrqtx extends the last table-filling loop in tdebxh.
  /// </summary>
  public static readonly int qkrqtx;
  public static readonly int qkrqty;
  public static readonly int qkrqtz;
  public const int qkrqua = 12;
  /// <summary>
  /// Exposes fakeUnitsStart, which AllocateUnitsRare lowers each time it takes units from the text
  /// side.
  /// </summary>
  public virtual int emnmyb
  {
      get => fakeUnitsStart;
      set => fakeUnitsStart = value;
  }

  public virtual int emnmyc
  {
      get => heapEnd;
  }

  public virtual int emnmyd
  {
      get => textPosition;
      set => textPosition = value;
  }

  public virtual int emnmye
  {
      get => unitsStart;
      set => unitsStart = value;
  }

  public virtual byte[] emnmyf
  {
      get => heap;
  }

  /// <summary>
  /// The size asked for in tdebww; tdebwz treats zero as meaning no heap exists.
  /// </summary>
  private int allocatorSize;
  private int glueCount;
  private int heapStart;
  /// <summary>
  /// Only tdebxb moves lowUnit up, and only tdebxc moves highUnit down; the bytes between them are
  /// not yet handed out.
  /// </summary>
  private int lowUnit;
  private int highUnit;
  private int textPosition;
  private int unitsStart;
  private int heapEnd;
  private int fakeUnitsStart;
  private byte[] heap;
  private int freeListPosition;
  private int blockPosition;
  /// <summary>
  /// These cursors are shared by all methods, so InsertNode, RemoveNode and GlueFreeBlocks all
  /// repoint the same objects and must not be nested.
  /// </summary>
  private lvmurk tempNode;
  private lvmurj tempBlock1;
  private lvmurj tempBlock2;
  private lvmurj tempBlock3;
  /// <summary>
  /// indexToUnits gives the unit count of each size class; unitsToIndex, indexed by units minus
  /// one, gives the smallest class that holds that many units.
  /// </summary>
  private readonly int[] indexToUnits = new int[qkrqty];
  private readonly int[] unitsToIndex = new int[lvmxrj.dykfqh(43)];
  private readonly lvmurk[] freeList = new lvmurk[qkrqty];
  public lvmuro()
  {
    tdebwx();
  }

  /// <summary>
  /// Resets only the recorded size; the heap array stays until tdebwz runs.
  /// </summary>
  public virtual void tdebwx()
  {
    allocatorSize = lvmxrj.dykfqh( 0 );
  }

  /// <summary>
  /// Pushes a block onto a list: the old head's link is written into the block through tempNode,
  /// then the head points at the block.
  /// </summary>
  private void InsertNode( int position, int index )
  {
    lvmurk node = tempNode;
    node.ymqoiy = position;
    node.xktoro( freeList[ index ].xktoro() );
    freeList[ index ].xktoro( node );
  }

  public virtual void tdebwy()
  {
    textPosition += lvmxrj.dykfqh( 1 );
  }

  /// <summary>
  /// Pops the head block; every caller first checks that the list is not empty.
  /// </summary>
  private int RemoveNode( int index )
  {
    int position = freeList[ index ].xktoro();
    lvmurk node = tempNode;
    node.ymqoiy = position;
    freeList[ index ].xktoro( node.xktoro() );
    return position;
  }

  private int UnitsToBytes( int units )
  {
    return qkrqtz * units;
  }

  private int OffsetUnits( int position, int units )
  {
    return position + UnitsToBytes( units );
  }

  /// <summary>
  /// Gives the unused tail of a larger block back to the free lists. If the tail's unit count
  /// matches no class, a piece of the next smaller class is freed first and the rest is freed
  /// separately.
  /// </summary>
  private void SplitBlock( int position, int oldIndex, int newIndex )
  {
    int index;
    int unitDifference = indexToUnits[ oldIndex ] - indexToUnits[ newIndex ];
    int target = position + UnitsToBytes( indexToUnits[ newIndex ] );

    if ( indexToUnits[ index = unitsToIndex[ unitDifference - lvmxrj.dykfqh( 1 ) ] ] != unitDifference )
    {
      InsertNode( target, index = index - lvmxrj.dykfqh( 1 ) );
      target += UnitsToBytes( index = indexToUnits[ index ] );
      unitDifference -= index;
    }

    InsertNode( target, unitsToIndex[ unitDifference - lvmxrj.dykfqh( 1 ) ] );
  }

  /// <summary>
  /// Does nothing when no heap exists; otherwise drops the array and the cursors, so tdebww must
  /// run again before any use.
  /// </summary>
  public virtual void tdebwz()
  {
    if ( allocatorSize == 0 )
    {
      return;
    }

    allocatorSize = lvmxrj.dykfqh( 0 );
    heap = null;
    heapStart = lvmxrj.dykfqh( 1 );
    tempNode = null;
    tempBlock1 = null;
    tempBlock2 = null;
    tempBlock3 = null;
  }

  public virtual int tdebxa()
  {
    return allocatorSize;
  }

  /// <summary>
  /// Returns true without reallocating when the size is unchanged. The array holds a prefix, an
  /// allocation area rounded to whole units, the free-list heads, and then an anchor region at
  /// blockPosition that is used when merging.
  /// </summary>
  public virtual bool tdebww( int aobt )
  {
    if ( allocatorSize == aobt )
    {
      return lvmxrj.dykfqh( 1 ) != 0;
    }

    tdebwz();

    int allocationSize = aobt / lvmxrj.dykfqh( 79 ) * qkrqtz + qkrqtz;
    int realSize = lvmxrj.dykfqh( 1 ) + allocationSize + lvmxrj.dykfqh( 8 ) * qkrqty;
    blockPosition = realSize;
    realSize += lvmxrj.dykfqh( 79 );
    heap = new byte[ realSize ];
    heapStart = lvmxrj.dykfqh( 1 );
    heapEnd = heapStart + allocationSize - qkrqtz;
    allocatorSize = aobt;
    freeListPosition = heapStart + allocationSize;

    int position = freeListPosition;
    for ( int i = lvmxrj.dykfqh( 0 ); i < freeList.Length; i += lvmxrj.dykfqh( 1 ), position += lvmxrj.dykfqh( 8 ) )
    {
      freeList[ i ] = new lvmurk( heap );
      freeList[ i ].ymqoiy = position;
    }

    tempNode = new lvmurk( heap );
    tempBlock1 = new lvmurj( heap );
    tempBlock2 = new lvmurj( heap );
    tempBlock3 = new lvmurj( heap );
    return lvmxrj.dykfqh( 1 ) != 0;
  }

  /// <summary>
  /// Empties every free list into a ring anchored at blockPosition and stamps each block with a
  /// marker and its unit count. It then merges each block with stamped neighbours that follow it
  /// while the total stays under a cap. Finally it cuts the merged blocks back into class-sized
  /// pieces on the free lists.
  /// </summary>
  private void GlueFreeBlocks()
  {
    lvmurj head = tempBlock1;
    head.ymqoiy = blockPosition;
    lvmurj block = tempBlock2;
    lvmurj next = tempBlock3;
    int index, extra, units;

    // Overwrites the first byte of the unused gap, where the merge loop may read the stamp of a
    // following block.
    if ( lowUnit != highUnit )
    {
      heap[ lowUnit ] = (byte)lvmxrj.dykfqh( 0 );
    }

    head.fehaob( head );
    head.fehaoa( head );
    for ( index = lvmxrj.dykfqh( 0 ); index < qkrqty; index += lvmxrj.dykfqh( 1 ) )
    {
      while ( freeList[ index ].xktoro() != 0 )
      {
        block.ymqoiy = RemoveNode( index );
        block.fehanz( head );
        block.vqlatv = lvmxrj.dykfqh( 165 );
        block.fehaoa( indexToUnits[ index ] );
      }
    }

    for ( block.ymqoiy = head.awpl(); block.ymqoiy != head.ymqoiy; block.ymqoiy = block.awpl() )
    {
      next.ymqoiy = OffsetUnits( block.ymqoiy, block.fehaoa() );
      while ( next.vqlatv == lvmxrj.dykfqh( 165 ) && block.fehaoa() + next.fehaoa() < lvmxrj.dykfqh( 220 ) )
      {
        next.fehanz();
        block.fehaoa( block.fehaoa() + next.fehaoa() );
        next.ymqoiy = OffsetUnits( block.ymqoiy, block.fehaoa() );
      }
    }

    // The loop re-reads the ring head on each pass because fehanz unlinks the current block.
    for ( block.ymqoiy = head.awpl(); block.ymqoiy != head.ymqoiy; block.ymqoiy = head.awpl() )
    {
      block.fehanz();
      for ( units = block.fehaoa(); units > lvmxrj.dykfqh( 43 ); units -= lvmxrj.dykfqh( 43 ), block.ymqoiy = OffsetUnits( block.ymqoiy, lvmxrj.dykfqh( 43 ) ) )
      {
        InsertNode( block.ymqoiy, qkrqty - lvmxrj.dykfqh( 1 ) );
      }

      // Same leftover rule as in SplitBlock: a size with no exact class is split into the next
      // smaller class plus the remainder.
      if ( indexToUnits[ index = unitsToIndex[ units - lvmxrj.dykfqh( 1 ) ] ] != units )
      {
        extra = units - indexToUnits[ index = index - lvmxrj.dykfqh( 1 ) ];
        InsertNode( OffsetUnits( block.ymqoiy, units - extra ), extra - lvmxrj.dykfqh( 1 ) );
      }

      InsertNode( block.ymqoiy, index );
    }
  }

  /// <summary>
  /// The first time glueCount is zero, it resets the count, merges the free blocks and retries the
  /// exact list. Otherwise it searches the larger classes and splits the first block it finds. With
  /// none left, it takes units from below unitsStart and fails when that would reach textPosition.
  /// </summary>
  private int AllocateUnitsRare( int index )
  {
    if ( glueCount == 0 )
    {
      glueCount = lvmxrj.dykfqh( 25 );
      GlueFreeBlocks();
      if ( freeList[ index ].xktoro() != 0 )
      {
        return RemoveNode( index );
      }
    }

    int i = index;
    do
    {
      if ( ( i = i + lvmxrj.dykfqh( 1 ) ) == qkrqty )
      {
        glueCount -= lvmxrj.dykfqh( 1 );
        int bytes = UnitsToBytes( indexToUnits[ index ] );
        int size = lvmxrj.dykfqh( 79 ) * indexToUnits[ index ];
        if ( fakeUnitsStart - textPosition <= size )
        {
          return lvmxrj.dykfqh( 0 );
        }

        fakeUnitsStart -= size;
        unitsStart -= bytes;
        return unitsStart;
      }
    }
    while ( freeList[ i ].xktoro() == 0 );

    int position = RemoveNode( i );
    SplitBlock( position, i, index );
    return position;
  }

  /// <summary>
  /// aobu is a unit count of at least one. The order is: exact-class list, then bumping lowUnit
  /// into the gap, then the rare path.
  /// </summary>
  public virtual int tdebxb( int aobu )
  {
    int index = unitsToIndex[ aobu - lvmxrj.dykfqh( 1 ) ];

    if ( freeList[ index ].xktoro() != 0 )
    {
      return RemoveNode( index );
    }

    int position = lowUnit;
    lowUnit += UnitsToBytes( indexToUnits[ index ] );
    if ( lowUnit <= highUnit )
    {
      return position;
    }

    // Undoes the bump when it ran past highUnit, so the gap is left unchanged before falling back.
    lowUnit -= UnitsToBytes( indexToUnits[ index ] );
    return AllocateUnitsRare( index );
  }

  /// <summary>
  /// Takes a single unit from the top of the gap, then the class-0 list, then the rare path.
  /// </summary>
  public virtual int tdebxc()
  {
    if ( highUnit != lowUnit )
    {
      return highUnit -= qkrqtz;
    }

    if ( freeList[ lvmxrj.dykfqh( 0 ) ].xktoro() != 0 )
    {
      return RemoveNode( lvmxrj.dykfqh( 0 ) );
    }

    return AllocateUnitsRare( lvmxrj.dykfqh( 0 ) );
  }

  /// <summary>
  /// Grows a block of a units to a+1 units. If both sizes share a class, the block is kept as it
  /// is. Otherwise the data is copied to a new block and the old block is freed. If allocation
  /// returns zero, the old block stays in use.
  /// </summary>
  public virtual int tdebxd( int aobv, int a )
  {
    int oldIndex = unitsToIndex[ a - lvmxrj.dykfqh( 1 ) ];
    int newIndex = unitsToIndex[ a - lvmxrj.dykfqh( 1 ) + lvmxrj.dykfqh( 1 ) ];
    if ( oldIndex == newIndex )
    {
      return aobv;
    }

    int position = tdebxb( a + lvmxrj.dykfqh( 1 ) );
    if ( position != 0 )
    {
      Array.Copy( heap, aobv, heap, position, UnitsToBytes( a ) );
      InsertNode( aobv, oldIndex );
    }

    return position;
  }

  /// <summary>
  /// Frees a block of a units onto the list of its class, with no merging.
  /// </summary>
  public virtual void tdebxf( int aobx, int a )
  {
    InsertNode( aobx, unitsToIndex[ a - lvmxrj.dykfqh( 1 ) ] );
  }

  public virtual void tdebxg( int aoby )
  {
    emnmyd = emnmyd - aoby;
  }

  /// <summary>
  /// Clears the free-list heads, restarts the text at heapStart and splits allocatorSize into a
  /// text-and-units area and a separate unit zone between lowUnit and highUnit.
  /// </summary>
  public virtual void tdebxh()
  {
    int index, units;
    lvmunb.kstgyo<byte>( heap, freeListPosition, freeListPosition + FreeListSize(), (byte)lvmxrj.dykfqh( 0 ) );

    textPosition = heapStart;
    int size2 = lvmxrj.dykfqh( 79 ) * ( allocatorSize / lvmxrj.dykfqh( 2 ) / lvmxrj.dykfqh( 79 ) * lvmxrj.dykfqh( 31 ) );
    int realSize2 = size2 / lvmxrj.dykfqh( 79 ) * qkrqtz;
    int size1 = allocatorSize - size2;
    int realSize1 = size1 / lvmxrj.dykfqh( 79 ) * qkrqtz + size1 % lvmxrj.dykfqh( 79 );
    highUnit = heapStart + allocatorSize;
    unitsStart = lowUnit = heapStart + realSize1;
    fakeUnitsStart = heapStart + size1;
    highUnit = lowUnit + realSize2;

    // Each loop fills one range of classes, and each range uses a larger step between unit counts.
    for ( index = lvmxrj.dykfqh( 0 ), units = lvmxrj.dykfqh( 1 ); index < lvmxrj.dykfqh( 8 ); index += lvmxrj.dykfqh( 1 ), units += lvmxrj.dykfqh( 1 ) )
    {
      indexToUnits[ index ] = units & lvmxrj.dykfqh( 25 );
    }

    units += lvmxrj.dykfqh( 1 );
    for ( ; index < lvmxrj.dykfqh( 2 ); index += lvmxrj.dykfqh( 1 ), units += lvmxrj.dykfqh( 7 ) )
    {
      indexToUnits[ index ] = units & lvmxrj.dykfqh( 25 );
    }

    units += lvmxrj.dykfqh( 1 );
    for ( ; index < lvmxrj.dykfqh( 79 ); index += lvmxrj.dykfqh( 1 ), units += lvmxrj.dykfqh( 18 ) )
    {
      indexToUnits[ index ] = units & lvmxrj.dykfqh( 25 );
    }

    units += lvmxrj.dykfqh( 1 );
    for ( ; index < lvmxrj.dykfqh( 79 ) + qkrqtx; index += lvmxrj.dykfqh( 1 ), units += lvmxrj.dykfqh( 8 ) )
    {
      indexToUnits[ index ] = units & lvmxrj.dykfqh( 25 );
    }

    glueCount = lvmxrj.dykfqh( 0 );

    // Moves index forward whenever the current class is smaller than units+1, so each count maps
    // to the smallest class that fits.
    for ( index = lvmxrj.dykfqh( 0 ), units = lvmxrj.dykfqh( 0 ); units < lvmxrj.dykfqh( 43 ); units += lvmxrj.dykfqh( 1 ) )
    {
      index += indexToUnits[ index ] < units + lvmxrj.dykfqh( 1 ) ? lvmxrj.dykfqh( 1 ) : lvmxrj.dykfqh( 0 );
      unitsToIndex[ units ] = index & lvmxrj.dykfqh( 25 );
    }
  }

  private int FreeListSize()
  {
    return freeList.Length * lvmxrj.dykfqh( 8 );
  }

  /// <summary>
  /// Builds a text of the counters and positions, joined by labels taken from lvmxri.
  /// </summary>
  public override string ToString()
  {
    return new System.Text.StringBuilder().Append( lvmxri.dykfqh( 448109 ) ).Append( lvmxri.dykfqh( 448099 ) ).Append( allocatorSize )
                                          .Append( lvmxri.dykfqh( 448078 ) ).Append( glueCount ).Append( lvmxri.dykfqh( 448092 ) )
                                          .Append( heapStart ).Append( lvmxri.dykfqh( 448082 ) ).Append( lowUnit )
                                          .Append( lvmxri.dykfqh( 448039 ) ).Append( highUnit ).Append( lvmxri.dykfqh( 448056 ) )
                                          .Append( textPosition ).Append( lvmxri.dykfqh( 448050 ) ).Append( unitsStart )
                                          .Append( lvmxri.dykfqh( 448003 ) ).ToString();
  }
}
}
