/*
 * Abstract base for the action dictionaries below. Both constructors, with or without an owning
 * document, write two fixed entries through wsueud.ncsljc before any subclass constructor runs.
 */
namespace IronPdf.Extensions
{
    internal abstract class PdfAction : mumevo
    {
        protected PdfAction()
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 63547), mumfwt.eyypbu("", 62540));
        }

        protected PdfAction(mumevp document) : base(document)
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 61512), mumfwt.eyypbu("", 58364));
        }

        /// <summary>
        /// Key names an action dictionary can carry, each tagged with mumeur metadata.
        /// </summary>
        internal class Keys : mumeve
        {
            [mumeur(mumeuq.qdjdyb | mumeuq.qdjdyc | mumeuq.qdjdyk)]
            public const string Next = "/Next";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)]
            public const string S = "/S";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyk, frqsxs = "Action")]
            public const string Type = "/Type";
        }
    }
}
