/*
 * Builds an item object on ofosqn, created with ofosrk.rxxlgk, whose entries are keyed by the
 * field names of a CollectionSchema. Each AddItem wraps the key in an ofosrk and looks up the
 * schema's ofosvo for it. The string overload converts the value through neqbhw. The ofossv,
 * ofosqk and ofosrn overloads store the value only when the field's rxxmed matches a set number.
 * The DateTime and numeric overloads forward to those. SetPrefix works only on a key already
 * stored.
 */
using System;
namespace IronPdf.Extensions
{
	internal class CollectionItem : ofosqn
	{
		internal CollectionSchema schema;

		public CollectionItem(CollectionSchema collectionSchema)
			: base(ofosrk.rxxlgk)
		{
			schema = collectionSchema;
		}

		public void AddItem(string key, string value)
		{
			ofosrk fieldName = new ofosrk(key);
			// A schema entry that is not an ofosvo makes this cast throw InvalidCastException.
			ofosvo field = (ofosvo)schema.avor(fieldName);
			wtierq(fieldName, field.neqbhw(value));
		}

		public void AddItem(string key, ofossv value)
		{
			ofosrk fieldName = new ofosrk(key);
			// When rxxmed does not match, the value is dropped without any error.
			if (((ofosvo)schema.avor(fieldName)).rxxmed == 0)
			{
				wtierq(fieldName, value);
			}
		}

		public void AddItem(string key, ofosqk value)
		{
			ofosrk fieldName = new ofosrk(key);
			if (((ofosvo)schema.avor(fieldName)).rxxmed == ofoxdg.ryfcoj(1))
			{
				wtierq(fieldName, value);
			}
		}

		public void AddItem(string key, ofosrn value)
		{
			ofosrk fieldName = new ofosrk(key);
			if (((ofosvo)schema.avor(fieldName)).rxxmed == ofoxdg.ryfcoj(7))
			{
				wtierq(fieldName, value);
			}
		}

		public void AddItem(string key, DateTime value)
		{
			AddItem(key, new ofosqk(value));
		}

		public void AddItem(string key, int value)
		{
			AddItem(key, new ofosrn(value));
		}

		public void AddItem(string key, float value)
		{
			AddItem(key, new ofosrn(value));
		}

		public void AddItem(string key, double value)
		{
			AddItem(key, new ofosrn(value));
		}

		public void SetPrefix(string key, string prefix)
		{
			ofosrk fieldName = new ofosrk(key);
			// The stored value moves under rxxlhl inside a new ofosqn, with the prefix under
			// rxxlro. That ofosqn then takes the key's place.
			ofosrp existing = avor(fieldName);
			if (existing == null)
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(320890));
			}
			ofosqn subItem = new ofosqn(ofosrk.rxxlgn);
			subItem.wtierq(ofosrk.rxxlhl, existing);
			subItem.wtierq(ofosrk.rxxlro, new ofossv(prefix, ofoxdf.ryfcoj(320685)));
			wtierq(fieldName, subItem);
		}
	}
}
