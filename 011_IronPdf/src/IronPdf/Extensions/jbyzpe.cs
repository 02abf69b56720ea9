/*
 * Collects keyed string entries from a markup stream and converts such tables to other forms. The
 * bqfgay reader overloads create a jbyzpe and hand it to jbyzfp.dugits, which drives its
 * callbacks. whxstf first opens the root and then one entry at a time, whxstg appends text to the
 * open entry, and whxstd stores the finished entry in entries and clears it. The other static
 * methods escape strings, write tables, or turn a table into a jbyzmb through a jbyzor.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class jbyzpe : jbyzfn
	{
		/// <summary>
		/// The entry being read, made of the opening tag's attributes plus any text added to it;
		/// null between entries.
		/// </summary>
		private Hashtable currentEntry;
		/// <summary>
		/// Key-to-value results; stays null until the first start tag, which is taken as the root.
		/// </summary>
		private Hashtable entries;

		private jbyzpe()
		{
		}

		public void whxstc()
		{
		}

		public void whxstd(string name)
		{
			// Closing the root is accepted only when no entry is still open.
			if (name.Equals(jbzaiz.upnwfu("", 61938)))
			{
				if (this.currentEntry != null || this.entries == null)
					throw new ArgumentException(jbzaiz.upnwfu("", 58823));
				return;
			}
			if (!name.Equals(jbzaiz.upnwfu("", 57994)))
				throw new ArgumentException(jbzaiz.upnwfu("", 58529) + name);
			if (this.currentEntry == null || this.entries == null)
				throw new ArgumentException(jbzaiz.upnwfu("", 59786));
			if (!this.currentEntry.ContainsKey((object)jbzaiz.upnwfu("", 57961)))
				throw new ArgumentException(jbzaiz.upnwfu("", 62726));
			// The key is passed through the single-string bqfgaz before storing, so lookups must
			// use the same transformed form.
			this.entries[(object)bqfgaz((string)this.currentEntry[(object)jbzaiz.upnwfu("", 57994)])] = this.currentEntry[(object)jbzaiz.upnwfu("", 57961)];
			// Clearing here lets whxstf open the next entry, since it refuses to start one while
			// another is open.
			this.currentEntry = null;
		}

		public static string bqfgay(string text)
		{
			StringBuilder builder = new StringBuilder();
			char[] chars = text.ToCharArray();
			int length = chars.Length;
			for (int index = jbzaiw.upnwfu(0); index < length; index += jbzaiw.upnwfu(1))
			{
				char c = chars[index];
				// Characters below the threshold become the marker character followed by a
				// fixed-width code cut from the right end of a padded number string; a literal
				// marker is replaced by a fixed string so it is not read as the start of a code.
				if (c < jbzaiw.upnwfu(38))
				{
					builder.Append((char)jbzaiw.upnwfu(139));
					string hexString = string.Concat(jbzaiz.upnwfu("", 59223), Convert.ToString((int)c, jbzaiw.upnwfu(7)));
					builder.Append(hexString.Substring(hexString.Length - jbzaiw.upnwfu(6)));
				}
				else if (c == jbzaiw.upnwfu(139))
				{
					builder.Append(jbzaiz.upnwfu("", 60145));
				}
				else
				{
					builder.Append(c);
				}
			}
			return builder.ToString();
		}

		public static void bqfgay(Hashtable table, Stream stream, string encoding, bool flag)
		{
			// The encoding comes from jbyzfm.wbsrik, and the writing itself is done by the
			// TextWriter overload.
			StreamWriter streamWriter = new StreamWriter(stream, jbyzfm.wbsrik(encoding));
			bqfgay(table, (TextWriter)streamWriter, encoding, flag);
		}

		public static Hashtable bqfgay(Stream stream)
		{
			jbyzpe handler = new jbyzpe();
			jbyzfp.dugits((jbyzfn)handler, stream);
			// Null if the parser reported no start element, because only whxstf creates entries.
			return handler.entries;
		}

		public static Hashtable bqfgay(TextReader reader)
		{
			jbyzpe handler = new jbyzpe();
			jbyzfp.dugits((jbyzfn)handler, reader);
			return handler.entries;
		}

		public static jbyzmb bqfgay(Hashtable table, jbyzor converter)
		{
			jbyzmb result = new jbyzmb();
			IEnumerator enumerator = table.Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string key = (string)enumerator.Current;
					try
					{
						// An entry whose conversion or insertion throws is dropped and the loop
						// goes on, so the result may hold fewer keys than the table.
						jbyzli value = bqfgay((string)table[(object)key], converter);
						jbyzmy name = new jbyzmy(key);
						result.kpkkep(name, (jbyznd)value);
					}
					catch
					{
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
			return result;
		}

		public static jbyzmb bqfgaz(Hashtable table, jbyzor converter)
		{
			Hashtable hashtable = new Hashtable();
			IEnumerator enumerator = table.Keys.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					string key = (string)enumerator.Current;
					try
					{
						jbyzli value = bqfgay((string)table[(object)key], converter);
						// Stores the aksxwh of the converted value rather than the value itself;
						// jbyzmz.tyektv then turns the whole table into a jbyzmb.
						hashtable[(object)key] = (object)converter.csdnqh(value).aksxwh;
					}
					catch
					{
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
			return jbyzmz.tyektv(hashtable, converter);
		}

		public void whxste()
		{
		}

		public void whxstf(string name, Hashtable attributes)
		{
			if (this.entries == null)
			{
				// The first element must be the root; it only creates entries and adds no entry.
				if (!name.Equals(jbzaiz.upnwfu("", 57619)))
					throw new ArgumentException(jbzaiz.upnwfu("", 58686));
				this.entries = new Hashtable();
				return;
			}
			if (!name.Equals(jbzaiz.upnwfu("", 59926)))
				throw new ArgumentException(jbzaiz.upnwfu("", 58763) + name + jbzaiz.upnwfu("", 62154));
			if (this.currentEntry != null)
				throw new ArgumentException(jbzaiz.upnwfu("", 63668));
			// Copies the attributes so later changes to currentEntry leave the caller's table
			// alone, then seeds one key with an empty string.
			this.currentEntry = new Hashtable((IDictionary)attributes);
			this.currentEntry[(object)jbzaiz.upnwfu("", 59926)] = (object)string.Empty;
		}

		public void whxstg(string text)
		{
			// Text outside an entry is ignored; inside one, each call appends, so text split
			// across several calls is joined.
			if (this.currentEntry == null)
				return;
			string value = (string)this.currentEntry[(object)jbzaiz.upnwfu("", 59336)];
			value += text;
			this.currentEntry[(object)jbzaiz.upnwfu("", 59336)] = (object)value;
		}
	}
}
