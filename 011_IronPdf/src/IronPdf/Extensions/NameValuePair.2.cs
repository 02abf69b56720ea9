/*
 * Holds one name and an optional value; the name is fixed at construction and the value stays
 * writable.
 */
namespace IronPdf.Extensions
{
	internal class NameValuePair
	{
		internal readonly string Name;

		internal string Value;

		internal NameValuePair()
		{
		}

		internal NameValuePair(string name)
			: this()
		{
			Name = name;
		}

		internal NameValuePair(string name, string value)
			: this(name)
		{
			Value = value;
		}
	}
}
