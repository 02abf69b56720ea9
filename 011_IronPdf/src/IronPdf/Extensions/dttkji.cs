/*
 * Abstract base for step sources that keeps an owner, a flag and a current step, and broadcasts
 * step, integer and parameterless events to registered listeners. The listener list is static, so
 * a listener registered through any instance gets the events raised by every instance of every
 * subclass. Subclasses implement the abstract queries and call the protected broadcasts, whose
 * return values are fixed whatever the listeners do.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal abstract class dttkji
	{
		public abstract bool xsdyuj();

		public abstract bool xsdyuk();

		public abstract bool xsdyul();

		public abstract bool xsdyum();

		public abstract bool xsdyun(int value);

		public abstract bool xsdyuo(dttkjc step);

		public abstract void xsdyup();

		public dttkji()
		{
			mjnrbx = null;
			mjnrby = false;
			mjnrbz = null;
			mjnrbx = null;
		}


		public dttkji(dttkkb owner)
		{
			mjnrbx = null;
			mjnrby = false;
			mjnrbz = null;
			mjnrbx = owner;
		}


		/// <summary>
		/// Keeps the current reference when it is non-null and Equals the new owner; otherwise
		/// replaces it, even with null.
		/// </summary>
		public virtual void xsdyui(dttkkb owner)
		{
			if (mjnrbx != null)
			{
				if (mjnrbx.Equals(owner))
				{
					return;
				}
			}
			mjnrbx = owner;
		}


		public bool jhcspq()
		{
			return mjnrby;
		}


		public bool jhcspq(dttkjh listener)
		{
			listeners.Add(listener);
			return true;
		}


		public bool jhcspr(dttkjh listener)
		{
			// Removes only the first equal entry. Returns false and changes nothing when the
			// listener is absent.
			int index = listeners.IndexOf(listener);
			if (index < 0)
			{
				return false;
			}
			else
			{
				listeners.RemoveAt(index);
			}
			return true;
		}


		/// <summary>
		/// A callback that adds or removes a listener changes the list during enumeration, and
		/// ArrayList then throws.
		/// </summary>
		protected dttkjc jhcspq(dttkjc step)
		{
			foreach (dttkjh listener in listeners)
			{
				listener.hrvykr(step);
			}
			return null;
		}


		protected dttkjc jhcspr(dttkjc step)
		{
			foreach (dttkjh listener in listeners)
			{
				listener.hrvyks(step);
			}
			return null;
		}


		protected dttkjc jhcsps(dttkjc step)
		{
			foreach (dttkjh listener in listeners)
			{
				listener.hrvykt(step);
			}
			return null;
		}


		protected int jhcspq(int value)
		{
			foreach (dttkjh listener in listeners)
			{
				listener.csywpt(value);
			}
			return 0;
		}


		protected int jhcspr(int value)
		{
			foreach (dttkjh listener in listeners)
			{
				listener.csywpu(value);
			}
			return 0;
		}


		protected int jhcsps(int value)
		{
			foreach (dttkjh listener in listeners)
			{
				listener.csywpv(value);
			}
			return 0;
		}


		protected bool jhcspr()
		{
			foreach (dttkjh listener in listeners)
			{
				listener.csywpw();
			}
			return true;
		}


		protected bool jhcsps()
		{
			foreach (dttkjh listener in listeners)
			{
				listener.csywpx();
			}
			return true;
		}


		public virtual int ktxtlh()
		{
			return 5;
		}

		protected dttkkb mjnrbx;
		protected bool mjnrby;
		protected dttkjc mjnrbz;
		private static System.Collections.ArrayList listeners = new System.Collections.ArrayList();
	}
}
