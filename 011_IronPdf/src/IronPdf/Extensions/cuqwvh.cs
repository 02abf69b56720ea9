/*
 * Copies settings between XML and the cuqwtt passed to the constructor: ygjuve reads an anip
 * element's attributes into the integer and duration fields and an anipnw element's content into
 * the string field, and ygjuvf writes back only the fields that hold a value. Either method does
 * nothing unless it is given an XmlReader or XmlWriter.
 */
namespace IronPdf.Extensions
{
	internal sealed class cuqwvh : cuqwvf, cuqwwa
	{
		private readonly cuqwtt target;

		public cuqwvh(cuqwtt settings)
			: base(settings)
		{
			this.target = settings;
		}

		public void ygjuve(object input)
		{
			var reader = input as System.Xml.XmlReader;
			if (reader == null)
				return;

			while (reader.Read())
			{
				if (reader.NodeType != System.Xml.XmlNodeType.Element)
					continue;

				if (reader.Name == @"anip")
				{
					for (System.Int32 index = 0; index < reader.AttributeCount; index++)
					{
						reader.MoveToAttribute(index);

						// Attributes that the inherited whctld accepts are skipped without being
						// matched by name.
						if (whctld(reader))
							continue;

						switch (reader.Name)
						{
							case @"anipnr":
								this.target.anipnr = System.Xml.XmlConvert.ToInt32(reader.Value);
								break;

							case @"anipns":
								this.target.anipns = System.Xml.XmlConvert.ToInt32(reader.Value);
								break;

							case @"anipnt":
								this.target.anipnt = System.Xml.XmlConvert.ToInt32(reader.Value);
								break;

							case @"anipnv":
								// Expects xsd:duration text, so PT1M30S gives 90 seconds, and
								// malformed text makes XmlConvert throw.
								this.target.anipnv = System.Xml.XmlConvert.ToTimeSpan(reader.Value);
								break;
						}
					}
				}
				else if (reader.Name == @"anipnw")
				{
					this.target.anipnw = whctle(reader);
				}
			}
		}

		public void ygjuvf(object output)
		{
			var writer = output as System.Xml.XmlWriter;
			if (writer == null)
				return;

			// Attributes must be written first because they attach to the element the caller
			// already opened, and that element takes no more attributes once the child element
			// below is written.
			if (this.target.anipnr.HasValue)
				writer.WriteAttributeString(@"anipnr", System.Xml.XmlConvert.ToString(this.target.anipnr.Value));

			if (this.target.anipns.HasValue)
				writer.WriteAttributeString(@"anipns", System.Xml.XmlConvert.ToString(this.target.anipns.Value));

			if (this.target.anipnt.HasValue)
				writer.WriteAttributeString(@"anipnt", System.Xml.XmlConvert.ToString(this.target.anipnt.Value));

			if (this.target.anipnv.HasValue)
				writer.WriteAttributeString(@"anipnv", System.Xml.XmlConvert.ToString(this.target.anipnv.Value));

			if (!cuqwut.qoqdsa(this.target.anipnw))
				writer.WriteElementString(@"anipnw", this.target.anipnw);
		}
	}
}
