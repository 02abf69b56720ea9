/*
 * Keeps a fixed number of slots, each holding an item and an occupied flag, where an lmbtba item
 * may cover a run of consecutive slots given by its cavtet. Add checks the item's kind, reserves
 * its whole run through Reserve, stores the item at the first slot of that run and advances the
 * default position. RemoveAt shrinks both arrays by one, shifts later slots left and shortens any
 * span that covered the removed slot. Set writes into a single free slot without reserving a span.
 */
using System;
using System.Collections;
using System.Reflection.Emit;
using System.Xml.Serialization;






namespace IronPdf.Extensions
{ 
internal class SpanSlotList : lmbtbq
{
    // Fields
    public static int kcjyau = 1;
    /// <summary>
    /// kcjyav marks an empty slot and kcjyau an lmbtba item; kcjyaw, for lmbtcu, is computed by
    /// lmbyhb.ykscjw when the type initializes.
    /// </summary>
    public static int kcjyav = 0;
    public static int kcjyaw = lmbyhb.ykscjw(7);
    protected object[] items;
    protected int capacity;
    protected int defaultIndex;
    protected int ordinal;

    /// <summary>
    /// Flags every slot covered by a span, so a slot can be occupied while its items entry is null.
    /// </summary>
    protected bool[] occupied;

    // Constructors
    internal SpanSlotList(int size)
    {
        items = new object[size];
        occupied = new bool[size];
        capacity = size;
        defaultIndex = 0;
    }

    // Methods
    private int KindAt(int index)
    {
        if (items[index] == null)
        {
            return kcjyav;
        }
        if (items[index] is lmbtba)
        {
            return kcjyau;
        }
        if (items[index] is lmbtcu)
        {
            return kcjyaw;
        }
        return -1;
    }

    /// <summary>
    /// Any type other than lmbtba or lmbtcu gets -1, which makes Add reject it.
    /// </summary>
    private int KindOf(object item)
    {
        if (item == null)
        {
            return kcjyav;
        }
        if (item is lmbtba)
        {
            return kcjyau;
        }
        if (item is lmbtcu)
        {
            return kcjyaw;
        }
        return -1;
    }

    internal int Add(object item)
    {
        return this.Add(item, defaultIndex);
    }

    internal int Add(object item, int index)
    {
        if (item == null)
        {
            throw new Exception(lmbyha.ykscjw(252818));
        }
        if ((index < 0) || (index > capacity))
        {
            throw new Exception(lmbyha.ykscjw(252922));
        }
        // Width of the run to reserve: for example, an lmbtba with cavtet 2 added at index 4
        // claims slots 4 and 5.
        int num = ((item is lmbtba) ? ((lmbtba)item).cavtet : 1);
        if ((this.KindOf(item) != kcjyau) && (this.KindOf(item) != kcjyaw))
        {
            throw new ArgumentException(lmbyha.ykscjw(252888));
        }
        // On a clash nothing is stored and the default position stays where it was.
        if (!this.Reserve(index, num))
        {
            return -1;
        }
        items[index] = item;
        // The default position moves on by the slots taken, so a width 3 item added at
        // default 0 shifts the default to 3.
        defaultIndex += num;
        return index;
    }

    internal void RemoveAt(int index)
    {
        if ((index >= capacity) || (index < 0))
        {
            throw new Exception(string.Format(lmbyha.ykscjw(252721), index));
        }
        // Example: capacity 5, remove slot 2; an lmbtba at 1 with cavtet 3 covers 1 to 3, so 1+3 >
        // 2 and its cavtet drops to 2, while slots 3 and 4 move to 2 and 3.
        capacity--;
        bool[] flagArray = new bool[capacity];
        // The new array holds any accepted kind; only lmbtba items carry a span.
        object[] objArray = new object[capacity];
        for (int num = 0; num < index; num++)
        {
            flagArray[num] = occupied[num];
            objArray[num] = items[num];
            if ((objArray[num] is lmbtba) && ((num + ((lmbtba)objArray[num]).cavtet) > index))
            {
                ((lmbtba)objArray[num]).cavtet = ((lmbtba)items[num]).cavtet - 1;
            }
        }
        for (int i = index; i < capacity; i++)
        {
            flagArray[i] = occupied[i + 1];
            objArray[i] = items[i + 1];
        }
        // A removed item that starts a wider span stays at the same index with one slot less,
        // replacing the entry shifted into it.
        if ((items[index] is lmbtba) && (((lmbtba)items[index]).cavtet > 1))
        {
            objArray[index] = items[index];
            ((lmbtba)objArray[index]).cavtet--;
        }
        occupied = flagArray;
        items = objArray;
    }

    internal bool IsOccupied(int index)
    {
        return occupied[index];
    }

    internal bool Reserve(int index)
    {
        return this.Reserve(index, 1);
    }

    /// <summary>
    /// All or nothing: with index 2, count 3 and slot 4 already occupied, slots 3 and 2 are cleared
    /// again and false is returned.
    /// </summary>
    internal bool Reserve(int index, int count)
    {
        if ((index < 0) || ((index + count) > capacity))
        {
            throw new Exception(lmbyha.ykscjw(252690));
        }
        for (int i = index; i < (index + count); i++)
        {
            if (occupied[i])
            {
                for (int j = i - 1; j >= index; j--)
                {
                    occupied[j] = false;
                }
                return false;
            }
            occupied[i] = true;
        }
        return true;
    }

    /// <summary>
    /// Only the single slot is marked, and storing null leaves the slot free.
    /// </summary>
    internal void Set(object item, int index)
    {
        if (occupied[index])
        {
            throw new ArgumentException(lmbyha.ykscjw(252786));
        }
        items[index] = item;
        if (item != null)
        {
            occupied[index] = true;
        }
    }

    public object avdn(int kyy)
    {
        if ((kyy < 0) || (kyy > capacity))
        {
            throw new Exception(string.Format(lmbyha.ykscjw(252590), kyy, capacity));
        }
        return items[kyy];
    }

    public bool wuypci()
    {
        return true;
    }

    /// <summary>
    /// True only when every slot up to capacity holds an item; with capacity 0 the loop is skipped
    /// and it returns true.
    /// </summary>
    public bool lixuep()
    {
        for (int i = 0; i < capacity; i++)
        {
            object obj2 = items[i];
            if (obj2 == null)
            {
                return false;
            }
        }
        return true;
    }

    public bool yndjpj()
    {
        return false;
    }

    /// <summary>
    /// Passes this list to alsx.Add; an lmbtbf exception becomes false, and other exceptions
    /// propagate.
    /// </summary>
    public bool wuypch(lmbtbr alsx)
    {
        try
        {
            return alsx.Add(this);
        }
        catch (lmbtbf)
        {
            return false;
        }
    }

    // Properties
    public System.Collections.ArrayList ItemList
    {
        get
        {
            return new System.Collections.ArrayList();
        }
    }

    /// <summary>
    /// Reflects capacity, which drops by one with each RemoveAt.
    /// </summary>
    public int ytjvfr
    {
        get
        {
            return capacity;
        }
    }

    public int ytjvfs
    {
        get
        {
            return ordinal;
        }
        set
        {
            ordinal = value;
        }
    }

    public int ytjvft
    {
        get
        {
            return lmbyhb.ykscjw(84);
        }
    }
}
}
