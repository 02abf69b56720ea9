/*
 * Moves a tomivm model between XML: the url attribute of identification elements goes to jkngdv
 * and the text of value elements goes to jkngdw, and writing emits both back when present.
 */
using System.Xml;


namespace IronPdf.Extensions
{
	internal sealed class LinkXmlSerializer : tomixb, tomixw
	{
		private readonly tomivm model;

		public LinkXmlSerializer(tomivm source) : base(source) => model = source;

		/// <inheritdoc />
		public void xipwuj(object input)
		{
			if (!(input is XmlReader reader))
			{
				return;
			}
			while (reader.Read())
			{
				switch (reader.NodeType)
				{
				   case XmlNodeType.Element when reader.Name == "value":
					   model.jkngdw = tkhlmh(reader);
					   break;
				   case XmlNodeType.Element when reader.Name == "identification":
				   {
					   for (int index = 0; index < reader.AttributeCount; index++)
					   {
						   reader.MoveToAttribute(index);
						   // Attributes for which tkhlmg returns true are not checked for url.
						   if (!tkhlmg(reader))
						   {
							   if (reader.Name == "url")
								   model.jkngdv = reader.Value;
						   }
					   }

					   break;
				   }
				}
			}
		}

		/// <inheritdoc />
		public void xipwuk(object output)
		{
			if (!(output is XmlWriter writer))
			{
				return;
			}
			// The url attribute is written before the value element because XmlWriter accepts
			// attributes only while the start tag is still open.
			if (!tomiwp.cjsfon(model.jkngdv))
			{
				writer.WriteAttributeString("url", model.jkngdv);
			}
			if (!tomiwp.cjsfon(model.jkngdw))
			{
				writer.WriteElementString("value", model.jkngdw);
			}
		}
	}
}
