/*
 * Manages a group of up to four mumdyh items held in slots 0, 1, 2 and 4, together with a shared
 * owner, a number and a mode value. Constructors start empty, clone another instance under a new
 * owner, or wrap one item or one piece of content in slot one. cqiddo and cqiddp change the mode
 * and derive the other slots from the slot-one item. vjbnon and cqidds pass the owner and the
 * number down to every filled slot. xtysvf writes the filled slots to a stream in an order that
 * depends on the mode.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class mumdyi : mumdtr, mumdvz, mumduc
	{
		private const int ModeSplit = 2;

		private const int ModeNone = 0;

		private const int ModeSingle = 1;

		private mumdyu owner;

		private mumdyh itemOne;

		private mumdyh itemZero;

		private mumdyh itemTwo;

		private mumdyh itemFour;

		private int number;

		/// <summary>
		/// Compared only with mumfwq.eyypbk(1) and mumfwq.eyypbk(6); with any other value, cqiddo
		/// and xtysvf do nothing.
		/// </summary>
		private int mode;

		public mumdyi()
			: base(new mumduo(string.Empty), mumfwq.eyypbk(0) != 0)
		{
			mode = mumfwq.eyypbk(0);
		}

		/// <summary>
		/// Leaves mode at the int default 0 and every slot empty.
		/// </summary>
		public mumdyi(mumdyu newOwner, int newNumber)
			: base(new mumduo(string.Empty), mumfwq.eyypbk(0) != 0)
		{
			owner = newOwner;
			number = newNumber;
		}

		public mumdyi(mumdyu newOwner, mumdyi source, int newNumber)
			: base(new mumduo(string.Empty), mumfwq.eyypbk(0) != 0)
		{
			owner = newOwner;
			number = newNumber;
			// Each filled slot is rebuilt under the new owner; the items from the source are not
			// reused.
			mode = source.GetMode();
			if (source.GetItemOne() != null)
			{
				itemOne = new mumdyh(owner, source.GetItemOne(), mumfwq.eyypbk(1));
			}
			if (source.GetItemZero() != null)
			{
				itemZero = new mumdyh(owner, source.GetItemZero(), mumfwq.eyypbk(0));
			}
			if (source.GetItemTwo() != null)
			{
				itemTwo = new mumdyh(owner, source.GetItemTwo(), mumfwq.eyypbk(6));
			}
			if (source.GetItemFour() != null)
			{
				itemFour = new mumdyh(owner, source.GetItemFour(), mumfwq.eyypbk(2));
			}
			// Passes newNumber to every rebuilt item, which the mumdyh copy constructor is not
			// given.
			cqidds(number);
		}

		public mumdyi(mumdyu newOwner, mumdyh item, int newNumber)
			: base(new mumduo(string.Empty), mumfwq.eyypbk(0) != 0)
		{
			owner = newOwner;
			mode = mumfwq.eyypbk(1);
			number = newNumber;
			itemOne = new mumdyh(newOwner, item, mumfwq.eyypbk(1));
			itemOne.uykkfc(number);
		}

		public mumdyi(mumdyu newOwner, mumdtr content, int newNumber)
			: base(new mumduo(string.Empty), mumfwq.eyypbk(0) != 0)
		{
			owner = newOwner;
			mode = mumfwq.eyypbk(1);
			number = newNumber;
			itemOne = new mumdyh(newOwner, content, newNumber, mumfwq.eyypbk(1));
			itemOne.uykkfc(number);
		}

		private mumdyh GetItemOne()
		{
			return itemOne;
		}

		private mumdyh GetItemZero()
		{
			return itemZero;
		}

		private mumdyh GetItemTwo()
		{
			return itemTwo;
		}

		private mumdyh GetItemFour()
		{
			return itemFour;
		}

		private int GetMode()
		{
			return mode;
		}

		public bool cqiddm()
		{
			// When itemTwo is set, the result comes from mumfwq.eyypbk(1) != 0; otherwise it
			// depends only on whether itemFour is filled.
			if (itemTwo == null)
			{
				return itemFour != null;
			}
			return mumfwq.eyypbk(1) != 0;
		}

		public bool cqiddn()
		{
			return itemZero != null;
		}

		public void cqiddo()
		{
			// Both new items are built from itemOne, so itemOne must be cleared only after both
			// copies exist.
			if (mode == mumfwq.eyypbk(1))
			{
				mode = mumfwq.eyypbk(6);
				itemTwo = new mumdyh(owner, itemOne, mumfwq.eyypbk(6));
				itemTwo.uykkfc(number);
				itemFour = new mumdyh(owner, itemOne, mumfwq.eyypbk(2));
				itemFour.uykkfc(number);
				itemOne = null;
				return;
			}
			if (mode != mumfwq.eyypbk(6))
			{
				return;
			}
			// In the other mode, this fills only the empty slots from a remaining slot-one item,
			// then clears slot one.
			if (itemTwo == null && itemOne != null)
			{
				itemTwo = new mumdyh(owner, itemOne, mumfwq.eyypbk(6));
				itemTwo.uykkfc(number);
			}
			if (itemFour == null && itemOne != null)
			{
				itemFour = new mumdyh(owner, itemOne, mumfwq.eyypbk(2));
				itemFour.uykkfc(number);
			}
			itemOne = null;
		}

		public void cqiddp()
		{
			// Keeps itemOne, so xtysvf later writes the new slot-zero copy and then itemOne. In
			// any other mode this does nothing.
			if (mode == mumfwq.eyypbk(1))
			{
				mode = mumfwq.eyypbk(6);
				itemZero = new mumdyh(owner, itemOne, mumfwq.eyypbk(0));
				itemZero.uykkfc(number);
			}
		}

		public void cqiddq(mumdyh item, int slot)
		{
			// The mode changes even when slot is 3 or unknown. In that case the item is still
			// updated but is stored nowhere.
			mode = mumfwq.eyypbk(6);
			item.vjbnon(owner);
			item.uykkfc(number);
			item.uykkfb(slot);
			switch (slot)
			{
			case 0:
				itemZero = item;
				break;
			case 1:
				itemOne = item;
				break;
			case 2:
				itemTwo = item;
				break;
			case 4:
				itemFour = item;
				break;
			}
		}

		public void cqiddr(mumdtr content, int slot)
		{
			// Slot 3 and unknown slots return without storing, yet the mode is already changed.
			// Slot 4 falls out of the switch to the assignment below.
			mode = mumfwq.eyypbk(6);
			switch (slot)
			{
			default:
				return;
			case 0:
				itemZero = new mumdyh(owner, content, number, slot);
				return;
			case 1:
				itemOne = new mumdyh(owner, content, number, slot);
				return;
			case 2:
				itemTwo = new mumdyh(owner, content, number, slot);
				return;
			case 3:
				return;
			case 4:
				break;
			}
			itemFour = new mumdyh(owner, content, number, slot);
		}

		public void vjbnol(bool value)
		{
		}

		public void vjbnom(bool value)
		{
		}

		public void vjbnon(mumdyu newOwner)
		{
			owner = newOwner;
			if (itemOne != null)
			{
				itemOne.vjbnon(owner);
			}
			if (itemZero != null)
			{
				itemZero.vjbnon(owner);
			}
			if (itemTwo != null)
			{
				itemTwo.vjbnon(owner);
			}
			if (itemFour != null)
			{
				itemFour.vjbnon(owner);
			}
		}

		public void cqidds(int newNumber)
		{
			number = newNumber;
			if (itemOne != null)
			{
				itemOne.uykkfc(number);
			}
			if (itemZero != null)
			{
				itemZero.uykkfc(number);
			}
			if (itemTwo != null)
			{
				itemTwo.uykkfc(number);
			}
			if (itemFour != null)
			{
				itemFour.uykkfc(number);
			}
		}

		public void xtysvf(Stream stream)
		{
			// In this mode itemOne must be set, because it is written without a null check.
			if (mode == mumfwq.eyypbk(1))
			{
				itemOne.xtysvf(stream);
				return;
			}
			if (mode != mumfwq.eyypbk(6))
			{
				return;
			}
			// Writes slot zero, then two, then four, then one.
			if (itemZero != null)
			{
				itemZero.xtysvf(stream);
			}
			if (itemTwo != null)
			{
				itemTwo.xtysvf(stream);
			}
			if (itemFour != null)
			{
				itemFour.xtysvf(stream);
			}
			if (itemOne != null)
			{
				itemOne.xtysvf(stream);
			}
		}
	}
}
