/*
 * Keeps a table of entries keyed by id, each created from a source or an error, and counts timing
 * marks under them. OnMessage takes a name, category and id from a four-item argument array and,
 * by the message's type, marks a PerformanceItem in one of three per-entry dictionaries keyed by
 * name and category. Every read and write of the table happens under one lock. HashId turns an id
 * into Base64 text of a value computed over its UTF-8 bytes.
 */
using IronPdf.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class PerformanceTable : cuqwsx, cuqwrc
	{
		private object syncRoot;

		private Dictionary<string, cuqwtc> entries;

		public IEnumerable<cuqwtc> Entries
		{
			get
			{
				lock (syncRoot)
				{
					// The values are copied while the lock is held, so callers can enumerate the
					// snapshot while other threads add entries.
					return new List<cuqwtc>(entries.Values).AsReadOnly();
				}
			}
		}

		public PerformanceTable()
		{
			syncRoot = new object();
			entries = new Dictionary<string, cuqwtc>();
		}

		/// <summary>
		/// The first registration for an id wins; a later AddSource or AddError with the same id is
		/// ignored, and a null source is dropped.
		/// </summary>
		public void AddSource(string id, cuqwvz source)
		{
			if (source == null)
			{
				return;
			}
			lock (syncRoot)
			{
				if (!entries.ContainsKey(id))
				{
					cuqwtc value = new cuqwtc
					{
						dbthlw = source
					};
					entries.Add(id, value);
				}
			}
		}

		public void AddError(string id, Exception error)
		{
			if (error == null)
			{
				return;
			}
			lock (syncRoot)
			{
				if (!entries.ContainsKey(id))
				{
					cuqwtc value = new cuqwtc
					{
						dbthlx = error
					};
					entries.Add(id, value);
				}
			}
		}

		/// <summary>
		/// Messages with any other argument count are ignored, args[2] is never read, and a message
		/// of any other type does nothing.
		/// </summary>
		public void OnMessage(cuqwrd message, params object[] args)
		{
			if (args.Length != 4)
			{
				return;
			}
			string name = (string)args[0];
			string category = (string)args[1];
			string id = (string)args[3];
			if (message is cuqwvu)
			{
				RecordPrimary(id, name, category);
				return;
			}
			if (message is cuqwvt)
			{
				RecordSecondary(id, name, category);
				return;
			}
			if (message is cuqwto)
			{
				RecordTertiary(id, name, category);
			}
		}

		/// <summary>
		/// Marks are dropped when the id has no entry yet, so AddSource or AddError must come
		/// first. The first message for a name and category creates the item and sets its start;
		/// repeats set its end.
		/// </summary>
		private void RecordPrimary(string id, string name, string category)
		{
			lock (syncRoot)
			{
				cuqwtc entry = FindEntry(id);
				if (entry != null)
				{
					cuqwtb key = new cuqwtb(name, category);
					if (entry.dbthlz.TryGetValue(key, out var value))
					{
						value.Mark();
						return;
					}
					value = new PerformanceItem(key.aolofz, key.aologa);
					value.Mark();
					entry.dbthlz.Add(key, value);
				}
			}
		}

		private void RecordSecondary(string id, string name, string category)
		{
			lock (syncRoot)
			{
				cuqwtc entry = FindEntry(id);
				if (entry != null)
				{
					cuqwtb key = new cuqwtb(name, category);
					if (entry.dbthly.TryGetValue(key, out var value))
					{
						value.Mark();
						return;
					}
					value = new PerformanceItem(key.aolofz, key.aologa);
					value.Mark();
					entry.dbthly.Add(key, value);
				}
			}
		}

		private void RecordTertiary(string id, string name, string category)
		{
			lock (syncRoot)
			{
				cuqwtc entry = FindEntry(id);
				if (entry != null)
				{
					cuqwtb key = new cuqwtb(name, category);
					if (entry.dbthma.TryGetValue(key, out var value))
					{
						value.Mark();
						return;
					}
					value = new PerformanceItem(key.aolofz, key.aologa);
					value.Mark();
					entry.dbthma.Add(key, value);
				}
			}
		}

		private cuqwtc FindEntry(string id)
		{
			// A null id returns null here, so the dictionary lookup is never reached with a null
			// key.
			if (id == null)
			{
				return null;
			}
			if (!entries.TryGetValue(id, out var value))
			{
				return null;
			}
			return value;
		}

		public string HashId(string id)
		{
			if (string.IsNullOrEmpty(id))
			{
				return string.Empty;
			}
			// The bytes are fed to a cuqwvx built with 0, and its ltryoq value is what gets
			// Base64-encoded.
			cuqwvx hash = new cuqwvx(0);
			byte[] bytes = Encoding.UTF8.GetBytes(id);
			hash.ubcdxm(bytes, 0, bytes.Length);
			return Convert.ToBase64String(hash.ltryoq);
		}
	}
}
