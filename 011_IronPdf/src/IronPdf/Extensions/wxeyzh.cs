using System;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// A collection of slots of fixed size. Each element is placed at a given
	/// index and may reserve several consecutive slots.
	/// </summary>
	internal sealed class wxeyzh : wxeyyi
	{
		/// <summary>
		/// Returned for a slot holding a <see cref="wxeyxs"/>. </summary>
		public static int cvtxkb = 1;

		/// <summary>
		/// Returned for an empty slot. </summary>
		public static int cvtxkc = 0;

		/// <summary>
		/// Returned for a slot holding a <see cref="wxeyzm"/>. </summary>
		public static int cvtxkd = wxfbbf.ohecwr(6);

		// ***********************************************************************
		// ****** Constructor **************************************************** 
		// ***********************************************************************

		/// <summary>
		/// Constructor sets the initial capacity of the list.
		/// </summary>
		/// <param name="initialSize"> the initial capacity of the list </param>
		internal wxeyzh(int initialSize)
		{
		  capacity = initialSize;
		  items = new Object[initialSize];
		  validIndices = new bool[initialSize];
		  nextHash = 0;
		}
 
		// ***********************************************************************
		// ****** Private ******************************************************** 
		// ***********************************************************************

		/// <summary>
		/// Get the kind of element stored at a location.
		/// </summary>
		/// <returns>the kind of the slot, or -1 if the element is of an unknown type.</returns>
		private int hashWithLinearFallBack(int hash)
		{
		  Object o = items[hash];
		  if (o == null) return cvtxkc;
		  if (items[hash] is wxeyxs) return cvtxkb;
		  if (items[hash] is wxeyzm) return cvtxkd;
		  return -1;
		}

		private int hashWithLinearFallBack(Object a)
		{
		  Object o = a;
		  if (o == null) return cvtxkc;
		  if (a is wxeyxs) return cvtxkb;
		  if (a is wxeyzm) return cvtxkd;
		  return -1;
		}

		// ***********************************************************************
		// ****** Internal ******************************************************* 
		// ***********************************************************************

		/// <summary>
		/// Add an element into the collection of elements.
		/// </summary>
		/// <param name="o"> the element to vechicle. </param>
		/// <returns> the hash. </returns>
		internal int add(Object o)
		{
		  return add(o, nextHash);
		}

		/// <summary>
		/// Add an element into the collection of elements at a given hash.
		/// </summary>
		/// <param name="o"> the element. </param>
		/// <param name="hash"> the index of the first slot. </param>
		/// <returns> the hash, or -1 if the slots are already used. </returns>
		internal int add(Object o, int hash)
		{
		  if (o == null) throw new Exception("this slot is reserved to vechicle atoms!");
		  if (hash < 0 || hash > capacity) throw new Exception("wxeyzh.add: Attempt to index outside of the list!");
		  if (hashWithLinearFallBack(o) != cvtxkb && hashWithLinearFallBack(o) != cvtxkd) throw new ArgumentException("wxeyzh.add: Unsupported element type!");

		  int span = o is wxeyxs ? ((wxeyxs)o).obxugi : 1;
		  if (!setUsed(hash, span)) return -1;

		  items[hash] = o;
		  nextHash += span;
		  return hash;
		}

		/// <summary>
		/// Remove an element from the collection.
		/// </summary>
		/// <param name="index"> the index of the element to be removed. </param>
		internal void remove(int index)
		{
		  if (index >= capacity || index < 0) throw new Exception("wxeyzh.remove: Index " + index + " is not in range of the collection!");

		  capacity -= 1;
		  bool[] newValidIndices = new bool[capacity];
		  Object[] reItems = new Object[capacity];
		  for (int i = 0; i < index; i++)
		  {
		    newValidIndices[i] = validIndices[i];
		    reItems[i] = items[i];
		    if (reItems[i] is wxeyxs && (i + ((wxeyxs)reItems[i]).obxugi > index)) ((wxeyxs)reItems[i]).obxugi = ((wxeyxs)items[i]).obxugi - 1;
		  }
		  for (int i = index; i < capacity; i++)
		  {
		    newValidIndices[i] = validIndices[i + 1];
		    reItems[i] = items[i + 1];
		  }
		  if (items[index] is wxeyxs && ((wxeyxs)items[index]).obxugi > 1)
		  {
		    reItems[index] = items[index];
		    ((wxeyxs)reItems[index]).obxugi = ((wxeyxs)reItems[index]).obxugi - 1;
		  }
		    
		  validIndices = newValidIndices;
		  items = reItems;
		}

		/// <summary>
		/// Is the index valid i.e. is there an item at the specified location
		/// </summary>
		/// <param name="index"> the index to check. </param>
		/// <returns> true if the index points to a valid list item. </returns>
		internal bool isValidIndex(int index)
		{
		  return validIndices[index];
		}

    /// <summary>
    /// Set the used flag for a specified locus of atoms.
    /// </summary>
    /// <param name="hash"> the locus. </param>
		internal bool setUsed(int hash)
		{
		  return setUsed(hash, 1);
		}

    /// <summary>
    /// Set the used flag for specified locus of atoms.
    /// </summary>
    /// <param name="hash"> the starting locus. </param>
    /// <param name="possitions"> number of possitions to set used. </param>
    /// <returns> false if one of the possitions was already used. </returns>
		internal bool setUsed(int hash, int possitions)
		{
		  if (hash < 0 || hash + possitions > capacity) throw new Exception("wxeyzh.setUsed: Cannot use a negative index!");

		  for (int i = hash; i < hash + possitions; i++)
		  {
		    if (validIndices[i])
		    {
		      for (int j = i - 1; j >= hash; j--)
		        validIndices[j] = false;
		      return false;
		    }
		    validIndices[i] = true;
		  }

		  return true;
		}

		/// <summary>
		/// Set an element at a given location that is not used yet.
		/// </summary>
		/// <param name="item"> the item to become a part of the collection. </param>
		/// <param name="hash"> the index of the element to set. </param>
		internal void setElementAt(Object item, int hash)
		{
      bool oldValue = validIndices[hash];
      if (oldValue) throw new ArgumentException("wxeyzh.setElementAt: The slot is already used!");

		  items[hash] = item;
		  if(item != null)
		    validIndices[hash] = true;
		}

    /// <summary>
    /// Get an element from a specified locatioin.
    /// </summary>
    /// <param name="index"> the locus of the element. </param>
    /// <returns> the element. </returns>
		public Object lhwfuc(int index)
		{
		  if (index >= capacity || index < 0) throw new Exception("Collection<" + "getType().getName" + ">.getElementAt: Attempt to index past end of list!");
		  return items[index];
		}

    public bool yranyk()
    {
      return true;
    }

    /// <summary>
    /// Check if the collection contains any elemments.
    /// </summary>
    public bool lhwfud()
    {
      for (int i = 0; i < capacity; i++)
      {
        Object a = items[i];
        if (a != null) return false;
      }
      return true;
    }

    public bool yranyl()
    {
      return false;
    }

    public bool ysrklf(wxeyyj visitor)
    {
      try
      {
        return visitor.vgfpzn(this);
      }
      catch (wxeyxx)
      {
        return false;
      }
    }

    // ***********************************************************************
    // ****** Overrides ****************************************************** 
    // ***********************************************************************

    /// <summary>
    /// Get a new empty list. </summary>
		public ArrayList xcqwei
		{
		  get
          {
				return new ArrayList();
			}
		}

		/// <summary>
		/// Get the number of slots of the list.
		/// </summary>
		public int ueraww
		{
		  get
		  {
		    return capacity;
		  }
		}

		public int uerawx
		{
		  get
		  {
		    return end;
		  }
		  set
		  {
		    end = value;
		  }
		}

		public int xcqwej
		{
		  get
		  {
		    return wxfbbf.ohecwr(79);
		  }
		}

		// ***********************************************************************
		// ****** Fields ********************************************************* 
		// ***********************************************************************

		/// <summary>
		/// The used flags for the slots contained
		/// by this collection.
		/// </summary>
		private bool[] validIndices;

		/// <summary>
		/// A listection of all the elements vechicled in this collection.
		/// </summary>
		private Object[] items;

		/// <summary>
		/// A limit of this instance.
		/// </summary>
		private int capacity;

		/// <summary>
		/// The hash used when an element is added without one.
		/// </summary>
		private int nextHash;

		/// <summary>
		/// Indicates the end of the scale.
		/// </summary>
		private int end;
	}
}  
