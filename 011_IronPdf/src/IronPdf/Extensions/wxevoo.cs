/*
 * Holds a named item with a caption, a subtype, an optional modification time and two byte arrays,
 * and lets callers attach wxevjx listeners. Every property getter first passes a six-slot argument
 * array (the current name, a looked-up string, four nulls) to trqsyg, which hands this object and
 * that array to each listener in registration order. Setters assign without notifying anyone.
 * Construction requires a non-null name.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions;

internal sealed class wxevoo : wxevjy
{
	private string _caption;

	private string _name;

	private string _subtype;

	private DateTime? _modified;

	private byte[] _content;

	private byte[] _extra;

	/// <summary>
	/// Duplicates are allowed, so a listener added twice is called twice per property read. Each
	/// instance, a copy included, starts with its own empty list.
	/// </summary>
	private List<wxevjx> _listeners = new List<wxevjx>();

	/// <summary>
	/// Exposes the live list, so enumerating it while trqsye or trqsyf changes the list makes the
	/// enumerator throw.
	/// </summary>
	public IEnumerable<wxevjx> wmjsrw => _listeners;

	public string wmjsrx
	{
		get
		{
			wxevoo obj = this;
			// The second slot differs per property, which lets a listener tell which getter fired.
			// The field is returned only after every listener returns, so a throwing listener
			// aborts the read.
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 61173), 1178),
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
			wxevoo obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 62839), 572),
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

	public string hfthjg
	{
		get
		{
			wxevoo obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 59226), 1179),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _subtype;
		}
		set
		{
			_subtype = value;
		}
	}

	public DateTime? itjqge
	{
		get
		{
			wxevoo obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 60031), 1180),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _modified;
		}
		set
		{
			_modified = value;
		}
	}

	public byte[] hfthjh
	{
		get
		{
			wxevoo obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 57624), 1181),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _content;
		}
		set
		{
			_content = value;
		}
	}

	public byte[] hfthji
	{
		get
		{
			wxevoo obj = this;
			object[] args = new object[6]
			{
				(object)_name,
				(object)wxevyi.bawrqv(wxfbbi.ohecxb("", 62197), 1182),
				null,
				null,
				null,
				null
			};
			obj.trqsyg(args);
			return _extra;
		}
		set
		{
			_extra = value;
		}
	}

	protected wxevoo()
	{
	}

	public wxevoo(string name)
		: this()
	{
		if (name != null)
		{
			_name = name;
			return;
		}
		throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60659), 1183));
	}

	public wxevoo(string name, byte[] content)
		: this()
	{
		if (name == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60234), 1184));
		}
		if (content == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61339), 1185));
		}
		_name = name;
		_content = content;
	}

	/// <summary>
	/// This constructor does not chain to this(), but the _listeners initializer still runs, so
	/// listeners are not copied. Byte arrays are cloned so the copy's buffers change independently
	/// of the source's buffers.
	/// </summary>
	public wxevoo(wxevoo other)
	{
		if (other == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62042), 1186));
		}
		_caption = other._caption;
		_name = other._name;
		_subtype = other._subtype;
		_modified = other._modified;
		if (other._content != null)
		{
			_content = (byte[])other._content.Clone();
		}
		if (other._extra != null)
		{
			_extra = (byte[])other._extra.Clone();
		}
	}

	public void trqsye(wxevjx listener)
	{
		if (listener == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62539), 1098));
		}
		_listeners.Add(listener);
	}

	public void trqsyf(wxevjx listener)
	{
		if (listener == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59199), 665));
		}
		// List.Remove drops only the first matching entry and does nothing when the listener was
		// never added.
		_listeners.Remove(listener);
	}

	public void trqsyg(params object[] args)
	{
		// A listener that adds or removes listeners on this object during the loop makes the List
		// enumerator throw InvalidOperationException.
		foreach (wxevjx listener in _listeners)
		{
			listener.xiwfnk(this, args);
		}
	}
}
