/*
 * Builds a dictionary that carries a type, a subtype and a given index, and copies its own fields
 * into a new entry.
 */
namespace IronPdf.Extensions;

internal class ExtensionEntry : ExtensionEntryBase
{
	protected ExtensionEntry()
	{
	}

	public ExtensionEntry(EntrySource source)
		: base(source)
	{
	}

	internal override EntryDictionary CreateDictionary(int index)
	{
		// Each call asks Document for a new reference, so every dictionary gets its own.
		EntryDictionary dictionary = new EntryDictionary(Document.CreateReference());
		dictionary.SetEntry(KeyNames.TypeKey, KeyNames.TypeValue);
		dictionary.SetEntry(KeyNames.SubtypeKey, KeyNames.SubtypeValue);
		dictionary.SetIndex(index);
		return dictionary;
	}

	public override DocumentObject Clone
	{
		get
		{
			// The protected parameterless constructor is used, then the same Source, Owner, Flags,
			// Generation and Parent values are assigned.
			ExtensionEntry copy = new ExtensionEntry();
			copy.Source = Source;
			copy.Owner = Owner;
			copy.Flags = Flags;
			copy.Generation = Generation;
			copy.Parent = Parent;
			return copy;
		}
	}
}
