/*
 * Holds the values of one collection entry, keyed by field name and checked against the
 * CollectionSchema given at construction. The string overload of AddItem converts through
 * CollectionField.GetValue. The typed overloads store a value only when the field type matches and
 * otherwise drop it without error.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class CollectionItem : esytoq
	{
		internal CollectionSchema schema = null;

		public CollectionItem(CollectionSchema collectionSchema)
			: base(esytpn.qmicns)
		{
			this.schema = collectionSchema;
		}

		public void AddItem(string fieldName, string value)
		{
			esytpn key = new esytpn(fieldName);
			// The field name must already be added to the schema with AddField, because the lookup
			// result is cast and used without a check.
			CollectionField field = (CollectionField)schema.qabici(key);
			qabicz(key, field.GetValue(value));
		}

		public void AddItem(string fieldName, esytqy value)
		{
			esytpn key = new esytpn(fieldName);
			CollectionField field = (CollectionField)schema.qabici(key);
			bool isText = (field.fieldType == CollectionField.Text ? true : false);
			if (isText)
				qabicz(key, value);
		}

		public void AddItem(string fieldName, esyton value)
		{
			esytpn key = new esytpn(fieldName);
			CollectionField field = (CollectionField)schema.qabici(key);
			if ((field.fieldType == esyylg.vnctql(2)))
				qabicz(key, value);
		}

		public void AddItem(string fieldName, esytpq value)
		{
			esytpn key = new esytpn(fieldName);
			CollectionField field = (CollectionField)schema.qabici(key);
			if ((field.fieldType == esyylg.vnctql(4)))
				qabicz(key, value);
		}

		public void AddItem(string fieldName, DateTime value)
		{
			AddItem(fieldName, new esyton(value));
		}

		public void AddItem(string fieldName, int value)
		{
			AddItem(fieldName, new esytpq(value));
		}

		public void AddItem(string fieldName, float value)
		{
			AddItem(fieldName, new esytpq(value));
		}

		public void AddItem(string fieldName, double value)
		{
			AddItem(fieldName, new esytpq(value));
		}

		public void SetPrefix(string fieldName, string prefix)
		{
			esytpn key = new esytpn(fieldName);
			esytps obj = qabici(key);

			if ((obj == null))
			{
				throw new InvalidOperationException(esyylf.vnctqi(527962));
			}
			// The stored value is replaced by a qmicnv-typed esytoq that holds the old value under
			// qmicot and the prefix under qmicyw, so a second call wraps the wrapper again.
			esytoq subItem = new esytoq(esytpn.qmicnv);
			subItem.qabicz(esytpn.qmicot, obj);
			subItem.qabicz(esytpn.qmicyw, new esytqy(prefix, esyylf.vnctqi(527983)));
			qabicz(key, subItem);
		}
	}
}
