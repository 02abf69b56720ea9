/*
 * Keeps a string-keyed table of lvmszd entries, fills in four default entries on the first lookup,
 * and writes itself to a stream as fixed text, shared bytes, every entry, then closing text.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class lvmsze : lvmsyi
	{
		private readonly Hashtable _entries;

		private bool _defaultsLoaded;

		public lvmsze(lvmtba lii)
			: base(lii)
		{
			_entries = new Hashtable();
		}

		public lvmszd mwqyav(string key)
		{
			// Defaults load once, on first use, and a missing key returns null instead of
			// throwing.
			if (!_defaultsLoaded)
			{
				LoadDefaults();
			}
			if (_entries.ContainsKey(key))
			{
				return (lvmszd)_entries[key];
			}
			return null;
		}

		private void LoadDefaults()
		{
			// The flag is set before entries are added, so a lookup made while loading does not
			// start loading again.
			_defaultsLoaded = true;
			if (!_entries.ContainsKey(lvmszd.bsjlpx.avfc()))
			{
				mwqyav(lvmszd.bsjlpx);
			}
			if (!_entries.ContainsKey(lvmszd.bsjlpu.avfc()))
			{
				mwqyav(lvmszd.bsjlpu);
			}
			if (!_entries.ContainsKey(lvmszd.bsjlpv.avfc()))
			{
				mwqyav(lvmszd.bsjlpv);
			}
			if (!_entries.ContainsKey(lvmszd.bsjlpw.avfc()))
			{
				mwqyav(lvmszd.bsjlpw);
			}
		}

		public override void ytbnwn(System.IO.Stream stream)
		{
		}

		public virtual void ytbnwo(System.IO.Stream stream)
		{
			byte[] array = lvmsvp.bkwyji(lvmxri.dykfqh(301352));
			stream.Write(array, 0, array.Length);
			byte[] header = lvmsvp.bkwyji(lvmxri.dykfqh(301354));
			stream.Write(header, 0, header.Length);
			byte[] shared = gkdnwc;
			stream.Write(shared, 0, shared.Length);
			gkdnwf.kukuue(stream);
			// Hashtable enumeration order is unspecified, so the entries may be written in any
			// order.
			foreach (lvmszd value in _entries.Values)
			{
				value.ytbnwo(stream);
			}
			byte[] array2 = lvmsvp.bkwyji(lvmxri.dykfqh(301374));
			stream.Write(array2, 0, array2.Length);
			gkdnwf.kukuue(stream);
		}
	}
}
