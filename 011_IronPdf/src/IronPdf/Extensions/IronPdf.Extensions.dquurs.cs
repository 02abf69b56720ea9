using System;

namespace IronPdf.Extensions
{
	internal sealed class ListBoxField : ChoiceField
	{
		public class ListBoxKeys : dquurn.otsyoc
		{
			private static dquulm meta;

			internal static dquulm Meta
			{
				get
				{
					dquulm result = meta;
					if (result == null)
					{
						meta = dquulk.yaayxh(typeof(ListBoxField.ListBoxKeys));
					}
					return meta;
				}
			}
		}

		/// <summary>
		/// Reads and writes the top entry "TI" and the selected entry "I", both found by lookup in
		/// "/Opt".
		/// </summary>
		public int SelectedIndex
		{
			get
			{
				string a = ffirbh.ssvfkv("I");
				return IndexInOptArray(a);
			}
			set
			{
				// -1 means no selection and leaves "I" and "TI" untouched; any other out-of-range
				// index throws.
				if (value != -1)
				{
					string invariableValue = ValueInOptArray(value);
					ffirbh.ssvflj("I", invariableValue);
					ffirbh.ssvflb("TI", value);
				}
			}
		}

		public override dquumb wcdbnv
		{
			get
			{
				return ffirbh["V"];
			}
			set
			{
				// Rejects the write when the field is marked persistent, before any change is
				// made.
				if (dxjyek)
				{
					throw new InvalidOperationException("Germe fonksiyonu persistent type olup drumsal yok!");
				}
				// Only values of these two types are taken; any other type throws
				// NotSupportedException.
				if (value is dquumv || value is dquume)
				{
					ffirbh["V"] = value;
					// Setting SelectedIndex to itself rewrites "I" and "TI" so they match the
					// current "I" entry.
					SelectedIndex = SelectedIndex;
					// When no entry matches, the value is appended to the third dictionary entry
					// as an option and the selection is written again; any failure is ignored,
					// leaving "V" already set.
					if (SelectedIndex == -1)
					{
						try
						{
							((dquuln)((dquumb[])ffirbh.Values)[2]).qokxcs.Add(wcdbnv);
							SelectedIndex = SelectedIndex;
						}
						catch
						{
						}
					}
					return;
				}
				throw new NotSupportedException("JHBF KJ GSF SJ JSG JDHSFG JSG JH SJFG SGF J");
			}
		}

		internal override dquulm xdtdhb
		{
			get
			{
				return ListBoxKeys.Meta;
			}
		}

		internal ListBoxField(dquulv document)
			: base(document)
		{
		}

		internal ListBoxField(dquulu dictionary)
			: base(dictionary)
		{
		}
	}
}
