/*
 * Pairs a wxevoq kind with a byte array, turns them into a string code, and checks such codes.
 * Both directions fetch a wxevkg provider from wxevkk.fyhkei and compute a digest from the
 * provider, the kind and the data with wxevnd.sqradj.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class wxevor
{
	private byte[] _data;

	private wxevoq _kind;

	public byte[] edonqr
	{
		get
		{
			return _data;
		}
		set
		{
			_data = value;
		}
	}

	public wxevoq edonqs
	{
		get
		{
			return _kind;
		}
		set
		{
			_kind = value;
		}
	}

	public wxevor()
	{
		edonqs = wxevoq.wgvcjr;
	}

	public wxevor(wxevoq kind)
	{
		edonqs = kind;
	}

	public wxevor(wxevoq kind, byte[] data)
	{
		edonqs = kind;
		edonqr = data;
	}

	public string qxpboq(int count = 5)
	{
		// count goes unchanged to wxevnd.sqradi, and data is not checked for null here.
		return wxevnd.sqradi(BuildCode(edonqs, edonqr), count);
	}

	public static bool qxpbor(string code)
	{
		if (code == null)
		{
			throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62873), 1195));
		}
		if (code.Length == 0)
		{
			throw new ArgumentException(wxevyi.bawrqv(wxfbbi.ohecxb("", 62873), 1195));
		}
		wxevkg provider = GetProvider();
		// The kind and data are read back out of the code itself, and the digest recomputed from
		// them is handed with the code to sqradh, whose result is returned.
		wxevoq kind = (wxevoq)wxevnd.sqradf(code);
		byte[] data = wxevnd.sqradg(code);
		byte[] digest = wxevnd.sqradj(provider, kind, data);
		return wxevnd.sqradh(code, digest, data);
	}

	private string BuildCode(wxevoq kind, byte[] data)
	{
		byte[] digest = wxevnd.sqradj(GetProvider(), kind, data);
		return wxevnd.sqrade((int)kind, digest, data);
	}

	private static wxevkg GetProvider()
	{
		// A null lookup result throws at this point, so both paths fail before any digest work.
		wxevkg provider = (wxevkg)wxevkk.fyhkei.xsakvp(typeof(wxevkg));
		if (provider == null)
		{
			throw new InvalidOperationException(wxevyi.bawrqv(wxfbbi.ohecxb("", 60553), 1124));
		}
		return provider;
	}
}
