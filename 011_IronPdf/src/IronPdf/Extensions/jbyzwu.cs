/*
 * A sealed jbyzvi subclass with empty constructors, one passing a jbyzvj source to the base;
 * nested wbnrwp names the PDF keys /Marked, /Suspects and /UserProperties.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzwu : jbyzvi
    {
        public jbyzwu()
        {
        }

        public jbyzwu(jbyzvj source)
            : base(source)
        {
        }

        internal class wbnrwp : jbyzuy
		{
            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpf | jbyzuk.ymegqd)] public const string xoxdfr = "/Marked";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpf | jbyzuk.ymegqd)] public const string xoxdfs = "/Suspects";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpf | jbyzuk.ymegqd)] public const string xoxdft = "/UserProperties";
        }
    }
}
