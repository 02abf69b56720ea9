/*
 * Two internal types live here: wxevlr, a settable holder whose three part objects are built on
 * construction, and wxevlu, a lock-guarded registry of wxevlx entries keyed by string. Each key is
 * registered once, with either an observer or an exception. xiwfnk then sends each event, by the
 * runtime type of its kind, to one of three dictionaries on the matching entry and tallies each
 * (first, second) string pair. Events for unregistered keys are dropped, so registration must come
 * first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class wxevlr
	{
		private wxevlo firstPart;
		private wxevlp secondPart;
		private wxevlq thirdPart;
		private string text;
		private wxevok extra;
		private bool flag;

		public wxevlo dajjxt
		{
			get
			{
				return this.firstPart;
			}
			set
			{
				this.firstPart = value;
			}
		}

		public wxevlp dajjxu
		{
			get
			{
				return this.secondPart;
			}
			set
			{
				this.secondPart = value;
			}
		}

		public wxevlq dajjxv
		{
			get
			{
				return this.thirdPart;
			}
			set
			{
				this.thirdPart = value;
			}
		}

		public string dajjxw
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}

		public wxevok dajjxx
		{
			get
			{
				return this.extra;
			}
			set
			{
				this.extra = value;
			}
		}

		public bool dajjxy
		{
			get
			{
				return this.flag;
			}
			set
			{
				this.flag = value;
			}
		}

		/// <summary>
		/// The three part properties start non-null, while text and extra stay null and flag stays
		/// false until they are set.
		/// </summary>
		public wxevlr()
		{
			this.dajjxt = new wxevlo();
			this.dajjxu = new wxevlp();
			this.dajjxv = new wxevlq();
		}
	}

	internal sealed class wxevlu : wxevls, wxevjx
	{
		private object syncRoot;
		/// <summary>
		/// Every read and write of this dictionary happens under syncRoot.
		/// </summary>
		private Dictionary<string, wxevlx> entries;

		public IEnumerable<wxevlx> yfrmnw
		{
			get
			{
				lock (this.syncRoot)
				{
					// The values are copied into a new list inside the lock, so callers get a
					// snapshot that later registrations do not change.
					return new ReadOnlyCollection<wxevlx>(new List<wxevlx>(this.entries.Values));
				}
			}
		}

		public wxevlu()
		{
			this.syncRoot = new object();
			this.entries = new Dictionary<string, wxevlx>();
		}

		public void kpeeop(string key, wxevou observer)
		{
			if (observer == null)
			{
				return;
			}
			lock (this.syncRoot)
			{
				// The first registration wins, and a later call with the same key is ignored. A
				// null key makes ContainsKey throw.
				if (this.entries.ContainsKey(key))
				{
					return;
				}
				wxevlx entry = new wxevlx();
				entry.nwkgqi = observer;
				this.entries.Add(key, entry);
			}
		}

		public void kpeeoq(string key, Exception exception)
		{
			if (exception == null)
			{
				return;
			}
			lock (this.syncRoot)
			{
				// A key already registered with an observer is not replaced by an exception, and
				// the reverse also holds.
				if (this.entries.ContainsKey(key))
				{
					return;
				}
				wxevlx entry = new wxevlx();
				entry.nwkgqj = exception;
				this.entries.Add(key, entry);
			}
		}

		public void xiwfnk(wxevjy kind, params object[] args)
		{
			// Calls with any other argument count are ignored without error. Only three positions
			// are read, each cast to string, so a non-string value in one of them throws
			// InvalidCastException.
			if (args.Length != wxfbbf.ohecwr(7))
			{
				return;
			}
			string first = (string)args[wxfbbf.ohecwr(0)];
			string second = (string)args[wxfbbf.ohecwr(1)];
			string key = (string)args[wxfbbf.ohecwr(6)];
			// The checks run in this order, so a kind matching several types is recorded only
			// under the first match. A kind that matches none is dropped.
			if (kind is wxevop)
			{
				this.RecordForWxevop(key, first, second);
				return;
			}
			if (kind is wxevoo)
			{
				this.RecordForWxevoo(key, first, second);
				return;
			}
			if (kind is wxevmj)
			{
				this.RecordForWxevmj(key, first, second);
			}
		}

		private void RecordForWxevop(string key, string first, string second)
		{
			lock (this.syncRoot)
			{
				wxevlx entry = this.FindEntry(key);
				if (entry == null)
				{
					return;
				}
				wxevlw pair = new wxevlw(first, second);
				wxevlv counter;
				// A counter is made the first time a pair is seen, and ftaaim runs on every call,
				// including the one that made it.
				if (!entry.nwkgql.TryGetValue(pair, out counter))
				{
					counter = new wxevlv(pair.mofafz, pair.mofaga);
					entry.nwkgql.Add(pair, counter);
				}
				counter.ftaaim();
			}
		}

		private void RecordForWxevoo(string key, string first, string second)
		{
			lock (this.syncRoot)
			{
				wxevlx entry = this.FindEntry(key);
				if (entry == null)
				{
					return;
				}
				wxevlw pair = new wxevlw(first, second);
				wxevlv counter;
				if (!entry.nwkgqk.TryGetValue(pair, out counter))
				{
					counter = new wxevlv(pair.mofafz, pair.mofaga);
					entry.nwkgqk.Add(pair, counter);
				}
				counter.ftaaim();
			}
		}

		private void RecordForWxevmj(string key, string first, string second)
		{
			lock (this.syncRoot)
			{
				wxevlx entry = this.FindEntry(key);
				if (entry == null)
				{
					return;
				}
				wxevlw pair = new wxevlw(first, second);
				wxevlv counter;
				if (!entry.nwkgqm.TryGetValue(pair, out counter))
				{
					counter = new wxevlv(pair.mofafz, pair.mofaga);
					entry.nwkgqm.Add(pair, counter);
				}
				counter.ftaaim();
			}
		}

		private wxevlx FindEntry(string key)
		{
			// Dictionary lookups reject null keys, so a null key is treated here as not
			// registered.
			if (key == null)
			{
				return null;
			}
			wxevlx entry;
			if (this.entries.TryGetValue(key, out entry))
			{
				return entry;
			}
			return null;
		}

		public string kpeeoo(string text)
		{
			// Null or empty input returns an empty string without using wxevos.
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			wxevos hash = new wxevos(wxfbbf.ohecwr(0));
			hash.puleyr(bytes, wxfbbf.ohecwr(0), bytes.Length);
			// All the UTF-8 bytes go to wxevos in a single puleyr call, and its hwashe value is
			// returned as Base64.
			return Convert.ToBase64String(hash.hwashe);
		}
	}
}
