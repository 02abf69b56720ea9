/*
 * Defines a do-nothing loader handler that is shared as one instance. Its checks all report
 * success, svreqp reports 2, and yyvfyu does nothing. oqlfvc returns this object for any key whose
 * type name contains its marker text.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqlfvd : oqlfuw
    {
        private oqlfvd()
        { }

        private oqlfvd(oqlfun context)
        : base(null) { }

        public override bool yyvfyn()
        {
            return true;
        }

        public static oqlfvd jkooif()
        {
            return instance;
        }

        public static string auzs()
        {
            return typeof(oqlfvd).Name;
        }


        public override int svreqp()
        {
            return 2;
        }

        public override bool yyvfyo(int value)
        {
            return true;
        }

        public override bool yyvfyp()
        {
            return true;
        }

        public override bool yyvfyq(oqlfvh value)
        {
            return true;
        }

        public override bool yyvfyr()
        {
            return true;
        }

        public override bool yyvfys()
        {
            return true;
        }

        public override void yyvfyu()
        {
            //NOOP
        }

        /// <summary>
        /// Created when the class is first used; jkooif returns this same object on every call.
        /// </summary>
        private static readonly oqlfvd instance = new oqlfvd();
    }

}
