/*
 * Builds a URI action. The constructors write two fixed entries, Create stores the string, and
 * ylcwdl adds the URI as a string entry before calling the base.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfUriAction : PdfAction
    {
        private string _uri;

        public PdfUriAction() { Initialize(); }
        public PdfUriAction(mumevp document) : base(document) { Initialize(); }

        private void Initialize()
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 60310), mumfwt.eyypbu("", 62970));
            wsueud.ncsljc(mumfwt.eyypbu("", 62099), mumfwt.eyypbu("", 63050));
        }

        internal override void ylcwdl(mumeyd writer)
        {
            wsueud.ncslji(mumfwt.eyypbu("", 60496), _uri);
            base.ylcwdl(writer);
        }

        /// <summary>
        /// Only stores the value; whatever was given, null included, is passed to ncslji when
        /// ylcwdl runs.
        /// </summary>
        public static PdfUriAction Create(string uri)
        {
            return new PdfUriAction {_uri = uri};
        }

        internal class UriKeys : PdfAction.Keys
        {
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxm | mumeuq.qdjdxo | mumeuq.qdjdxs | mumeuq.qdjdyl)]
            public const string D = "/D";
        }
    }
}
