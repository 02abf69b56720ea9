/*
 * A mumdxm handler whose overrides return fixed values and whose xryfau does nothing. One instance
 * is created statically and handed out by vsfhvj; mumdxs stores it for names whose format contains
 * its marker.
 */
namespace IronPdf.Extensions
{
    sealed internal class mumdxt : mumdxm
    {
        private mumdxt()
        {
        }
        /// <summary>
        /// The context argument is ignored and the base receives null.
        /// </summary>
        private mumdxt(mumdxd context) : base(null)
        {
        }
        public override bool xryfan()
        {
            return mumfwq.eyypbk(1) != 0;
        }
        public static mumdxt vsfhvj()
        {
            return instance;
        }
        public static string vsfhvk()
        {
            return typeof(mumdxt).Name;
        }
        public override int vsfhvm()
        {
            return mumfwq.eyypbk(6);
        }
        public override bool xryfao(int value)
        {
            return mumfwq.eyypbk(1) != 0;
        }
        public override bool xryfap()
        {
            return mumfwq.eyypbk(1) != 0;
        }
        public override bool xryfaq(mumdxx item)
        {
            return mumfwq.eyypbk(1) != 0;
        }
        public override bool xryfar()
        {
            return mumfwq.eyypbk(1) != 0;
        }
        public override bool xryfas()
        {
            return mumfwq.eyypbk(1) != 0;
        }
        public override void xryfau()
        {
        }
        /// <summary>
        /// Created once when the type initializes; the private constructors keep code outside the
        /// class from making other instances.
        /// </summary>
        private static readonly mumdxt instance = new mumdxt();
    }
}
