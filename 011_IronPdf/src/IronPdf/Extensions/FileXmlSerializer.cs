/*
 * Moves a tomivo model between XML elements: reading puts md5 text into poovrv and base64 file
 * text, decoded, into poovrw, and writing emits those two elements only for values that are
 * present; identification attributes are passed to tkhlmg without changing the model.
 */
using System;
using System.Xml;


namespace IronPdf.Extensions
{
	internal sealed class FileXmlSerializer : tomixb, tomixw
	{
		private readonly tomivo model;

		public FileXmlSerializer(tomivo source) : base(source) => model = source;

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
				   case XmlNodeType.Element when reader.Name == "md5":
					   model.poovrv = tkhlmh(reader);
					   break;
				   case XmlNodeType.Element when reader.Name == "file":
				   {
					   string content = tkhlmh(reader);
					   // Convert.FromBase64String throws FormatException on text that is not valid
					   // base64.
					   if (!tomiwp.cjsfon(content))
						   model.poovrw = Convert.FromBase64String(content);
					   break;
				   }
				   case XmlNodeType.Element when reader.Name == "identification":
				   {
					   for (int index = 0; index < reader.AttributeCount; index++)
					   {
						   reader.MoveToAttribute(index);
						   tkhlmg(reader);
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
			if (!tomiwp.cjsfon(model.poovrv))
			{
				writer.WriteElementString("md5", model.poovrv);
			}
			var data = model.poovrw;
			// A null or empty byte array produces no file element; the bytes 1, 2, 3 are written
			// as AQID.
			if (data is not null && 0 != data.Length)
			{
				writer.WriteElementString("file", Convert.ToBase64String(model.poovrw));
			}
		}
	}
}
