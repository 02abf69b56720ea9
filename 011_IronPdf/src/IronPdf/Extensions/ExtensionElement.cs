/*
 * Builds a numbered node that carries two fixed entries and an object id taken from the owner, and
 * copies itself by its listed properties.
 */
namespace IronPdf.Extensions
{
    internal sealed class ExtensionElement : ElementBase
	{
		protected ExtensionElement()
		{
		}

		public ExtensionElement(ElementSource source) : base(source)
		{
		}

		internal override ElementNode CreateNode(int number)
		{
			// The object id comes from Owner, not from number.
			ElementNode node = new ElementNode(Owner.NextObjectId());
			node.SetEntry(ElementNames.FirstKey, ElementNames.FirstValue);
			node.SetEntry(ElementNames.SecondKey, ElementNames.SecondValue);
			node.SetNumber(number);
			return node;
		}

		public override CopyableElement Copy
		{
			get
			{
				// The copy uses the parameterless constructor, so no ElementSource is passed on;
				// only these five properties carry over.
				return new ExtensionElement
				{
					Key = Key,
					Parent = Parent,
					Bounds = Bounds,
					Flags = Flags,
					Name = Name
				};
			}
		}
	}
}
