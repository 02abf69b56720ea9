/*
 * Holds up to four ofosml entries (entryOne, entryZero, entryTwo, entryFour) for one owner and one
 * shared setting, and writes them to a stream. A kind value picks the layout. In the kind from
 * ofoxdg.ryfcoj(1), only entryOne is written; in the kind from ryfcoj(7), each present entry is
 * written. Constructors and the coleud setters fill the entries, and avid splits entryOne into
 * entryTwo and entryFour. ynpban and coleud(int) push a new owner or setting down to every present
 * entry.
 */
using System.IO;

namespace IronPdf.Extensions;

internal class ofosmm : ofoshv, ofoskd, ofosig
{
	private const int KindMultiple = 2;

	private const int KindNone = 0;

	private const int KindSingle = 1;

	private ofosmy owner;

	private ofosml entryOne;

	private ofosml entryZero;

	private ofosml entryTwo;

	private ofosml entryFour;

	private int setting;

	private int kind;

	public ofosmm()
		: base(new ofosis(string.Empty), ofoxdg.ryfcoj(0) != 0)
	{
		// Starts with no owner and no entries; only kind is set.
		kind = ofoxdg.ryfcoj(0);
	}

	public ofosmm(ofosmy owner, int setting)
		: base(new ofosis(string.Empty), ofoxdg.ryfcoj(0) != 0)
	{
		this.owner = owner;
		this.setting = setting;
	}

	public ofosmm(ofosmy owner, ofosmm source, int setting)
		: base(new ofosis(string.Empty), ofoxdg.ryfcoj(0) != 0)
	{
		this.owner = owner;
		// Each entry the source has is rebuilt as a new ofosml taking this owner; entries the
		// source lacks stay null.
		kind = source.avib();
		this.setting = setting;
		if (source.coleud() != null)
		{
			entryOne = new ofosml(this.owner, source.coleud(), ofoxdg.ryfcoj(1));
		}
		if (source.coleue() != null)
		{
			entryZero = new ofosml(this.owner, source.coleue(), ofoxdg.ryfcoj(0));
		}
		if (source.coleuf() != null)
		{
			entryTwo = new ofosml(this.owner, source.coleuf(), ofoxdg.ryfcoj(7));
		}
		if (source.coleug() != null)
		{
			entryFour = new ofosml(this.owner, source.coleug(), ofoxdg.ryfcoj(8));
		}
		// Runs after the copies so every copied entry gets this setting.
		coleud(this.setting);
	}

	public ofosmm(ofosmy owner, ofosml entry, int setting)
		: base(new ofosis(string.Empty), ofoxdg.ryfcoj(0) != 0)
	{
		this.owner = owner;
		this.setting = setting;
		// Wraps the given entry as entryOne and marks the kind from ryfcoj(1).
		kind = ofoxdg.ryfcoj(1);
		entryOne = new ofosml(owner, entry, ofoxdg.ryfcoj(1));
		entryOne.stopwq(this.setting);
	}

	public ofosmm(ofosmy owner, ofoshv content, int setting)
		: base(new ofosis(string.Empty), ofoxdg.ryfcoj(0) != 0)
	{
		this.owner = owner;
		this.setting = setting;
		kind = ofoxdg.ryfcoj(1);
		entryOne = new ofosml(owner, content, setting, ofoxdg.ryfcoj(1));
		entryOne.stopwq(this.setting);
	}

	protected ofosml coleud()
	{
		return entryOne;
	}

	protected ofosml coleue()
	{
		return entryZero;
	}

	protected ofosml coleuf()
	{
		return entryTwo;
	}

	protected ofosml coleug()
	{
		return entryFour;
	}

	protected int avib()
	{
		return kind;
	}

	/// <summary>
	/// If entryTwo is null, the result is whether entryFour exists; with entryTwo present, it is
	/// whether ryfcoj(1) is nonzero.
	/// </summary>
	public bool avic()
	{
		if (entryTwo == null)
		{
			return entryFour != null;
		}
		return ofoxdg.ryfcoj(1) != 0;
	}

	public bool avie()
	{
		return entryZero != null;
	}

	public void avid()
	{
		// In the ryfcoj(1) kind, entryOne is copied into entryTwo and entryFour with slot values
		// ryfcoj(7) and ryfcoj(8), each given the setting. Then entryOne is cleared and kind
		// becomes ryfcoj(7).
		if (kind == ofoxdg.ryfcoj(1))
		{
			kind = ofoxdg.ryfcoj(7);
			entryTwo = new ofosml(owner, entryOne, ofoxdg.ryfcoj(7));
			entryTwo.stopwq(setting);
			entryFour = new ofosml(owner, entryOne, ofoxdg.ryfcoj(8));
			entryFour.stopwq(setting);
			entryOne = null;
			return;
		}
		if (kind != ofoxdg.ryfcoj(7))
		{
			return;
		}
		// Already in the ryfcoj(7) kind, only missing entries are built from entryOne, and
		// entryOne is dropped even if nothing was built.
		if (entryTwo == null && entryOne != null)
		{
			entryTwo = new ofosml(owner, entryOne, ofoxdg.ryfcoj(7));
			entryTwo.stopwq(setting);
		}
		if (entryFour == null && entryOne != null)
		{
			entryFour = new ofosml(owner, entryOne, ofoxdg.ryfcoj(8));
			entryFour.stopwq(setting);
		}
		entryOne = null;
	}

	public void coleud(ofosml entry, int slot)
	{
		// Kind switches to ryfcoj(7) for any slot, and the entry takes this owner, setting and
		// slot before being stored. A slot outside 1, 0, 2 and 4 still changes the entry and kind
		// but stores nothing.
		kind = ofoxdg.ryfcoj(7);
		entry.ynpban(owner);
		entry.stopwq(setting);
		entry.stopwp(slot);
		switch (slot)
		{
		case 1:
			entryOne = entry;
			break;
		case 0:
			entryZero = entry;
			break;
		case 2:
			entryTwo = entry;
			break;
		case 4:
			entryFour = entry;
			break;
		}
	}

	public void coleud(ofoshv content, int slot)
	{
		// Builds a new ofosml from content with the current owner and setting; other slot numbers
		// change only kind.
		kind = ofoxdg.ryfcoj(7);
		switch (slot)
		{
		case 1:
			entryOne = new ofosml(owner, content, setting, slot);
			break;
		case 0:
			entryZero = new ofosml(owner, content, setting, slot);
			break;
		case 2:
			entryTwo = new ofosml(owner, content, setting, slot);
			break;
		case 4:
			entryFour = new ofosml(owner, content, setting, slot);
			break;
		}
	}

	public void ynpbal(bool value)
	{
	}

	public void ynpbam(bool value)
	{
	}

	public void ynpban(ofosmy value)
	{
		// Stores the owner and passes it to each present entry.
		owner = value;
		if (entryOne != null)
		{
			entryOne.ynpban(owner);
		}
		if (entryZero != null)
		{
			entryZero.ynpban(owner);
		}
		if (entryTwo != null)
		{
			entryTwo.ynpban(owner);
		}
		if (entryFour != null)
		{
			entryFour.ynpban(owner);
		}
	}

	public void coleud(int value)
	{
		// For example, coleud(3) stores 3 and calls stopwq(3) on each non-null entry.
		setting = value;
		if (entryOne != null)
		{
			entryOne.stopwq(setting);
		}
		if (entryZero != null)
		{
			entryZero.stopwq(setting);
		}
		if (entryTwo != null)
		{
			entryTwo.stopwq(setting);
		}
		if (entryFour != null)
		{
			entryFour.stopwq(setting);
		}
	}

	public virtual void ynpbao(Stream stream)
	{
		// In the ryfcoj(1) kind only entryOne is written; a kind other than ryfcoj(1) or ryfcoj(7)
		// writes nothing.
		if (kind == ofoxdg.ryfcoj(1))
		{
			entryOne.ynpbao(stream);
			return;
		}
		if (kind != ofoxdg.ryfcoj(7))
		{
			return;
		}
		// Entries are written in the order entryZero, entryTwo, entryFour, then entryOne, skipping
		// nulls; reordering these calls changes the bytes in the stream.
		if (entryZero != null)
		{
			entryZero.ynpbao(stream);
		}
		if (entryTwo != null)
		{
			entryTwo.ynpbao(stream);
		}
		if (entryFour != null)
		{
			entryFour.ynpbao(stream);
		}
		if (entryOne != null)
		{
			entryOne.ynpbao(stream);
		}
	}
}
