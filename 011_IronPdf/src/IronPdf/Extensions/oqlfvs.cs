/*
 * Groups up to four oqlfvr variants of one entry, stored by kind 1, 0, 2 and 4, and tracks whether
 * the entry is empty, holds only the kind-1 variant, or is split. avar and avat derive other kinds
 * from the kind-1 variant. The lvfrap overloads and vtybcd push the entry's number and owner down
 * to every present variant. yasrdg hands a stream to the variants in an order chosen by the state.
 */
using System.IO;

namespace IronPdf.Extensions;

internal sealed class oqlfvs : oqlfrb, oqlftj, oqlfrm
{
	private const int StateSplit = 2;
	private const int StateEmpty = 0;
	private const int StateSingle = 1;

	private oqlfwe owner;
	private oqlfvr slot1;
	private oqlfvr slot0;
	private oqlfvr slot2;
	private oqlfvr slot4;
	private int number;
	/// <summary>
	/// Holds one of the three constants above; it stays 0 (empty) in constructors that never set
	/// it.
	/// </summary>
	private int state;

	public oqlfvs() : base(new oqlfry(string.Empty), false)
	{
		state = StateEmpty;
	}

	/// <summary>
	/// The state is left at its default of zero, so the entry counts as empty until a variant is
	/// added through lvfrap.
	/// </summary>
	public oqlfvs(oqlfwe lsw, int a) : base(new oqlfry(string.Empty), false)
	{
		owner = lsw;
		number = a;
	}

	/// <summary>
	/// Each present variant of a is copied under the new owner with its kind kept, and the final
	/// lvfrap(number) stamps the new number onto all copies.
	/// </summary>
	public oqlfvs(oqlfwe lsx, oqlfvs a, int b) : base(new oqlfry(string.Empty), false)
	{
		owner = lsx;
		state = a.GetState();
		number = b;
		if (a.GetSlot1() != null)
		{
			slot1 = new oqlfvr(owner, a.GetSlot1(), 1);
		}
		if (a.GetSlot0() != null)
		{
			slot0 = new oqlfvr(owner, a.GetSlot0(), 0);
		}
		if (a.GetSlot2() != null)
		{
			slot2 = new oqlfvr(owner, a.GetSlot2(), 2);
		}
		if (a.GetSlot4() != null)
		{
			// The copied fourth variant is built with kind 4, the same kind avar uses when it
			// creates slot4 from slot1.
			slot4 = new oqlfvr(owner, a.GetSlot4(), 4);
		}
		lvfrap(number);
	}

	public oqlfvs(oqlfwe lsy, oqlfvr a, int b) : base(new oqlfry(string.Empty), false)
	{
		owner = lsy;
		number = b;
		slot1 = new oqlfvr(lsy, a, 1);
		slot1.dfdorm(number);
		state = StateSingle;
	}

	public oqlfvs(oqlfwe lsz, oqlfrb a, int b) : base(new oqlfry(string.Empty), false)
	{
		owner = lsz;
		number = b;
		slot1 = new oqlfvr(lsz, a, b, 1);
		slot1.dfdorm(number);
		state = StateSingle;
	}

	protected oqlfvr GetSlot1()
	{
		return slot1;
	}

	protected oqlfvr GetSlot0()
	{
		return slot0;
	}

	protected oqlfvr GetSlot2()
	{
		return slot2;
	}

	protected oqlfvr GetSlot4()
	{
		return slot4;
	}

	protected int GetState()
	{
		return state;
	}

	public bool avaq()
	{
		if (slot2 != null)
		{
			return true;
		}
		if (slot4 == null)
		{
			return false;
		}
		return true;
	}

	public bool avas()
	{
		return slot0 != null;
	}

	public void avar()
	{
		// From single, the kind-1 variant is replaced by kinds 2 and 4 derived from it and slot1
		// is cleared, so avaq returns true afterwards.
		if (state == StateSingle)
		{
			state = StateSplit;
			slot2 = new oqlfvr(owner, slot1, 2);
			slot2.dfdorm(number);
			slot4 = new oqlfvr(owner, slot1, 4);
			slot4.dfdorm(number);
			slot1 = null;
			return;
		}
		if (state != StateSplit)
		{
			return;
		}
		// In split, only missing kinds are filled, and only while slot1 still exists; slot1 is
		// dropped either way.
		if (slot2 == null && slot1 != null)
		{
			slot2 = new oqlfvr(owner, slot1, 2);
			slot2.dfdorm(number);
		}
		if (slot4 == null && slot1 != null)
		{
			slot4 = new oqlfvr(owner, slot1, 4);
			slot4.dfdorm(number);
		}
		slot1 = null;
	}

	public void avat()
	{
		// Unlike avar, this keeps slot1, so a later avar in split state can still derive kinds 2
		// and 4 from it.
		if (state != StateSingle)
		{
			return;
		}
		slot0 = new oqlfvr(owner, slot1, 0);
		state = StateSplit;
		slot0.dfdorm(number);
	}

	public void lvfrap(oqlfvr lta, int a)
	{
		// The state becomes split even when a matches none of the four slots.
		state = StateSplit;
		lta.vtybcd(owner);
		lta.dfdorm(number);
		lta.dfdorl(a);
		switch (a)
		{
		case 1:
			slot1 = lta;
			return;
		case 0:
			slot0 = lta;
			return;
		case 2:
			slot2 = lta;
			return;
		case 4:
			slot4 = lta;
			return;
		}
	}

	public void lvfrap(oqlfrb ltb, int a)
	{
		// Kind 3 and unknown kinds store nothing but still mark the entry split.
		state = StateSplit;
		switch (a)
		{
		default:
			return;
		case 1:
			slot1 = new oqlfvr(owner, ltb, number, a);
			return;
		case 0:
			slot0 = new oqlfvr(owner, ltb, number, a);
			return;
		case 2:
			slot2 = new oqlfvr(owner, ltb, number, a);
			return;
		case 4:
			slot4 = new oqlfvr(owner, ltb, number, a);
			return;
		case 3:
			return;
		}
	}

	public void vtybcb(bool amcc)
	{
	}

	public void vtybcc(bool amcn)
	{
	}

	public void vtybcd(oqlfwe amcy)
	{
		owner = amcy;
		if (slot1 != null)
		{
			slot1.vtybcd(owner);
		}
		if (slot0 != null)
		{
			slot0.vtybcd(owner);
		}
		if (slot2 != null)
		{
			slot2.vtybcd(owner);
		}
		if (slot4 != null)
		{
			slot4.vtybcd(owner);
		}
	}

	public void lvfrap(int ltc)
	{
		number = ltc;
		if (slot1 != null)
		{
			slot1.dfdorm(number);
		}
		if (slot0 != null)
		{
			slot0.dfdorm(number);
		}
		if (slot2 != null)
		{
			slot2.dfdorm(number);
		}
		if (slot4 != null)
		{
			slot4.dfdorm(number);
		}
	}

	public void yasrdg(Stream amed)
	{
		// A single entry passes the stream only to slot1; a split one goes 0, 2, 4, then 1; an
		// empty one does nothing.
		if (state == StateSingle)
		{
			slot1.yasrdg(amed);
			return;
		}
		if (state != StateSplit)
		{
			return;
		}
		if (slot0 != null)
		{
			slot0.yasrdg(amed);
		}
		if (slot2 != null)
		{
			slot2.yasrdg(amed);
		}
		if (slot4 != null)
		{
			slot4.yasrdg(amed);
		}
		if (slot1 != null)
		{
			slot1.yasrdg(amed);
		}
	}
}
