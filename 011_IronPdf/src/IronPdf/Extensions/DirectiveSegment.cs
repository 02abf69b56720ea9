/*
 * A directive segment whose Text can be read or replaced through Content.
 */
namespace IronPdf.Extensions
{
	internal sealed class DirectiveSegment : Segment
	{
		internal DirectiveSegment(StructureParser parser) : base(parser, jbyzbm.Directive)
		{
		}

		public string Content
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
	}
}
