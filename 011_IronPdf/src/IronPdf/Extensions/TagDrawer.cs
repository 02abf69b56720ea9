/*
 * Pairs a tag name with a value. The value goes to the base, and the stored name is returned by
 * Name.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class TagDrawer : DrawerWithContent
	{
		private readonly StringBuilder _name;

		public TagDrawer(string name, string value)
			: base(0, value)
		{
			_name = new StringBuilder(name);
		}

		public override string Name
		{
			get
			{
				return _name.ToString();
			}
		}
	}
}
