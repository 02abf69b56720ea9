/*
 * Pairs a name with a value, passing the value to the mumdul base and returning the name through
 * the overridden Name property.
 */
namespace IronPdf.Extensions
{
	internal sealed class mumdtq : mumdul
	{
		private readonly System.Text.StringBuilder nameBuilder;

		public override string Name
		{
			get
			{
				return nameBuilder.ToString();
			}
		}

		public mumdtq(string name, string value)
			: base(mumfwq.eyypbk(0), value)
		{
			nameBuilder = new System.Text.StringBuilder(name);
		}
	}
}
