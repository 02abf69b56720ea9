/*
 * Attribute-like object whose name is kept in a StringBuilder filled from the constructor argument
 * and returned as a new string by the Name override.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswonf : vswooa
    {
        private readonly System.Text.StringBuilder nameBuilder;

        public vswonf(string name, string value) : base(vswqqf.ymnhmm(0), value)
        {
            nameBuilder = new System.Text.StringBuilder(name);
        }

        public override string Name
        {
            get
            {
                return nameBuilder.ToString();
            }
        }
    }
}
