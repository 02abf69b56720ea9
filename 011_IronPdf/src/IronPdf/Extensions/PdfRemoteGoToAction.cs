/*
 * Builds an action from a file path, a destination and an optional window flag, all stored by
 * Create. ylcwdl writes the destination, the normalized file path and, if set, the flag, then
 * calls the base.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class PdfRemoteGoToAction : PdfAction
    {
        private string _destination;
        private string _filePath;
        private bool? _newWindow;

        public PdfRemoteGoToAction() { Initialize(); }
        public PdfRemoteGoToAction(mumevp document) : base(document) { Initialize(); }

        private string NormalizePath(string path)
        {
            return path.Replace(mumfwt.eyypbu("", 59834), mumfwt.eyypbu("", 62219));
        }

        private void Initialize()
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 62756), mumfwt.eyypbu("", 61587));
            wsueud.ncsljc(mumfwt.eyypbu("", 60299), mumfwt.eyypbu("", 62249));
        }

        internal override void ylcwdl(mumeyd writer)
        {
            // The file path is always normalized and written here. Create must therefore be given
            // a non-null path, or Replace throws.
            var filePath = NormalizePath(_filePath);
            wsueud.ncslji(mumfwt.eyypbu("", 62639), _destination);
            wsueud.ncslji(mumfwt.eyypbu("", 57514), filePath);

            // A null flag leaves this entry out entirely.
            if (_newWindow.HasValue)
            {
                wsueud.ncsliy(mumfwt.eyypbu("", 60750), _newWindow.Value);
            }

            base.ylcwdl(writer);
        }

        /// <summary>
        /// Only stores the values; no entries are written until ylcwdl runs.
        /// </summary>
        public static PdfRemoteGoToAction Create(string filePath, string destination, bool? newWindow = null)
        {
            return new PdfRemoteGoToAction {_filePath = filePath, _destination = destination, _newWindow = newWindow};
        }

        internal class RemoteGoToKeys : PdfAction.Keys
        {
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxm | mumeuq.qdjdxo | mumeuq.qdjdxs | mumeuq.qdjdyl)]
            public const string D = "/D";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxm | mumeuq.qdjdxs | mumeuq.qdjdyl)]
            public const string F = "/F";

            [mumeur("1.2", mumeuq.qdjdxl | mumeuq.qdjdxm | mumeuq.qdjdyk)]
            public const string NewWindow = "/NewWindow";
        }
    }
}
