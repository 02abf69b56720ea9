/*
 * Keeps an ordered list of wxevnh entries, each with a name (cgyfth) and a value (cgyfti), and
 * exposes it both as a standard IList and through a string indexer that reads or writes values by
 * name. The add helpers differ only in which values they skip before appending: cegsro skips none,
 * cegsrm skips null, cegsrq skips null or empty strings, cegsrn also skips empty lists, and cegsrp
 * copies string-keyed dictionary entries. None of them checks for an existing name, so duplicates
 * can build up. ToString passes the whole list, together with rptobr, to a wxevnf.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class wxevnj : wxevng, IList<wxevnh>, ICollection<wxevnh>, IEnumerable<wxevnh>, IEnumerable
	{
		#region Properties

		/// <summary>
		/// Entries stay in insertion order, and the same name may appear more than once.
		/// </summary>
		private List<wxevnh> properties;

		
		public List<wxevnh> dlkbqh => this.properties;
		
		[IndexerName("dlkbqi")]
		public object this[string property]
		{
			get
			{
				// Null comes back both when no entry has this name and when the entry's value is
				// null.
				wxevnh property2 = this.FindProperty(property);
				if (property2 != null)
				{
					return property2.cgyfti;
				}
				return null;
			}
			set
			{
				wxevnh property2 = this.FindProperty(property);
				if (property2 != null)
				{
					property2.cgyfti = value;
					return;
				}
				// An unknown name appends a new entry through cegsro, so even a null value is
				// stored.
				this.cegsro(property, value);
			}
		}
		
		
		public wxevnh this[int index]
		{
			get
			{
				return this.properties[index];
			}
			set
			{
				// Null entries are also refused by Add(wxevnh) and Insert, but IndexOfProperty
				// still checks for null.
				if (value == null)
				{
					throw new ArgumentNullException("item");
				}
				this.properties[index] = value;
			}
		}

		
		public override bool rptobs => true;

		
		
		public int Count
		{
			get
			{
				return this.properties.Count;
			}
		}

		
		
		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Constructor

		
		public wxevnj()
		{
			this.properties = new List<wxevnh>();
		}
		#endregion

		#region Methods

		
		public void Clear()
		{
			this.properties.Clear();
		}

		
		/// <summary>
		/// A null value is ignored, while any type other than wxevnh or IDictionary throws.
		/// </summary>
		public override void Add(object value)
		{
			if (value == null)
			{
				return;
			}
			wxevnh property = value as wxevnh;
			if (property != null)
			{
				this.Add(property);
				return;
			}
			if (value is IDictionary)
			{
				this.cegsrp((IDictionary)value);
				return;
			}
			throw new NotSupportedException(string.Format("Values of type {0} are not supported.", value.GetType()));
		}

		
		public void Add(wxevnh property)
		{
			if (property == null)
			{
				throw new ArgumentNullException("property");
			}
			this.properties.Add(property);
		}

		
		public void cegsrm(string name, object value)
		{
			if (value == null)
			{
				return;
			}
			this.properties.Add(new wxevnh(name, value));
		}

		
		/// <summary>
		/// Arrays count as IList, so an empty array is skipped just like "" or null, but " " is
		/// added.
		/// </summary>
		public void cegsrn(string name, object value)
		{
			if (value == null)
			{
				return;
			}
			string text = value as string;
			if (text != null && string.IsNullOrEmpty(text))
			{
				return;
			}
			IList list = value as IList;
			if (list != null && list.Count == 0)
			{
				return;
			}
			this.properties.Add(new wxevnh(name, value));
		}

		
		public void cegsro(string name, object value)
		{
			this.properties.Add(new wxevnh(name, value));
		}

		
		public void cegsrp(IDictionary dictionary)
		{
			if (dictionary == null)
			{
				return;
			}
			IDictionaryEnumerator enumerator = dictionary.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					DictionaryEntry dictionaryEntry = (DictionaryEntry)enumerator.Current;
					// Entries whose key is not a string are dropped without any error.
					if (dictionaryEntry.Key is string)
					{
						this.properties.Add(new wxevnh((string)dictionaryEntry.Key, dictionaryEntry.Value));
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		
		public void cegsrq(string name, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}
			this.properties.Add(new wxevnh(name, value));
		}

		
		public override string ToString()
		{
			wxevnf lps = new wxevnf();
			// rptobr has to be copied into yoyylz before bltlmb runs.
			lps.yoyylz = this.rptobr;
			lps.bltlmb(this);
			return lps.ToString();
		}

		
		public IEnumerator<wxevnh> GetEnumerator()
		{
			return this.properties.GetEnumerator();
		}

		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		
		public int IndexOf(wxevnh item)
		{
			return this.properties.IndexOf(item);
		}

		
		public void Insert(int index, wxevnh item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this.properties.Insert(index, item);
		}

		
		public void RemoveAt(int index)
		{
			this.properties.RemoveAt(index);
		}

		
		public bool Remove(wxevnh item)
		{
			return this.properties.Remove(item);
		}

		
		public bool Contains(wxevnh item)
		{
			return this.properties.Contains(item);
		}

		
		public void CopyTo(wxevnh[] array, int arrayIndex)
		{
			this.properties.CopyTo(array, arrayIndex);
		}
		#endregion

		#region Helper Methods

		private wxevnh FindProperty(string name)
		{
			int num = this.IndexOfProperty(name);
			if (num != -1)
			{
				return this.properties[num];
			}
			return null;
		}

		private int IndexOfProperty(string name)
		{
			for (int i = 0; i < this.properties.Count; i++)
			{
				wxevnh property = this.properties[i];
				// String equality here is ordinal and case-sensitive, and the first match wins, so
				// later entries with the same name can't be reached by name.
				if (property != null && property.cgyfth == name)
				{
					return i;
				}
			}
			return -1;
		}
		#endregion
	}
}
