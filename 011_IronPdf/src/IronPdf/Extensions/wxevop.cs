/*
 * Holds a caption, a name and a string value, and uses the same listener scheme as wxevoo. Each
 * getter notifies every registered wxevjx listener with this object and a six-slot array (the
 * name, a per-property string, four nulls) before it returns the field.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class wxevop : wxevjy
{
	private string _caption;

	private string _name;

	private string _value;

	private List<wxevjx> _listeners = new List<wxevjx>();

	public IEnumerable<wxevjx> wmjsrw => _listeners;

	public string wmjsrx
	{
		get
		{
			wxevop obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 58424), 1187),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _caption;
		}
		set
		{
			_caption = value;
		}
	}

	public string Name
	{
		get
		{
			wxevop obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 59058), 933),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _name;
		}
		set
		{
			_name = value;
		}
	}

	public string wmjsry
	{
		get
		{
			wxevop obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 59231), 1188),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _value;
		}
		set
		{
			_value = value;
		}
	}

	protected wxevop()
	{
	}

	/// <summary>
	/// Here both name and value must be non-null. The name-only constructor leaves the value null,
	/// and the setters accept null.
	/// </summary>
	public wxevop(string name, string value)
		: this()
	{
		if (name == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58699), 1189));
		}
		if (value == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61687), 1190));
		}
		_name = name;
		_value = value;
	}

	public wxevop(string name)
		: this()
	{
		if (name != null)
		{
			_name = name;
			return;
		}
		throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62910), 1191));
	}

	/// <summary>
	/// Copies the three strings but not the listeners. The _listeners initializer gives the copy an
	/// empty list even without chaining to this().
	/// </summary>
	public wxevop(wxevop other)
	{
		if (other == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60593), 1192));
		}
		_caption = other._caption;
		_name = other._name;
		_value = other._value;
	}

	public void trqsye(wxevjx listener)
	{
		if (listener == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60429), 1193));
		}
		_listeners.Add(listener);
	}

	public void trqsyf(wxevjx listener)
	{
		if (listener == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61906), 1194));
		}
		// Only the first matching entry is removed. Removing a listener that was never registered
		// does nothing.
		_listeners.Remove(listener);
	}

	public void trqsyg(params object[] args)
	{
		// Listeners run in registration order. One that throws stops later listeners and the
		// getter that triggered the call.
		foreach (wxevjx listener in _listeners)
		{
			listener.xiwfnk(this, args);
		}
	}
}
