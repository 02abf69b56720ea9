/*
 * A sealed jbyzvi subclass whose constructors, one passing a jbyzvj source to the base, each call
 * njulsx.ekqnye with two decoded strings; nested gndkqj names the PDF keys /Obj, /Pg and /Type.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzwv : jbyzvi
    {
        public jbyzwv()
        {
            njulsx.ekqnye(jbzaiz.upnwfu("", 58692), jbzaiz.upnwfu("", 58284));
        }

        public jbyzwv(jbyzvj source)
            : base(source)
        {
            njulsx.ekqnye(jbzaiz.upnwfu("", 62295), jbzaiz.upnwfu("", 57525));
        }

        internal class gndkqj : jbyzuy
		{
            [jbyzul(jbyzuk.ymegqe)] public const string xoxdfu = "/Obj";

            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegpl | jbyzuk.ymegqd)] public const string xoxdfo = "/Pg";

            /// <summary>
            /// Of these keys only /Type also fixes a value, OBJR, through qatrtx.
            /// </summary>
            [jbyzul(jbyzuk.ymegpe | jbyzuk.ymegqe, qatrtx = "OBJR")] public const string xoxddh = "/Type";
        }
    }
}
