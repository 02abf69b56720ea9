using System;
using System.Collections;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Stores arguments in a fixed number of positions and keeps track of
	/// which positions have been assigned. An argument may occupy several
	/// consecutive positions.
	/// </summary>
	internal sealed class fvdyhi:fvdygj
	{
		/// <summary> Type codes of a position:
		/// xmxkat = nothing has been assigned to this position
		/// xmxkas = an object has been assigned to this position
		/// xmxkau = a primitive value has been assigned to this position
		/// </summary>
		public static System.Int32 xmxkas;
		public static System.Int32 xmxkat;
		public static System.Int32 xmxkau;
		
		/// <summary>
		/// Reference to the underlying data structure
		/// </summary>
		protected System.Object[] args;
		
		/// <summary>
		/// Number of available positions.
		/// </summary>
		protected System.Int32 size;
		
		/// <summary>
		/// Position used when an argument is added without an index.
		/// </summary>
		protected System.Int32 nextIndex;
		
		/// <summary>
		/// Growth value exposed through <see cref="qkdkis"/>.
		/// </summary>
		protected System.Int32 growth;
		
		/// <summary>
		/// Indicates which positions have been assigned.
		/// </summary>
		protected System.Boolean[] assigned;
		
		/// <summary> Constructs the store with the given number of positions.</summary>
		internal fvdyhi(int capacity)
		{
			// args and assigned are created with the same length, and size tracks that length.
			size = capacity;
			args = new System.Object[capacity];
			assigned = new System.Boolean[capacity];
			nextIndex = fvedlp.igfdbs(0);
		}
		
		/// <summary>
		/// This method facilitates the retrieval of the type of an argument.
		/// </summary>
		/// <param name="index">The index of the argument whose type must be determined.
		/// </param>
		/// <returns> An int representing the type of the argument, or -1 if unknown.
		/// </returns>
		private int GetArgumentType(int index)
		{
			System.Object o = args[index];
			
			// A null entry is checked first, so an empty slot always maps to xmxkat and never
			// reaches the type tests.
			if (o == null)
			{
				return xmxkat;
			}
			
			if (args[index] is fvdyft)
			{
				return xmxkas;
			}
			
			if (args[index] is fvdyhn)
			{
				return xmxkau;
			}
			
			return - 1;
		}
		
		/// <summary>
		/// This method facilitates the retrieval of the type of an argument.
		/// </summary>
		/// <param name="value">The object whose type must be determined.
		/// </param>
		/// <returns> An int representing the type of the argument, or -1 if unknown.
		/// </returns>
		private int GetObjectType(System.Object value)
		{
			if (value == null)
			{
				return xmxkat;
			}
			
			if (value is fvdyft)
			{
				return xmxkas;
			}
			
			if (value is fvdyhn)
			{
				return xmxkau;
			}
			
			return - 1;
		}
		
		/// <summary> Stores an argument at the next position.
		/// </summary>
		/// <param name="value">The value to be stored.
		/// </param>
		/// <returns> The index of the stored argument, or -1 if a needed position is taken.
		/// </returns>
		internal int cdembu(System.Object value)
		{
			int i = nextIndex;
			return cdembv(value, i);
		}
		
		/// <summary> Stores an argument at the given position.
		/// </summary>
		/// <param name="value">The value to be stored.
		/// </param>
		/// <param name="index">where to put the new object.
		/// </param>
		/// <returns> The index of the stored argument, or -1 if a needed position is taken.
		/// </returns>
		internal int cdembv(System.Object value, System.Int32 index)
		{
			if (value == null)
			{
				throw new System.Exception(fvedlo.igfdbp(472400));
			}
			
			if (index < fvedlp.igfdbs(0) || index > size)
			{
				throw new System.Exception(fvedlo.igfdbp(472360));
			}
			
			// Only values classified as xmxkas or xmxkau are accepted, so unrecognised types are
			// rejected before any position is reserved.
			if (GetObjectType(value) != xmxkas && GetObjectType(value) != xmxkau)
			{
				throw new System.ArgumentException(fvedlo.igfdbp(472334));
			}
			
			// An fvdyft argument covers vxryar consecutive positions, and all of them must be
			// free. Any other accepted value covers the width given by fvedlp.igfdbs(1).
			int numberOfArgs = value is fvdyft?((fvdyft)value).vxryar:fvedlp.igfdbs(1);
			
			// The positions are reserved before args is written, so a failed reservation leaves
			// args untouched and only the -1 result signals it.
			if (cdembz(index, numberOfArgs) == false)
			{
				return - 1;
			}
			
			args[index] = value;
			// Moves nextIndex by the span of the stored argument, so the next cdembu call starts
			// after it rather than inside it.
			nextIndex += numberOfArgs;
			return index;
		}
		
		/// <summary>
		/// Removes an argument and moves the following arguments into its place.
		/// </summary>
		/// <param name="index">index of the argument to remove.
		/// </param>
		internal void cdembw(int index)
		{
			if (index >= size || index < fvedlp.igfdbs(0))
			{
				throw new System.Exception(System.String.Format(fvedlo.igfdbp(472311), new System.Object[]{index}));
			}
			
			// size shrinks first because the new arrays and the copy loops are sized from it.
			size -= fvedlp.igfdbs(1);
			
			System.Boolean[] tempNull = new System.Boolean[size];
			
			System.Object[] tempArgs = new System.Object[size];
			
			for (int i = fvedlp.igfdbs(0); i < index; i++)
			{
				tempNull[i] = assigned[i];
				tempArgs[i] = args[i];
				
				// An earlier object whose span reaches past the removed index loses one position,
				// because the array is about to shrink under it.
				if (tempArgs[i] is fvdyft && i + ((fvdyft) tempArgs[i]).vxryar > index)
				{
					((fvdyft) tempArgs[i]).vxryar = ((fvdyft) args[i]).vxryar - fvedlp.igfdbs(1);
				}
			}
			
			// Entries after the removed index move down one slot, with their assigned flags moving
			// alongside them.
			for (int i = index; i < size; i++)
			{
				tempNull[i] = assigned[i + fvedlp.igfdbs(1)];
				tempArgs[i] = args[i + fvedlp.igfdbs(1)];
			}
			
			// If the removed slot held an object spanning several positions, the object stays at
			// index and its span shrinks by one, so only one of its positions is dropped.
			if (args[index] is fvdyft && ((fvdyft) args[index]).vxryar > fvedlp.igfdbs(1))
			{
				tempArgs[index] = args[index];
				((fvdyft) tempArgs[index]).vxryar = ((fvdyft) tempArgs[index]).vxryar - fvedlp.igfdbs(1);
			}
			
			// Both arrays are replaced together so that assigned and args always have the same
			// length as size.
			assigned = tempNull;
			args = tempArgs;
		}
		
		/// <summary>
		/// Indicates if the position has been assigned.
		/// </summary>
		/// <param name="index">The index of the position.
		/// </param>
		/// <returns> true if the position has been assigned.
		/// </returns>
		internal System.Boolean cdembx(int index)
		{
			return assigned[index];
		}
		
		/// <summary>
		/// Reserves a single position.
		/// </summary>
		/// <param name="index">index of the position to reserve.
		/// </param>
		/// <returns> false if the position was already assigned, otherwise true.
		/// </returns>
		internal bool cdemby(int index)
		{
			return cdembz(index, fvedlp.igfdbs(1));
		}
		
		/// <summary>
		/// Reserves a range of positions. If any of them is already assigned,
		/// the positions reserved by this call are released again.
		/// </summary>
		/// <param name="index">first position to reserve.
		/// </param>
		/// <param name="count">the number of positions to reserve starting at index.
		/// </param>
		/// <returns> false if any position was already assigned, otherwise true.
		/// </returns>
		internal System.Boolean cdembz(int index, int count)
		{
			if (index < fvedlp.igfdbs(0) || index + count > size)
			{
				throw new System.Exception(fvedlo.igfdbp(472272));
			}
			
			int maxIndex = index + count;
			
			// Each position is marked as soon as it is checked. If a later one is already taken,
			// the marks made by this call must be undone so that a failed reservation does not
			// leave part of the range held.
			for (int i = index; i < maxIndex; i++)
			{
				if (assigned[i])
				{
					for (int j = i - 1; j >= index; j--)
					{
						assigned[j] = false;
					}
					
					return false;
				}
				else
				{
					assigned[i] = true;
				}
			}
			
			return true;
		}
		
		/// <summary> Assigns an object to the specified index</summary>
		internal void cdemca(System.Object value, System.Int32 index)
		{
			// An already assigned position is rejected before anything is written, so an existing
			// argument is never overwritten here.
			if (assigned[index])
			{
				throw new System.ArgumentException(fvedlo.igfdbp(472240));
			}
			
			args[index] = value;
			
			// Storing null clears the slot's contents but does not mark the position as assigned.
			if (value != null)
			{
				assigned[index] = true;
			}
		}
		
		/// <summary> Returns the argument at the specified index.
		/// </summary>
		/// <param name="index">index of the argument.
		/// </param>
		/// <returns> the argument at the specified index.
		/// </returns>
		public System.Object cdemcb(System.Int32 index)
		{
			if (index < fvedlp.igfdbs(0) || index > size)
			{
				throw new System.Exception(System.String.Format(fvedlo.igfdbp(472212), new System.Object[]{index, size}));
			}
			
			return args[index];
		}
		
		public System.Boolean vvdarv()
		{
			return fvedlp.igfdbs(1) != 0;
		}
		
		/// <summary>
		/// Checks that no position holds <CODE>null</CODE>.
		/// </summary>
		/// <returns> false if any position is <CODE>null</CODE>, otherwise true.
		/// </returns>
		public System.Boolean cdemcc()
		{
			int tempI;
			
			// Only the first size entries are scanned, so slots beyond the current size never
			// count as empty.
			for (tempI = fvedlp.igfdbs(0); tempI < size; tempI += fvedlp.igfdbs(1))
			{
				if (args[tempI] ==  null)
				{
					return fvedlp.igfdbs(0) != 0;
				}
			}
			
			return fvedlp.igfdbs(1) != 0;
		}
		
		public System.Boolean xbulsz()
		{
			return fvedlp.igfdbs(0) != 0;
		}
		
		public System.Boolean wthygw(fvdygk chca)
		{
			try
			{
				// Only fvdyfy thrown by the visitor becomes false; any other exception propagates
				// to the caller.
				return chca.yqmvhk(this);
			}
			catch (fvdyfy)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Each read returns a new empty list, so changes made to it are not kept.
		/// </summary>
		public System.Collections.ArrayList vxrybh
		{
			get
			{
				return new System.Collections.ArrayList();
			}
		}
		
		public System.Int32 qkdkir
		{
			get
			{
				return size;
			}
		}
		
		
		public System.Int32 qkdkis
		{
			get
			{
				return growth;
			}
			
			set
			{
				growth = value;
			}
		}
		public int wufxgl
		{
			get
			{
				return fvedlp.igfdbs(85);
			}
		}
		/// <summary>
		/// The type codes are set here so that they hold their values before any instance
		/// classifies an argument.
		/// </summary>
		static fvdyhi()
		{
			xmxkas = fvedlp.igfdbs(1);
			xmxkat = fvedlp.igfdbs(0);
			xmxkau = fvedlp.igfdbs(2);
		}
        }
}
