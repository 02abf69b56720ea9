namespace IronPdf.Extensions
{
	internal class TextNode : ofosfu
	{
		/// <summary>
		/// Override for the node's text. While it is null, reads fall back to the base text.
		/// </summary>
		private string text;

		/// <summary>
		/// Initializes a new instance of the text node class.
		/// </summary>
		/// <param name="ownerDocument">The owner document</param><param name="index">The index.</param>
		internal TextNode(ofosfr ownerDocument, int index)
			: base((HtmlAgilityPack.HtmlNodeType)ofoxdg.ryfcoj(18), ownerDocument, index)
		{
		}

		public override string pwubpd
		{
			get
			{
				return pwubpe;
			}
			set
			{
				text = value;
			}
		}

		public override string pwubpe
		{
			get
			{
				if (text != null)
				{
					return text;
				}
				return base.pwubpe;
			}
		}

		/// <summary>
		/// Gets or sets the text of the node.
		/// </summary>
		public string Text
		{
			get
			{
				if (text != null)
				{
					return text;
				}
				return base.pwubpe;
			}
			// Setting null drops the override, so the next read returns the base text again.
			set
			{
				text = value;
			}
		}
	}
}
