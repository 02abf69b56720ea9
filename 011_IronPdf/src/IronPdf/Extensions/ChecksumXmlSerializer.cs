/*
 * Moves two string values of a tomivn between XML and the model: reading copies the md5 and the
 * timestamp or time attributes of identification elements into it, and writing puts them back as
 * attributes on the writer's open element.
 */
using System.Xml;


namespace IronPdf.Extensions
{
	internal sealed class ChecksumXmlSerializer : tomixb, tomixw
	{
		private readonly tomivn model;

		public ChecksumXmlSerializer(tomivn source) : base(source) => model = source;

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
				   case XmlNodeType.Element when reader.Name == "identification":
				   {
					   for (int index = 0; index < reader.AttributeCount; index++)
					   {
						   reader.MoveToAttribute(index);
						   // Only attributes for which tkhlmg returns false are mapped here.
						   if (!tkhlmg(reader))
						   {
							   switch (reader.Name)
							   {
							      case "md5":
								      model.aslquq = reader.Value;
								      break;
							      case "timestamp":
								      model.aslqur = reader.Value;
								      break;
							      // Both time and timestamp fill aslqur, so whichever comes later
							      // wins, and output always uses the name timestamp.
							      case "time":
								      model.aslqur = reader.Value;
								      break;
							   }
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
			if (!tomiwp.cjsfon(model.aslquq))
			{
				writer.WriteAttributeString("md5", model.aslquq);
			}
			if (!tomiwp.cjsfon(model.aslqur))
			{
				writer.WriteAttributeString("timestamp", model.aslqur);
			}
		}
	}
}
