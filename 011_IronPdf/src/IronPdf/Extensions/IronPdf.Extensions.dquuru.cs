/*
 * A combo box field that stores its selection as the option value in "DV" and converts it to and
 * from a position through ChoiceField's "/Opt" lookups.
 */
namespace IronPdf.Extensions
{
	internal sealed class ComboBoxField : ChoiceField
	{
		public class ComboBoxKeys : dquurn.otsyoc
		{
			private static dquulm meta;

			internal static dquulm Meta
			{
				get
				{
					dquulm result = meta;
					if (result == null)
					{
						result = dquulk.yaayxh(typeof(ComboBoxField.ComboBoxKeys));
						meta = result;
					}
					return result;
				}
			}
		}

		public int SelectedIndex
		{
			get
			{
				string a = ffirbh.ssvfkv("DV");
				return IndexInOptArray(a);
			}
			// Unlike ListBoxField, this setter has no -1 guard: when "/Opt" exists, any
			// out-of-range index, -1 included, throws.
			set
			{
				string invariableValue = ValueInOptArray(value);
				ffirbh.ssvflj("DV", invariableValue);
			}
		}

		internal override dquulm xdtdhb
		{
			get
			{
				return ComboBoxKeys.Meta;
			}
		}

		internal ComboBoxField(dquulv document)
			: base(document)
		{
		}

		internal ComboBoxField(dquulu dictionary)
			: base(dictionary)
		{
		}
	}
}
