/*
 * Holds a named string entry with an identifier and a value, using the same read-notification
 * pattern as seyqjk. Each getter calls pubhll with the name, a property-specific string and four
 * nulls before returning its field, while setters store values silently.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class seyqjl : seyqer
	{
		private string identifier;

		private string name;

		private string value;

		/// <summary>
		/// A fresh, empty list per instance; registering the same listener twice means it is
		/// notified twice.
		/// </summary>
		private List<seyqeq> listeners = new List<seyqeq>();

		public IEnumerable<seyqeq> yfkjln
		{
			get
			{
				return listeners;
			}
		}

		public string yfkjlo
		{
			get
			{
				// Notification happens before the field is returned; with no listeners, nothing
				// else occurs.
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 61793), 726), null, null, null, null });
				return identifier;
			}
			set
			{
				identifier = value;
			}
		}

		public string Name
		{
			get
			{
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 58869), 1569), null, null, null, null });
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string yfkjlp
		{
			get
			{
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 61740), 1443), null, null, null, null });
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		protected seyqjl()
		{
		}

		/// <summary>
		/// Requires both a name and a value, whereas the one-argument constructor below leaves
		/// value null.
		/// </summary>
		public seyqjl(string entryName, string entryValue)
			: this()
		{
			if (entryName == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59039), 1570));
			}
			if (entryValue == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59961), 1571));
			}
			name = entryName;
			value = entryValue;
		}

		public seyqjl(string entryName)
			: this()
		{
			if (entryName != null)
			{
				name = entryName;
				return;
			}
			throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62877), 1572));
		}

		/// <summary>
		/// Strings are immutable, so sharing the references gives an independent copy. The source's
		/// listeners are not copied, so the new entry starts with none.
		/// </summary>
		public seyqjl(seyqjl source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58105), 1573));
			}
			identifier = source.identifier;
			name = source.name;
			value = source.value;
		}

		public void pubhlj(seyqeq listener)
		{
			if (listener == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62538), 1574));
			}
			listeners.Add(listener);
		}

		public void pubhlk(seyqeq listener)
		{
			if (listener == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60619), 1575));
			}
			// Removes only the first matching registration; removing an unregistered listener is a
			// no-op.
			listeners.Remove(listener);
		}

		/// <summary>
		/// Notifies listeners in the order they were added, each receiving this entry as sender.
		/// Changing the listener list from inside a callback makes the enumerator throw.
		/// </summary>
		public void pubhll(params object[] args)
		{
			using (List<seyqeq>.Enumerator enumerator = listeners.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					seyqeq current = enumerator.Current;
					current.ulalxw(this, args);
				}
			}
		}
	}
}
