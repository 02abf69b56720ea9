/*
 * Describes one schema field. The constructor stores the name under qmicwz and records the integer
 * type. That type selects the qmiddt subtype entry and later decides how GetValue turns text into
 * a typed value, and CollectionItem reads it to accept or reject values.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class CollectionField : esytoq
	{
		public const int  CreationDate          = 6;

		public const int  Date          = 1;
		public const int  Description          = 4;
		public const int  FileName          = 3;
		public const int  ModificationDate          = 5;
		public const int  Number          = 2;

		public const int  Size          = 7;
		public const int  Text          = 0;

		/// <summary>
		/// Read by GetValue and by CollectionItem to match incoming values to this field's type.
		/// </summary>
		protected internal int fieldType;

		public CollectionField(string name, int type)
			: base(esytpn.qmicnr)
		{
			qabicz(esytpn.qmicwz, new esytqy(name, esyylf.vnctqi(528019)));

			ApplySubtype(type);
		}

		private void ApplySubtype(int type)
		{
			fieldType = type;
			// Subtracting the offset maps type onto cases 0 to 6, and any type outside that range
			// falls to the qmidcc subtype.
			switch (type - esyylg.vnctql(2))
			{
				case 0:
				qabicz(esytpn.qmiddt, esytpn.qmicot);
				break;
				case 1:
				qabicz(esytpn.qmiddt, esytpn.qmicwz);
				break;
				case 2:
				qabicz(esytpn.qmiddt, esytpn.qmicrf);
				break;
				case 3:
				qabicz(esytpn.qmiddt, esytpn.qmicpg);
				break;
				case 4:
				qabicz(esytpn.qmiddt, esytpn.qmicwy);
				break;
				case 5:
				qabicz(esytpn.qmiddt, esytpn.qmicol);
				break;
				case 6:
				qabicz(esytpn.qmiddt, esytpn.qmidct);
				break;
				default:
				qabicz(esytpn.qmiddt, esytpn.qmidcc);
				break;
			}
		}

		public esytps GetValue(string value)
		{
			// Only the Text, Date and Number types convert. Any other type, such as Size or
			// FileName, throws with the value and the stored field name in the message.
			switch (fieldType)
			{
				case Text: return new esytqy(value, esyylf.vnctqi(528006));
				case Date: return new esyton(esyton.ofteqn(value));
				case Number: return new esytpq(value);
			}
			throw new InvalidOperationException(String.Format(esyylf.vnctqi(528009), value, qabici(esytpn.qmicwz)));
		}

		public bool IsCollectionItem()
		{
			// The unsigned cast sends negative fieldType values to the second branch, because they
			// become large uint numbers.
			return (uint)fieldType <= (uint)esyylg.vnctql(4) ? esyylg.vnctql(2) != 0 : esyylg.vnctql(0) != 0;
		}

		public bool Visible
		{
			set
			{
				qabicz(esytpn.qmicqj, new esytny(value));
			}
		}

		public int Order
		{
			set
			{
				qabicz(esytpn.qmicxw, new esytpq(value));
			}
		}

		public bool Editable
		{
			set
			{
				qabicz(esytpn.qmidgk, new esytny(value));
			}
		}
	}
}
