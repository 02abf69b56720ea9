/*
 * Gives an inline element a default style: its built style sets display to inline and text
 * decoration to none at the given depth.
 */
namespace IronPdf.Extensions
{
    internal class DefaultInlineElement : InlineElement
    {
        protected DefaultInlineElement()
        {
        }

        public DefaultInlineElement(ElementContext context) : base(context)
        {
        }

        internal override StyleMap BuildStyle(int depth)
        {
            StyleMap style = new StyleMap(Owner.NextId());

            style.Set(StyleProperties.Display, (StyleValue)StyleProperties.Inline);
            style.Set(StyleProperties.TextDecoration, (StyleValue)StyleProperties.None);
            style.SetDepth(depth);

            return style;
        }

        public override Node Copy
        {
            get
            {
                // The copy comes from the protected constructor, which takes no context, so
                // Context is assigned afterwards along with Parent, Children, Tag and Attributes.
                return new DefaultInlineElement() { Context = Context, Parent = Parent, Children = Children, Tag = Tag, Attributes = Attributes };
            }
        }
    }
}
