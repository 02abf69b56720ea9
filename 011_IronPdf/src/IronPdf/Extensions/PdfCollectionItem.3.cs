/*
 * Holds the values that one embedded file shows in the collection's columns. Every AddItem looks
 * up the key in the schema given to the constructor and stores a value only in the form that the
 * matching PdfCollectionField expects. SetPrefix then wraps a value that is already stored, so it
 * must come after the AddItem for that key.
 */
using System;

namespace IronPdf.Extensions
{
	internal class PdfCollectionItem : jyczol
	{
		/// <summary>
		/// Keys are resolved against this schema, so they must match the names passed to
		/// PdfCollectionSchema.AddField.
		/// </summary>
		internal PdfCollectionSchema schema;

		public PdfCollectionItem(PdfCollectionSchema schema)
			: base(jyczpi.ukimkr)
		{
			this.schema = schema;
		}

		public void AddItem(string key, string value)
		{
			jyczpi fieldName = new jyczpi(key);
			PdfCollectionField field = (PdfCollectionField)schema.avqn(fieldName);
			// The string form always stores something. Conversion and its errors are left to
			// PdfCollectionField.GetValue.
			prdjat(fieldName, field.GetValue(value));
		}

		public void AddItem(string key, jyczqt value)
		{
			jyczpi fieldName = new jyczpi(key);
			// The typed overloads store only on a kind match and otherwise return without storing
			// or throwing. For example, a jyczpl sent to a text field is dropped.
			if (((PdfCollectionField)schema.avqn(fieldName)).fieldType == 0)
			{
				prdjat(fieldName, value);
			}
		}

		public void AddItem(string key, jyczoi value)
		{
			jyczpi fieldName = new jyczpi(key);
			if (((PdfCollectionField)schema.avqn(fieldName)).fieldType == 1)
			{
				prdjat(fieldName, value);
			}
		}

		public void AddItem(string key, jyczpl value)
		{
			jyczpi fieldName = new jyczpi(key);
			if (((PdfCollectionField)schema.avqn(fieldName)).fieldType == 2)
			{
				prdjat(fieldName, value);
			}
		}

		public void AddItem(string key, DateTime value)
		{
			// A DateTime becomes a jyczoi and is kept only for date fields (kind 1). The int,
			// float and double overloads likewise go through jyczpl and are kept only for number
			// fields (kind 2).
			AddItem(key, new jyczoi(value));
		}

		public void AddItem(string key, int value)
		{
			AddItem(key, new jyczpl(value));
		}

		public void AddItem(string key, float value)
		{
			AddItem(key, new jyczpl(value));
		}

		public void AddItem(string key, double value)
		{
			AddItem(key, new jyczpl(value));
		}

		public void SetPrefix(string key, string prefix)
		{
			jyczpi fieldName = new jyczpi(key);
			jyczpn existing = avqn(fieldName);
			if (existing == null)
			{
				throw new InvalidOperationException(jydelf.pobmof(326544));
			}
			// Replaces the plain value with a ukimku dictionary that holds the prefix under ukimvv
			// and the old value under ukimls. A second call wraps that dictionary again.
			jyczol subItem = new jyczol(jyczpi.ukimku);
			subItem.prdjat(jyczpi.ukimvv, new jyczqt(prefix, jydelf.pobmof(326595)));
			subItem.prdjat(jyczpi.ukimls, existing);
			prdjat(fieldName, subItem);
		}
	}
}
