/*
 * Wraps a list box form field whose selection is stored as a string in /V and mapped to a position
 * in the options array. The SelectedIndex getter searches the options for the /V string, and the
 * setter copies the option at the given index into /V.
 */
namespace IronPdf.Extensions
{
	internal sealed class PdfListBoxField : PdfChoiceField
	{
		internal PdfListBoxField(PdfDocument document) : base(document)
		{
			_document = document;
		}

		internal PdfListBoxField(PdfDictionary dictionary) : base(dictionary)
		{
		}

		/// <summary>
		/// Returns the index of the first PdfString option whose text equals value, skipping other
		/// entries, or -1 when there is no options array or no match.
		/// </summary>
		private int FindOptionIndex(string value)
		{
			PdfArray options = Elements[Keys.Opt] as PdfArray;
			if (options != null)
			{
				int count = options.Elements.Count;
				for (int index = 0; index < count; index++)
				{
					PdfItem item = options.Elements[index];
					if (item is PdfString && item.ToString() == value)
					{
						return index;
					}
				}
			}
			return -1;
		}

		internal override DictionaryMeta Meta
		{
			get
			{
				return PdfListBoxField.Keys.Meta;
			}
		}

		public int SelectedIndex
		{
			get
			{
				string value = Elements.GetString("/V");
				return FindOptionIndex(value);
			}
			set
			{
				// A second key is tried if /Opt is missing; when neither holds an array, the
				// assignment is silently dropped.
				PdfArray options = Elements[Keys.Opt] as PdfArray;
				if (options == null)
				{
					options = Elements[EncodedStrings.Get(405303)] as PdfArray;
				}
				if (options == null)
				{
					return;
				}
				int count = options.Elements.Count;
				// An index outside 0 to count - 1 raises InternalException.
				if (value < 0 || value >= count)
				{
					throw new InternalException(EncodedStrings.Get(405293));
				}
				Elements.SetString("/V", options.Elements[value].ToString());
			}
		}

		public class Keys : PdfChoiceField.Keys
		{
			[KeyInfo(KeyType.Array | KeyType.Optional)]
			public const string Opt = "/Opt";

			private static DictionaryMeta _meta;

			internal static DictionaryMeta Meta
			{
				get
				{
					// Builds the key metadata on first access and caches it for later calls.
					DictionaryMeta meta = _meta;
					if (meta == null)
					{
						meta = KeysBase.CreateMeta(typeof(PdfListBoxField.Keys));
						_meta = meta;
					}
					return meta;
				}
			}
		}
	}
}
