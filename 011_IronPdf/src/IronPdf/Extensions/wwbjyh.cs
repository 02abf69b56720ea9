/*
 * Keeps a fixed-length row of slots holding wwbjws or wwbjym items, with a parallel flag array
 * marking which slots are taken. A wwbjws covers mixdpf consecutive slots starting at its own
 * index, while a wwbjym covers one. Placing an item first reserves its covered slots through the
 * flag-reserving rbftki overload, then stores the item at the start slot. Removing a slot shrinks
 * both arrays and shortens any wwbjws whose span reached across it.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
 class wwbjyh : wwbjxi
 {
	 /// <summary>
	 /// Kind codes set in the static constructor: 1 for wwbjws, 0 for an empty slot and 2 for
	 /// wwbjym; GetKind and GetSlotKind return -1 for any other type.
	 /// </summary>
	 public static int rfsvvv;
	 public static int rfsvvw;
	 public static int rfsvvx;
	 /// <summary>
	 /// rfsvvy holds items, rfsvwc marks taken slots, rfsvvz is their shared length, and rfsvwa is
	 /// the append cursor.
	 /// </summary>
	 protected object[] rfsvvy;
	 protected int rfsvvz;
	 protected int rfsvwa;
	 protected int rfsvwb;
	 protected bool[] rfsvwc;

	 internal wwbjyh( int size)
	 {
		 rfsvvz = size;
		 rfsvwc = new bool[size];
		 rfsvvy = new object[size];
		 rfsvwa = 0;
	 }

	 private int GetSlotKind( int index)
	 {
		 if ( rfsvvy[index] == null)
		 {
			 return rfsvvw;
		 }
		 
		 if ( rfsvvy[index] is wwbjws)
		 {
			 return rfsvvv;
		 }
		 
		 if ( rfsvvy[index] is wwbjym)
		 {
			 return rfsvvx;
		 }
		 
		 return - 1;
	 }

	 private int GetKind( object item)
	 {
		 if ( item == null)
		 {
			 return rfsvvw;
		 }
		 
		 if ( item is wwbjws)
		 {
			 return rfsvvv;
		 }
		 
		 if ( item is wwbjym)
		 {
			 return rfsvvx;
		 }
		 
		 return - 1;
	 }

	 internal int rbftkj( object item)
	 {
		 return rbftki(item, rfsvwa);
	 }

	 internal int rbftki( object item, int index)
	 {
		 if ( item == null)
		 {
			 throw new System.Exception(wwbpcs.dulxbi(218495));
		 }
		 
		 if ( index < 0 || index > rfsvvz)
		 {
			 throw new System.Exception(wwbpcs.dulxbi(218439));
		 }
		 
		 if ( GetKind(item) != rfsvvv && GetKind(item) != rfsvvx)
		 {
			 throw new System.ArgumentException(wwbpcs.dulxbi(218401));
		 }
		 
		 // The span is the count of slots the item covers; any non-wwbjws that passed the kind
		 // check counts as one.
		 int span = item is wwbjws ? ((wwbjws)item).mixdpf : 1;
		 
		 // A span that runs past the end throws; a clash with a taken slot returns -1 and stores
		 // nothing.
		 if ( !rbftki(index, span))
		 {
			 return - 1;
		 }
		 
		 rfsvvy[index] = item;
		 // Advances the append cursor by span, so the next rbftkj(item) call starts after the
		 // last slot this item covers.
		 rfsvwa += span;
		 return index;
	 }

	 /// <summary>
	 /// Example: with length 4 and a wwbjws of span 3 at slot 0, removing slot 1 gives length 3,
	 /// and since 0 + 3 &gt; 1 the span drops to 2.
	 /// </summary>
	 internal void avcx( int index)
	 {
		 if ( index >= rfsvvz || index < 0)
		 {
			 throw new System.Exception(string.Format(wwbpcs.dulxbi(218398), index));
		 }
		 
		 rfsvvz -= 1;
		 bool[] array = new bool[rfsvvz];
		 object[] array2 = new object[rfsvvz];
		 
		 for ( int i = 0; i < index; i++)
		 {
			 array[i] = rfsvwc[i];
			 array2[i] = rfsvvy[i];
			 
			 if ( array2[i] is wwbjws && i + ((wwbjws)array2[i]).mixdpf > index)
			 {
				 ((wwbjws)array2[i]).mixdpf = ((wwbjws)rfsvvy[i]).mixdpf - 1;
			 }
		 }
		 
		 for ( int i = index; i < rfsvvz; i++)
		 {
			 array[i] = rfsvwc[i + 1];
			 array2[i] = rfsvvy[i + 1];
		 }
		 
		 // A wide item starting at the removed slot stays there with its span reduced by one,
		 // overwriting the element shifted into that slot.
		 if ( rfsvvy[index] is wwbjws && ((wwbjws)rfsvvy[index]).mixdpf > 1)
		 {
			 array2[index] = rfsvvy[index];
			 ((wwbjws)array2[index]).mixdpf = ((wwbjws)array2[index]).mixdpf - 1;
		 }
		 
		 rfsvwc = array;
		 rfsvvy = array2;
	 }
	 
	 internal bool avcy( int index)
	 {
		 return rfsvwc[index];
	 }
	 
	 internal bool rbftkj( int index)
	 {
		 return rbftki(index, 1);
	 }
	 
	 /// <summary>
	 /// Example: with flags [false, true, false], a call with start 0 and count 3 sets slot 0,
	 /// finds slot 1 taken, clears slot 0 again and returns false.
	 /// </summary>
	 internal bool rbftki( int start, int count)
	 {
		 if ( start < 0 || start + count > rfsvvz)
		 {
			 throw new System.Exception(wwbpcs.dulxbi(218623));
		 }
		 
		 for ( int i = start; i < start + count; i++)
		 {
			 if ( rfsvwc[i])
			 {
				 for ( int j = i - 1; j >= start; j--)
				 {
					 rfsvwc[j] = false;
				 }
				 
				 return false;
			 }
			 
			 rfsvwc[i] = true;
		 }
		 
		 return true;
	 }

	 /// <summary>
	 /// Sets one flag directly without reserving a span; a null item empties the slot but leaves
	 /// its flag unchanged.
	 /// </summary>
	 internal void avda( object item, int index)
	 {
		 if ( rfsvwc[index])
		 {
			 throw new System.ArgumentException(wwbpcs.dulxbi(218591));
		 }
		 
		 rfsvvy[index] = item;
		 
		 if ( item != null)
		 {
			 rfsvwc[index] = true;
		 }
	 }

	 public  object avcz( int index)
	 {
		 if ( index < 0 || index > rfsvvz)
		 {
			 throw new System.Exception(string.Format(wwbpcs.dulxbi(218555), index, rfsvvz));
		 }
		 
		 return rfsvvy[index];
	 }
	public  bool svoxik()
	{
		return true;
	}
	/// <summary>
	/// True when every slot is null; the flags are not checked.
	/// </summary>
	public  bool rbftki()
	{
		for ( int i = 0; i < rfsvvz; i++)
		{
			if ( rfsvvy[i] != null)
			{
				return false;
			}
		}
		
		return true;
	}
	public  bool svoxil()
	{
		return false;
	}
	/// <summary>
	/// Returns false when target.Add throws wwbjwx.
	/// </summary>
	public  bool svoxij( wwbjxj target)
	{
		try
		{
			return target.Add(this);
		}
		catch ( wwbjwx)
		{
			return false;
		}
	}
		/// <summary>
		/// Each read returns a new, empty list.
		/// </summary>
		public ArrayList yujrsj
		 {
			get
			{
			return new ArrayList();
			}
		 }

		public int kluwru
		 {
			get
			{
			return rfsvvz;
			}
		}

		public int kluwrv
		 {
			get
			{
			return rfsvwb;
			}
			set
			{
			rfsvwb = value;
			}
		}

		 public int yujrsk
		 {
			get
			{
			return 83;
			}
		 }

	 static wwbjyh()
	 {
		 rfsvvv = 1;
		 rfsvvx = 2;
		 rfsvvw = 0;
	 }
 }
}
