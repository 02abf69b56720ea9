/*
 * Builds an action whose target is a path made of segments split on one character. Create and
 * CreateFromFile only store the path, an optional file path and an optional window flag. Nothing
 * is written until ylcwdl runs. It then adds the file entry, turns every segment but the last into
 * a chain of nested PdfTargetDictionary objects hanging off the action, writes the last segment as
 * a string entry, adds the flag and defers to the base.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfEmbeddedGoToAction : PdfAction
    {
        public const string ParentDirectory = "..";
        public const char PathSeparator = '\\';
        /// <summary>
        /// AddTargetChain calls Split on this directly, so it must be non-null by the time ylcwdl
        /// runs.
        /// </summary>
        private string _targetPath;
        private string _filePath;
        /// <summary>
        /// Null means no window entry is written; true or false is written as a boolean entry.
        /// </summary>
        private bool? _newWindow;

        public PdfEmbeddedGoToAction() { Initialize(); }
        public PdfEmbeddedGoToAction(mumevp document) : base(document) { Initialize(); }

        private string NormalizePath(string path)
        {
            return path.Replace(mumfwt.eyypbu("", 60352), mumfwt.eyypbu("", 61906));
        }

        private void Initialize()
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 59652), mumfwt.eyypbu("", 63377));
            wsueud.ncsljc(mumfwt.eyypbu("", 63457), mumfwt.eyypbu("", 57515));
        }

        private void AddTargetChain()
        {
            // This is a one-element separator array built from a fixed char code, so Split breaks
            // the path on exactly that character.
            var separators = new char[mumfwq.eyypbk(1)];
            separators[mumfwq.eyypbk(0)] = (char) mumfwq.eyypbk(136);
            var segments = _targetPath.Split(separators);
            // Cursor to the dictionary that receives the next target; it starts at the action's
            // own entries and moves one level deeper per segment.
            mumevo.vjgoht elements = wsueud;

            // All segments except the last become targets: three segments give two nested targets,
            // and the third is used as the name. A path with no separator makes no targets.
            for (var index = mumfwq.eyypbk(0); index < segments.Length - mumfwq.eyypbk(1); index += mumfwq.eyypbk(1))
            {
                var segment = segments[index];
                // A segment equal to a fixed marker string gets a parent target with no name; any
                // other segment gets a child target named after it.
                var target = (segment == mumfwt.eyypbu("", 62178)) ? PdfTargetDictionary.CreateParent() : PdfTargetDictionary.CreateChild(segment);
                elements.ncsljd(mumfwt.eyypbu("", 63111), target);
                elements = target.wsueud;
            }

            // The last segment is written on the action itself, not on the innermost target.
            var fileName = segments[segments.Length - mumfwq.eyypbk(1)];
            wsueud.ncslji(mumfwt.eyypbu("", 63342), fileName);
        }

        /// <summary>
        /// Entries are filled in from the stored fields before base.ylcwdl runs, so they are
        /// already present when the base code uses the writer.
        /// </summary>
        internal override void ylcwdl(mumeyd writer)
        {
            // Create passes a null file path, so actions made through it carry no file entry.
            if (!string.IsNullOrEmpty(_filePath))
            {
                var filePath = NormalizePath(_filePath);
                wsueud.ncslji(mumfwt.eyypbu("", 62656), filePath);
            }

            AddTargetChain();

            if (_newWindow.HasValue)
            {
                wsueud.ncsliy(mumfwt.eyypbu("", 63731), _newWindow.Value);
            }

            base.ylcwdl(writer);
        }

        public static PdfEmbeddedGoToAction Create(string targetPath, bool? newWindow = null)
        {
            return CreateFromFile(null, targetPath, newWindow);
        }

        public static PdfEmbeddedGoToAction CreateFromFile(string filePath, string targetPath, bool? newWindow = null)
        {
            return new PdfEmbeddedGoToAction {_filePath = filePath, _targetPath = targetPath, _newWindow = newWindow};
        }

        internal class LaunchKeys : PdfAction.Keys
        {
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxm | mumeuq.qdjdxo | mumeuq.qdjdxs | mumeuq.qdjdyl)]
            public const string D = "/D";

            [mumeur(mumeuq.qdjdya | mumeuq.qdjdyk)]
            public const string F = "/F";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxm | mumeuq.qdjdyk)]
            public const string NewWindow = "/NewWindow";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxs | mumeuq.qdjdyk)]
            public const string T = "/T";
        }

        /// <summary>
        /// One link in the target chain. The private constructor forces creation through
        /// CreateChild or CreateParent.
        /// </summary>
        internal class PdfTargetDictionary : mumevo
        {
            private PdfTargetDictionary()
            {
            }

            /// <summary>
            /// Writes one fixed entry plus the given name as a string entry; CreateParent writes
            /// only the fixed entry.
            /// </summary>
            public static PdfTargetDictionary CreateChild(string name)
            {
                var target = new PdfTargetDictionary();
                target.wsueud.ncsljc(mumfwt.eyypbu("", 60277), mumfwt.eyypbu("", 59014));
                target.wsueud.ncslji(mumfwt.eyypbu("", 59586), name);
                return target;
            }

            public static PdfTargetDictionary CreateParent()
            {
                var target = new PdfTargetDictionary();
                target.wsueud.ncsljc(mumfwt.eyypbu("", 59123), mumfwt.eyypbu("", 58274));
                return target;
            }

            internal class Keys : mumeve
            {
                [mumeur(mumeuq.qdjdxm | mumeuq.qdjdxo | mumeuq.qdjdxs | mumeuq.qdjdyk)]
                public const string N = "/N";

                [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)]
                public const string R = "/R";

                [mumeur(mumeuq.qdjdxl | mumeuq.qdjdxs | mumeuq.qdjdyk)]
                public const string T = "/T";
            }
        }
    }
}
