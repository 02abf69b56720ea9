/*
 * Abstract oqlhjw subtype whose overrides of vgkuvo and vgkuvp return the base values.
 */
namespace IronPdf.Extensions
{
    internal abstract class oqlhjb : oqlhjw
    {
        public override int vgkuvo => base.vgkuvo;

        public override int vgkuvp => base.vgkuvp;

        protected oqlhjb()
        {
        }
    }
}
