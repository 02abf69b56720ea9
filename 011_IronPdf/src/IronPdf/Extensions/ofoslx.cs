namespace IronPdf.Extensions
{
    /// <summary>
    /// Built-in handler that grants every check; one shared instance serves all names mapped to it.
    /// </summary>
    internal sealed class ofoslx : ofoslq
    {
        private static readonly ofoslx instance;

        private ofoslx()
        {
        }
        private ofoslx(ofoslh handlerContext)
            : base(null)
        {
        }

        public override bool wbxups()
        {
            return true;
        }

        public static ofoslx iruhaj()
        {
            return ofoslx.instance;
        }

        public static string avhe()
        {
            return typeof(ofoslx).Name;
        }

        /// <summary>
        /// Fixed code returned for this handler regardless of state.
        /// </summary>
        public override int masvvv()
        {
            return 2;
        }

        /// <summary>
        /// Every permission value is granted, including unknown ones.
        /// </summary>
        public override bool wbxupt(int permission)
        {
            return true;
        }

        public override bool wbxupu()
        {
            return true;
        }

        public override bool wbxupv(ofosmb value)
        {
            return true;
        }

        public override bool wbxupw()
        {
            return true;
        }

        public override bool wbxupx()
        {
            return true;
        }

        /// <summary>
        /// Nothing to release or reset.
        /// </summary>
        public override void wbxupz()
        {
        }

        static ofoslx()
        {
            instance = new ofoslx();
        }
    }
}
