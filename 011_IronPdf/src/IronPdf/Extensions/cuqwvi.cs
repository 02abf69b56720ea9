/*
 * Maps a cuqwtu object to and from XML in the same way: an anipa element's attributes fill a flag
 * and a string, and a badq element's content fills a second string. Writing emits the attributes
 * before the optional mybadq element.
 */
namespace IronPdf.Extensions
{
	internal sealed class cuqwvi : cuqwvf, cuqwwa
	{
		private readonly cuqwtu target;

		public cuqwvi(cuqwtu options)
			: base(options)
		{
			this.target = options;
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

				if (reader.Name == @"anipa")
				{
					for (System.Int32 index = 0; index < reader.AttributeCount; index++)
					{
						reader.MoveToAttribute(index);

						if (whctld(reader))
							continue;

						switch (reader.Name)
						{
							case @"mybadr":
								this.target.mybadr = System.Xml.XmlConvert.ToBoolean(reader.Value);
								break;

							// Both badr and mybadr set the same flag, so when both appear, the
							// later one in the element wins.
							case @"badr":
								this.target.mybadr = System.Xml.XmlConvert.ToBoolean(reader.Value);
								break;

							case @"mybadp":
								this.target.mybadp = reader.Value;
								break;
						}
					}
				}
				else if (reader.Name == @"badq")
				{
					this.target.mybadq = whctle(reader);
				}
			}
		}

		public void ygjuvf(object output)
		{
			var writer = output as System.Xml.XmlWriter;
			if (writer == null)
				return;

			// A null flag, and any string for which cuqwut.qoqdsa returns true, are left out
			// rather than written.
			if (!cuqwut.qoqdsa(this.target.mybadp))
				writer.WriteAttributeString(@"mybadp", this.target.mybadp);

			if (this.target.mybadr.HasValue)
				writer.WriteAttributeString(@"mybadr", System.Xml.XmlConvert.ToString(this.target.mybadr.Value));

			if (!cuqwut.qoqdsa(this.target.mybadq))
				writer.WriteElementString(@"mybadq", this.target.mybadq);
		}
	}
}
