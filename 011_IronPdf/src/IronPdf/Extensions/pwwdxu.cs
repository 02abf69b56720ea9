/*
 * Holds up to four pwwdxt parts in separate slots, along with a shared pwwdyg context, an int
 * setting and a state code. Constructors either fill only slotOne or copy the slots of another
 * pwwdxu. ynh and ynj then build the other slots from slotOne and move the state to
 * pwweyq.fcnweh(5). Context and setting changes are pushed to every filled slot, and yjsjwx picks
 * which parts to write by the state.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class pwwdxu : pwwdtd, pwwdvl, pwwdto
	{
		private const int StateTwo = 2;
		private const int StateZero = 0;
		private const int StateOne = 1;
		private pwwdyg context;
		private pwwdxt slotOne;
		private pwwdxt slotZero;
		private pwwdxt slotTwo;
		private pwwdxt slotThree;
		private int setting;
		private int state;
		public pwwdxu()
			: base(new pwwdua(string.Empty), pwweyq.fcnweh(0) != 0)
		{
			state = pwweyq.fcnweh(0);
		}
		public pwwdxu(pwwdyg owner, int value)
			: base(new pwwdua(string.Empty), pwweyq.fcnweh(0) != 0)
		{
			context = owner;
			setting = value;
		}
		public pwwdxu(pwwdyg owner, pwwdxu source, int value)
			: base(new pwwdua(string.Empty), pwweyq.fcnweh(0) != 0)
		{
			context = owner;
			setting = value;
			// Copies the source state, then copies each non-null source slot into a new pwwdxt
			// under this owner, tagged with that slot's fcnweh index.
			state = source.ynf();
			if (source.uaddpx() != null)
			{
				slotOne = new pwwdxt(context, source.uaddpx(), pwweyq.fcnweh(1));
			}
			if (source.uaddpy() != null)
			{
				slotZero = new pwwdxt(context, source.uaddpy(), pwweyq.fcnweh(0));
			}
			if (source.uaddpz() != null)
			{
				slotTwo = new pwwdxt(context, source.uaddpz(), pwweyq.fcnweh(5));
			}
			if (source.uaddqa() != null)
			{
				slotThree = new pwwdxt(context, source.uaddqa(), pwweyq.fcnweh(2));
			}
			// Runs after all copies exist, so the new setting replaces whatever each copied part
			// carried.
			uaddpx(setting);
		}
		public pwwdxu(pwwdyg owner, pwwdxt source, int value)
			: base(new pwwdua(string.Empty), pwweyq.fcnweh(0) != 0)
		{
			context = owner;
			state = pwweyq.fcnweh(1);
			setting = value;
			// Only slotOne is filled here, and the state marks that single-part form; ynh or ynj
			// later derive other slots from it.
			slotOne = new pwwdxt(owner, source, pwweyq.fcnweh(1));
			slotOne.sahjbn(setting);
		}
		public pwwdxu(pwwdyg owner, pwwdtd source, int value)
			: base(new pwwdua(string.Empty), pwweyq.fcnweh(0) != 0)
		{
			context = owner;
			state = pwweyq.fcnweh(1);
			setting = value;
			slotOne = new pwwdxt(owner, source, value, pwweyq.fcnweh(1));
			slotOne.sahjbn(setting);
		}
		protected pwwdxt uaddpx()
		{
			return slotOne;
		}
		protected pwwdxt uaddpy()
		{
			return slotZero;
		}
		protected pwwdxt uaddpz()
		{
			return slotTwo;
		}
		protected pwwdxt uaddqa()
		{
			return slotThree;
		}
		protected int ynf()
		{
			return state;
		}
		public bool yng()
		{
			// When slotTwo is set, the result depends only on pwweyq.fcnweh(1); otherwise it
			// reports whether slotThree is set.
			if (slotTwo == null)
			{
				return slotThree != null;
			}
			return pwweyq.fcnweh(1) != 0;
		}
		public bool yni()
		{
			return slotZero != null;
		}
		public void ynh()
		{
			// From the single-part state, this splits slotOne into slotTwo and slotThree and
			// switches state. Each new part gets the current setting.
			if (state == pwweyq.fcnweh(1))
			{
				state = pwweyq.fcnweh(5);
				slotTwo = new pwwdxt(context, slotOne, pwweyq.fcnweh(5));
				slotTwo.sahjbn(setting);
				slotThree = new pwwdxt(context, slotOne, pwweyq.fcnweh(2));
				slotThree.sahjbn(setting);
				// slotOne is cleared once split, so yjsjwx no longer writes it next to the parts
				// made from it.
				slotOne = null;
				return;
			}
			if (state != pwweyq.fcnweh(5))
			{
				return;
			}
			// In the already-switched state, this fills only the missing parts, and only while
			// slotOne still exists.
			if (slotTwo == null && slotOne != null)
			{
				slotTwo = new pwwdxt(context, slotOne, pwweyq.fcnweh(5));
				slotTwo.sahjbn(setting);
			}
			if (slotThree == null && slotOne != null)
			{
				slotThree = new pwwdxt(context, slotOne, pwweyq.fcnweh(2));
				slotThree.sahjbn(setting);
			}
			slotOne = null;
		}
		public void ynj()
		{
			// Unlike ynh, this keeps slotOne, so a later ynh in state fcnweh(5) can still split
			// it.
			if (state == pwweyq.fcnweh(1))
			{
				state = pwweyq.fcnweh(5);
				slotZero = new pwwdxt(context, slotOne, pwweyq.fcnweh(0));
				slotZero.sahjbn(setting);
			}
		}
		public void uaddpx(pwwdxt slot, int index)
		{
			state = pwweyq.fcnweh(5);
			// The slot is stamped with index, context and setting before storing, so it matches
			// this owner.
			slot.sahjbm(index);
			slot.yfgqgq(context);
			slot.sahjbn(setting);
			// Indexes other than 0, 1, 2 and 4 store nothing, though the slot was already changed
			// and the state switched.
			switch (index)
			{
			case 0:
				slotZero = slot;
				break;
			case 1:
				slotOne = slot;
				break;
			case 2:
				slotTwo = slot;
				break;
			case 4:
				slotThree = slot;
				break;
			}
		}
		public void uaddpx(pwwdtd source, int index)
		{
			// The state switches even for index 3 or an unknown index, which leave every slot
			// unchanged.
			state = pwweyq.fcnweh(5);
			switch (index)
			{
			default:
				return;
			case 0:
				slotZero = new pwwdxt(context, source, setting, index);
				break;
			case 1:
				slotOne = new pwwdxt(context, source, setting, index);
				break;
			case 2:
				slotTwo = new pwwdxt(context, source, setting, index);
				break;
			case 3:
				break;
			case 4:
				slotThree = new pwwdxt(context, source, setting, index);
				break;
			}
		}
		public void yfgqgo(bool vsl)
		{
		}
		public void yfgqgp(bool vsw)
		{
		}
		public void yfgqgq(pwwdyg value)
		{
			context = value;
			// Only non-null slots are updated. Slots made later take context at construction.
			if (slotOne != null)
			{
				slotOne.yfgqgq(context);
			}
			if (slotZero != null)
			{
				slotZero.yfgqgq(context);
			}
			if (slotTwo != null)
			{
				slotTwo.yfgqgq(context);
			}
			if (slotThree != null)
			{
				slotThree.yfgqgq(context);
			}
		}
		public void uaddpx(int value)
		{
			setting = value;
			if (slotOne != null)
			{
				slotOne.sahjbn(setting);
			}
			if (slotZero != null)
			{
				slotZero.sahjbn(setting);
			}
			if (slotTwo != null)
			{
				slotTwo.sahjbn(setting);
			}
			if (slotThree != null)
			{
				slotThree.sahjbn(setting);
			}
		}
		public virtual void yjsjwx(Stream stream)
		{
			// The single-part state writes only slotOne. The switched state writes slotZero,
			// slotTwo, slotThree, then slotOne, skipping nulls. Any other state writes nothing.
			if (state == pwweyq.fcnweh(1))
			{
				slotOne.yjsjwx(stream);
				return;
			}
			if (state != pwweyq.fcnweh(5))
			{
				return;
			}
			if (slotZero != null)
			{
				slotZero.yjsjwx(stream);
			}
			if (slotTwo != null)
			{
				slotTwo.yjsjwx(stream);
			}
			if (slotThree != null)
			{
				slotThree.yjsjwx(stream);
			}
			if (slotOne != null)
			{
				slotOne.yjsjwx(stream);
			}
		}
	}
}
