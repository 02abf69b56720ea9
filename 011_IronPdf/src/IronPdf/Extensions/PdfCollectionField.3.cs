/*
 * Describes one column of a collection schema. The constructor stores the field name and picks a
 * jyczpi for the column kind from the type number, and fieldType keeps that number.
 * PdfCollectionItem reads fieldType to decide which values it accepts and calls GetValue to turn
 * strings into typed entries.
 */
using System;

namespace IronPdf.Extensions
{
	internal class PdfCollectionField : jyczol
	{
		public const int CreationDate = 6;

		public const int Date = 1;

		public const int Description = 4;

		public const int FileName = 3;

		public const int ModificationDate = 5;

		public const int Number = 2;

		public const int Size = 7;

		public const int Text = 0;

		/// <summary>
		/// Left protected internal so PdfCollectionItem can check the kind before it stores a
		/// value.
		/// </summary>
		protected internal int fieldType;

		public jyczpn GetValue(string value)
		{
			// Only the three user-filled kinds, text (0), date (1) and number (2), can be built
			// from a string. Kinds 3 to 7 throw, with the value and the stored name entry in the
			// message.
			switch (fieldType)
			{
			case 0:
				return new jyczqt(value, jydelf.pobmof(326572));
			case 1:
				// The string is parsed by jyczoi.kivbbp before it is wrapped, so the format is
				// whatever that parser accepts.
				return new jyczoi(jyczoi.kivbbp(value));
			case 2:
				return new jyczpl(value);
			default:
				throw new InvalidOperationException(string.Format(jydelf.pobmof(326561), value, avqn(jyczpi.ukimty)));
			}
		}

		/// <summary>
		/// Accepts exactly the kinds that GetValue can convert, so a true result means GetValue
		/// will not throw for this field.
		/// </summary>
		public bool IsCollectionItem()
		{
			switch (fieldType)
			{
			case 0:
			case 1:
			case 2:
				return true;
			default:
				return false;
			}
		}

		public bool Editable
		{
			set
			{
				prdjat(jyczpi.ukimni, new jycznt(value));
			}
		}

		public int Order
		{
			set
			{
				prdjat(jyczpi.ukimuv, new jyczpl(value));
			}
		}

		public bool Visible
		{
			set
			{
				prdjat(jyczpi.ukindj, new jycznt(value));
			}
		}

		public PdfCollectionField(string name, int type)
			: base(jyczpi.ukimkq)
		{
			// The name goes under ukimty, which the GetValue error message later reads back.
			prdjat(jyczpi.ukimty, new jyczqt(name, jydelf.pobmof(325719)));
			fieldType = type;
			switch (type)
			{
			case 1:
				prdjat(jyczpi.ukinas, jyczpi.ukimls);
				break;
			case 2:
				prdjat(jyczpi.ukinas, jyczpi.ukimty);
				break;
			case 3:
				prdjat(jyczpi.ukinas, jyczpi.ukimoe);
				break;
			case 4:
				prdjat(jyczpi.ukinas, jyczpi.ukimmf);
				break;
			case 5:
				prdjat(jyczpi.ukinas, jyczpi.ukimtx);
				break;
			case 6:
				prdjat(jyczpi.ukinas, jyczpi.ukimlk);
				break;
			case 7:
				prdjat(jyczpi.ukinas, jyczpi.ukimzs);
				break;
			// Text (0) and any unlisted number both map to ukimzb.
			default:
				prdjat(jyczpi.ukinas, jyczpi.ukimzb);
				break;
			}
		}
	}
}
