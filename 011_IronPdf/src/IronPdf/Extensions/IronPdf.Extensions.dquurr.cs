/*
 * Maps between option values and positions in the field's "/Opt" array for subclasses that store a
 * selection by value but expose it by index. An entry of type dquumv is compared by its string
 * form, a dquuln array is compared by its first element, and entries of any other type are
 * skipped.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class ChoiceField : dquurn
	{
		public class ChoiceKeys : dquurn.otsyoc
		{
			[dquuky(dquukx.ionsmn | dquukx.ionsnd)]
			public const string I = "/I";

			[dquuky(dquukx.ionsmn | dquukx.ionsnd)]
			public const string Opt = "/Opt";

			[dquuky(dquukx.ionsmj | dquukx.ionsnd)]
			public const string TI = "/TI";

			private static dquulm meta;

			internal static dquulm Meta
			{
				get
				{
					dquulm result = meta;
					if (result == null)
					{
						result = dquulk.yaayxh(typeof(ChoiceField.ChoiceKeys));
						meta = result;
					}
					return result;
				}
			}
		}

		internal override dquulm xdtdhb
		{
			get
			{
				return ChoiceKeys.Meta;
			}
		}

		protected ChoiceField(dquulv document)
			: base(document)
		{
		}

		protected ChoiceField(dquulu dictionary)
			: base(dictionary)
		{
		}

		/// <summary>
		/// Returns the first matching position, or -1 when "/Opt" is missing or nothing matches; if
		/// entry 0 does not match but entry 1 is an array starting with the value, the result is 1.
		/// </summary>
		protected int IndexInOptArray(string value)
		{
			dquuln options = ffirbh.ssvfkf("/Opt");
			if (options == null)
			{
				return -1;
			}
			for (int i = 0; i < options.qokxcs.Count; i++)
			{
				dquumb item = options.qokxcs[i];
				if (item is dquumv)
				{
					if (item.ToString() == value)
					{
						return i;
					}
					continue;
				}
				if (!(item is dquuln))
				{
					continue;
				}
				dquuln array = (dquuln)item;
				if (array.qokxcs.Count != 0 && array.qokxcs[0].ToString() == value)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Inverse of IndexInOptArray: a missing "/Opt" gives an empty string before any range
		/// check, while an index outside 0 to Count-1 throws dquuju.
		/// </summary>
		protected string ValueInOptArray(int index)
		{
			dquuln options = ffirbh.ssvfkf("/Opt");
			if (options == null)
			{
				return string.Empty;
			}
			if (index < 0 || index >= options.qokxcs.Count)
			{
				throw new dquuju("Index is out of range.");
			}
			dquumb item = options.qokxcs[index];
			if (item is dquumv)
			{
				return item.ToString();
			}
			if (item is dquuln)
			{
				dquuln array = (dquuln)item;
				if (array.qokxcs.Count != 0)
				{
					return array.qokxcs[0].ToString();
				}
			}
			// Empty arrays and entries of any other type also yield an empty string.
			return string.Empty;
		}
	}
}
