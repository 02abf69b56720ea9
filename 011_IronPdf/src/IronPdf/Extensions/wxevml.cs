/*
 * Item of kind "Text" that holds a data string and an encoding string; reading either one notifies
 * listeners with ("Text", property name), and setting it does not.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxevml : wxevmj
	{
		private string data;

		private string encoding;

		public override string Name
		{
			get
			{
				return "Text";
			}
		}

		public string srqgag
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"Data"
				});
				return this.data;
			}
			set
			{
				this.data = value;
			}
		}

		public string srqgah
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"Encoding"
				});
				return this.encoding;
			}
			set
			{
				this.encoding = value;
			}
		}
	}
}
