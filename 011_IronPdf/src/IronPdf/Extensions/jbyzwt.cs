/*
 * A sealed jbyzvi subclass whose constructors, one passing a jbyzvj source to the base, each call
 * njulsx.ekqnye with two decoded strings; nested fjwnam lists the PDF keys /MCID, /Pg, /Stm,
 * /StmOwn and /Type.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzwt : jbyzvi
    {
        public jbyzwt()
        {
            njulsx.ekqnye(jbzaiz.upnwfu("", 58193), jbzaiz.upnwfu("", 61312));
        }

        public jbyzwt(jbyzvj source)
            : base(source)
        {
            njulsx.ekqnye(jbzaiz.upnwfu("", 63300), jbzaiz.upnwfu("", 63733));
        }

        internal class fjwnam : jbyzuy
		{
            [jbyzul(jbyzuk.ymegph | jbyzuk.ymegqe)] public const string xoxdfn = "/MCID";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfo = "/Pg";

            [jbyzul(jbyzuk.ymegpf | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfp = "/Stm";

            [jbyzul(jbyzuk.ymegqd)] public const string xoxdfq = "/StmOwn";

            /// <summary>
            /// Of these keys only /Type also fixes a value, MCR, through qatrtx.
            /// </summary>
            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegqe, qatrtx = "MCR")] public const string xoxddh = "/Type";
        }
    }
}
