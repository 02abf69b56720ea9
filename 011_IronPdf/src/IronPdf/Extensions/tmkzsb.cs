/*
 * Groups up to four tmkzsa parts of a tmkzsn document under one object, tracked by a state value
 * and an option value that is pushed into every part. Constructors either copy another instance
 * slot by slot or wrap one source into the primary slot. ahueuf and ahueug then derive further
 * parts from the primary, while ahueuh and ahueui place parts directly by kind. xcnefp and ahueuj
 * keep the document and option of all present parts in step, and yvsver writes the parts to a
 * stream in an order chosen by the state.
 */
using System.IO;
namespace IronPdf.Extensions;
internal sealed class tmkzsb : tmkznk, tmkzps, tmkznv
{
	private const int ModeTwo = 2;

	private const int ModeZero = 0;

	private const int ModeOne = 1;

	private tmkzsn _document;

	private tmkzsa _primary;

	private tmkzsa _secondary;

	private tmkzsa _tertiary;

	private tmkzsa _quaternary;

	private int _option;

	private int _state;

	public tmkzsb()
		: base(new tmkzoh(string.Empty), tmless.cilcdv(0) != 0)
	{
		// _document stays null here until xcnefp sets it, and any part built before then receives
		// that null.
		_state = tmless.cilcdv(0);
	}

	public tmkzsb(tmkzsn document, int option)
		: base(new tmkzoh(string.Empty), tmless.cilcdv(0) != 0)
	{
		_document = document;
		_option = option;
	}

	public tmkzsb(tmkzsn document, tmkzsb source, int option)
		: base(new tmkzoh(string.Empty), tmless.cilcdv(0) != 0)
	{
		_document = document;
		_option = option;
		// The state is copied as is. Each present slot is rebuilt as a new tmkzsa bound to this
		// document, and absent slots stay null.
		_state = source.GetState();
		if (source.GetPrimary() != null)
		{
			_primary = new tmkzsa(_document, source.GetPrimary(), tmless.cilcdv(2));
		}
		if (source.GetSecondary() != null)
		{
			_secondary = new tmkzsa(_document, source.GetSecondary(), tmless.cilcdv(0));
		}
		if (source.GetTertiary() != null)
		{
			_tertiary = new tmkzsa(_document, source.GetTertiary(), tmless.cilcdv(4));
		}
		if (source.GetQuaternary() != null)
		{
			_quaternary = new tmkzsa(_document, source.GetQuaternary(), tmless.cilcdv(1));
		}
		// Pushes this instance's option into every copied part, replacing whatever option the
		// source parts carried.
		ahueuj(_option);
	}

	public tmkzsb(tmkzsn document, tmkzsa source, int option)
		: base(new tmkzoh(string.Empty), tmless.cilcdv(0) != 0)
	{
		_document = document;
		_primary = new tmkzsa(document, source, tmless.cilcdv(2));
		_option = option;
		_primary.lmfrlf(_option);
		_state = tmless.cilcdv(2);
	}

	public tmkzsb(tmkzsn document, tmkznk source, int option)
		: base(new tmkzoh(string.Empty), tmless.cilcdv(0) != 0)
	{
		_document = document;
		// Wrapping a single source selects the state in which yvsver writes only the primary part.
		_state = tmless.cilcdv(2);
		_primary = new tmkzsa(document, source, option, tmless.cilcdv(2));
		_option = option;
		_primary.lmfrlf(_option);
	}

	private tmkzsa GetPrimary()
	{
		return _primary;
	}

	private tmkzsa GetSecondary()
	{
		return _secondary;
	}

	private tmkzsa GetTertiary()
	{
		return _tertiary;
	}

	private tmkzsa GetQuaternary()
	{
		return _quaternary;
	}

	private int GetState()
	{
		return _state;
	}

	public bool ahueud()
	{
		if (_tertiary == null)
		{
			return _quaternary != null;
		}
		return tmless.cilcdv(2) != 0;
	}

	public bool ahueue()
	{
		return _secondary != null;
	}

	public void ahueuf()
	{
		// Splits the primary into tertiary and quaternary copies and drops it. The later state is
		// then set, so a repeat call takes the else branch and, with primary null, changes
		// nothing.
		if (_state == tmless.cilcdv(2))
		{
			_state = tmless.cilcdv(4);
			_tertiary = new tmkzsa(_document, _primary, tmless.cilcdv(4));
			_tertiary.lmfrlf(_option);
			_quaternary = new tmkzsa(_document, _primary, tmless.cilcdv(1));
			_quaternary.lmfrlf(_option);
			_primary = null;
		}
		else if (_state == tmless.cilcdv(4))
		{
			// Only missing tertiary or quaternary slots are filled from a remaining primary, and
			// primary is cleared either way.
			if (_tertiary == null && _primary != null)
			{
				_tertiary = new tmkzsa(_document, _primary, tmless.cilcdv(4));
				_tertiary.lmfrlf(_option);
			}
			if (_quaternary == null && _primary != null)
			{
				_quaternary = new tmkzsa(_document, _primary, tmless.cilcdv(1));
				_quaternary.lmfrlf(_option);
			}
			_primary = null;
		}
	}

	public void ahueug()
	{
		// Unlike ahueuf, this keeps the primary, so in the later state yvsver writes secondary
		// first and primary last.
		if (_state == tmless.cilcdv(2))
		{
			_secondary = new tmkzsa(_document, _primary, tmless.cilcdv(0));
			_state = tmless.cilcdv(4);
			_secondary.lmfrlf(_option);
		}
	}

	public void ahueuh(tmkzsa item, int kind)
	{
		// The state changes even when kind matches no case, in which case the item is prepared but
		// not stored.
		_state = tmless.cilcdv(4);
		item.xcnefp(_document);
		item.lmfrlf(_option);
		item.lmfrle(kind);
		switch (kind)
		{
		case 0:
			_secondary = item;
			break;
		case 1:
			_primary = item;
			break;
		case 2:
			_tertiary = item;
			break;
		case 4:
			_quaternary = item;
			break;
		}
	}

	public void ahueui(tmkznk source, int kind)
	{
		_state = tmless.cilcdv(4);
		// Kind 3 and unmatched kinds store nothing, but the state has already changed.
		switch (kind)
		{
		default:
			return;
		case 1:
			_primary = new tmkzsa(_document, source, _option, kind);
			return;
		case 0:
			_secondary = new tmkzsa(_document, source, _option, kind);
			return;
		case 2:
			_tertiary = new tmkzsa(_document, source, _option, kind);
			return;
		case 4:
			_quaternary = new tmkzsa(_document, source, _option, kind);
			return;
		case 3:
			return;
		}
	}

	public void xcnefn(bool chtt)
	{
	}

	public void xcnefo(bool chue)
	{
	}

	public void xcnefp(tmkzsn chup)
	{
		_document = chup;
		if (_primary != null)
		{
			_primary.xcnefp(_document);
		}
		if (_secondary != null)
		{
			_secondary.xcnefp(_document);
		}
		if (_tertiary != null)
		{
			_tertiary.xcnefp(_document);
		}
		if (_quaternary != null)
		{
			_quaternary.xcnefp(_document);
		}
	}

	public void ahueuj(int option)
	{
		_option = option;
		if (_primary != null)
		{
			_primary.lmfrlf(_option);
		}
		if (_secondary != null)
		{
			_secondary.lmfrlf(_option);
		}
		if (_tertiary != null)
		{
			_tertiary.lmfrlf(_option);
		}
		if (_quaternary != null)
		{
			_quaternary.lmfrlf(_option);
		}
	}

	public void yvsver(System.IO.Stream chvu)
	{
		// The first state writes only the primary, which must be non-null. The later state writes
		// secondary, tertiary, quaternary, then primary, skipping null slots. Any other state
		// writes nothing.
		if (_state == tmless.cilcdv(2))
		{
			_primary.yvsver(chvu);
			return;
		}
		if (_state != tmless.cilcdv(4))
		{
			return;
		}
		if (_secondary != null)
		{
			_secondary.yvsver(chvu);
		}
		if (_tertiary != null)
		{
			_tertiary.yvsver(chvu);
		}
		if (_quaternary != null)
		{
			_quaternary.yvsver(chvu);
		}
		if (_primary != null)
		{
			_primary.yvsver(chvu);
		}
	}
}
