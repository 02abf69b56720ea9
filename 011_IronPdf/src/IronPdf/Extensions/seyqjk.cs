/*
 * Holds a named entry with an identifier, text, an optional timestamp and two byte arrays, and
 * reports every property read to registered listeners. Each getter first calls pubhll with the
 * entry's name, a property-specific string and four nulls, then returns its field. Setters store
 * the value without notifying anyone. Listeners are registered with pubhlj and unregistered with
 * pubhlk.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class seyqjk : seyqer
	{
		private string identifier;

		private string name;

		private string text;

		private DateTime? timestamp;

		private byte[] content;

		private byte[] extraContent;

		/// <summary>
		/// Starts empty for every instance, including copies made by the copy constructor;
		/// duplicates are allowed, so a listener added twice is called twice per read.
		/// </summary>
		private List<seyqeq> listeners = new List<seyqeq>();

		/// <summary>
		/// Returns the list itself rather than a copy, so it reflects later additions and removals.
		/// </summary>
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
				// Listeners are notified before the field is returned; with no listeners
				// registered, the read has no side effect.
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 57683), 1559), null, null, null, null });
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
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 59239), 1167), null, null, null, null });
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string qcoyda
		{
			get
			{
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 58774), 1560), null, null, null, null });
				return text;
			}
			set
			{
				text = value;
			}
		}

		public DateTime? qypbqk
		{
			get
			{
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 62627), 1091), null, null, null, null });
				return timestamp;
			}
			set
			{
				timestamp = value;
			}
		}

		public byte[] qcoydc
		{
			get
			{
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 63716), 1561), null, null, null, null });
				return content;
			}
			set
			{
				content = value;
			}
		}

		public byte[] qcoydd
		{
			get
			{
				pubhll(new object[6] { name, seyqsz.gukloc(seyvvz.vgnykm("", 57374), 1562), null, null, null, null });
				return extraContent;
			}
			set
			{
				extraContent = value;
			}
		}

		/// <summary>
		/// Leaves name null, whereas every public constructor rejects a null name.
		/// </summary>
		protected seyqjk()
		{
		}

		public seyqjk(string entryName)
			: this()
		{
			if (entryName != null)
			{
				name = entryName;
				return;
			}
			throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 62265), 1563));
		}

		public seyqjk(string entryName, byte[] data)
			: this()
		{
			if (entryName == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60301), 1564));
			}
			if (data == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 61696), 1565));
			}
			name = entryName;
			content = data;
		}

		/// <summary>
		/// Copies the scalar fields and clones both byte arrays, so either object's bytes can
		/// change without affecting the other. Listeners are not carried over.
		/// </summary>
		public seyqjk(seyqjk source)
		{
			if (source == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59408), 1566));
			}
			identifier = source.identifier;
			name = source.name;
			timestamp = source.timestamp;
			text = source.text;
			if (source.content != null)
			{
				content = (byte[])source.content.Clone();
			}
			if (source.extraContent != null)
			{
				extraContent = (byte[])source.extraContent.Clone();
			}
		}

		public void pubhlj(seyqeq listener)
		{
			if (listener == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 60228), 1567));
			}
			listeners.Add(listener);
		}

		/// <summary>
		/// List.Remove drops only the first matching registration and does nothing if the listener
		/// was never added.
		/// </summary>
		public void pubhlk(seyqeq listener)
		{
			if (listener == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58587), 1568));
			}
			listeners.Remove(listener);
		}

		/// <summary>
		/// Calls ulalxw on each listener in registration order, passing this entry and the same
		/// args array. A callback that adds or removes a listener makes the enumerator throw
		/// InvalidOperationException.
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
