/*
 * Decorates a string by left-composing it with the character fixed at construction.
 */
namespace IronPdf.Extensions
{
	class ComposerLeftDecorator : LeftDecorator
	{
		protected readonly MyChar s;
		public ComposerLeftDecorator(MyChar s) {
			this.s = s;
		}
		
		public virtual MyString decorate(MyString str) {
			return str.LeftComposeWith(s);
		}
	}
}
