/*
 * Describes one named field as a tommqa. The constructor stores the name, keeps the type in
 * FieldType and maps that type to a tommqx entry under jkcnrz. GetValue later converts raw strings
 * according to FieldType, and CollectionItem depends on that when values are added.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class CollectionField : tommqa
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
		/// Set once by the constructor. GetValue, IsCollectionItem and CollectionItem's typed
		/// AddItem overloads all read it.
		/// </summary>
		protected internal int FieldType;

		public bool Editable
		{
			set
			{
				ecwuue(tommqx.jkcnep, new tommpi(value));
			}
		}

		public int Order
		{
			set
			{
				ecwuue(tommqx.jkcnmc, new tommra(value));
			}
		}

		public bool Visible
		{
			set
			{
				ecwuue(tommqx.jkcnuq, new tommpi(value));
			}
		}

		public CollectionField(string name, int type)
			: base(tommqx.jkcnbx)
		{
			ecwuue(tommqx.jkcnlf, new tommsi(name, tomokk.bfpxhq("", 61539)));
			FieldType = type;
			// The cases are offset by the bfpxhg(1) result, so each case matches that value plus
			// its case number; any other type gets jkcnqi.
			switch (type - tomokh.bfpxhg(1))
			{
			case 0:
				ecwuue(tommqx.jkcnrz, tommqx.jkcncz);
				return;
			case 1:
				ecwuue(tommqx.jkcnrz, tommqx.jkcnlf);
				return;
			case 2:
				ecwuue(tommqx.jkcnrz, tommqx.jkcnfl);
				return;
			case 3:
				ecwuue(tommqx.jkcnrz, tommqx.jkcndm);
				return;
			case 4:
				ecwuue(tommqx.jkcnrz, tommqx.jkcnle);
				return;
			case 5:
				ecwuue(tommqx.jkcnrz, tommqx.jkcncr);
				return;
			case 6:
				ecwuue(tommqx.jkcnrz, tommqx.jkcnqz);
				return;
			default:
				ecwuue(tommqx.jkcnrz, tommqx.jkcnqi);
				return;
			}
		}

		public tommrc GetValue(string value)
		{
			// Only types 0, 1 and 2 are converted. Any other FieldType throws, with a message
			// built from the value and the entry under jkcnlf.
			switch (FieldType)
			{
			default:
				throw new InvalidOperationException(string.Format(tomokk.bfpxhq("", 59258), value, ecwutn(tommqx.jkcnlf)));
			case 0:
				return new tommsi(value, tomokk.bfpxhq("", 61047));
			case 1:
				return new tommpx(tommpx.bxreef(value));
			case 2:
				return new tommra(value);
			}
		}

		public bool IsCollectionItem()
		{
			if (FieldType >= 0 && FieldType <= tomokh.bfpxhg(6))
			{
				return tomokh.bfpxhg(1) != 0;
			}
			return tomokh.bfpxhg(0) != 0;
		}
	}
}
