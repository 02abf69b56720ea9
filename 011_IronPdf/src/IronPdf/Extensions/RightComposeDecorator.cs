/*
 * Decorates a string by right-composing it with the character fixed at construction.
 */
namespace IronPdf.Extensions
{
	class RightComposeDecorator : LeftDecorator
	{
	
		protected readonly MyChar s;
		public RightComposeDecorator(MyChar s) {
			this.s = s;
		}
		
		public virtual MyString decorate(MyString str) {
			return str.RightComposeWith(s);
		}
	}
}
