/*
 * Defines an attribute, allowed only on classes, that holds one string set at construction and
 * exposed read-only.
 */
namespace Iron.Pdf.Extensions
{
	[System.AttributeUsageAttribute (System.AttributeTargets.Class)]
	internal class MarkerAttribute : System.Attribute
	{
		private readonly string text;
		
		public string Text { get { return text; } }
		
		public MarkerAttribute (string value) { text = value; }
	}
}
