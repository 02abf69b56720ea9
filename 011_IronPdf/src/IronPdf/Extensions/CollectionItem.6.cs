/*
 * Stores values for the fields that a CollectionSchema defines. Each AddItem looks its key up in
 * the schema. The string overload converts the value through the field's GetValue. The typed
 * overloads store a value only when FieldType matches and otherwise do nothing. SetPrefix wraps a
 * value that is already stored together with a prefix.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class CollectionItem : tommqa
	{
		internal CollectionSchema schema;

		public CollectionItem(CollectionSchema schema)
			: base(tommqx.jkcnby)
		{
			this.schema = schema;
		}

		public void AddItem(string key, string value)
		{
			tommqx fieldName = new tommqx(key);
			// The cast throws InvalidCastException if the schema entry under this key is not a
			// CollectionField.
			CollectionField field = (CollectionField)schema.ecwutn(fieldName);
			ecwuue(fieldName, field.GetValue(value));
		}

		public void AddItem(string key, tommsi value)
		{
			tommqx fieldName = new tommqx(key);
			if ((((CollectionField)schema.ecwutn(fieldName)).FieldType == 0 ? 1 : 0) != 0)
			{
				ecwuue(fieldName, value);
			}
		}

		public void AddItem(string key, tommpx value)
		{
			tommqx fieldName = new tommqx(key);
			if (((CollectionField)schema.ecwutn(fieldName)).FieldType == tomokh.bfpxhg(1))
			{
				ecwuue(fieldName, value);
			}
		}

		public void AddItem(string key, tommra value)
		{
			tommqx fieldName = new tommqx(key);
			if (((CollectionField)schema.ecwutn(fieldName)).FieldType == tomokh.bfpxhg(6))
			{
				ecwuue(fieldName, value);
			}
		}

		/// <summary>
		/// The DateTime, int, float and double overloads wrap the value and route it through the
		/// matching typed overload, so the same FieldType check applies to them.
		/// </summary>
		public void AddItem(string key, DateTime value)
		{
			AddItem(key, new tommpx(value));
		}

		public void AddItem(string key, int value)
		{
			AddItem(key, new tommra(value));
		}

		public void AddItem(string key, float value)
		{
			AddItem(key, new tommra(value));
		}

		public void AddItem(string key, double value)
		{
			AddItem(key, new tommra(value));
		}

		public void SetPrefix(string key, string prefix)
		{
			tommqx fieldName = new tommqx(key);
			tommrc value = ecwutn(fieldName);
			// SetPrefix needs a value already added for the key; otherwise it throws.
			if (value == null)
			{
				throw new InvalidOperationException(tomokk.bfpxhq("", 60213));
			}
			tommqa subItem = new tommqa(tommqx.jkcncb);
			subItem.ecwuue(tommqx.jkcncz, value);
			subItem.ecwuue(tommqx.jkcnnc, new tommsi(prefix, tomokk.bfpxhq("", 60479)));
			ecwuue(fieldName, subItem);
		}
	}
}
