/*
 * Builds PDF action dictionaries, each marked by its /S type entry plus the entries that type
 * needs. Constructors cover GoTo, URI, GoToR and Launch actions, and static factories build the
 * other kinds on an empty instance. BuildArray turns mixed strings and annotations into the target
 * array shared by the Hide and ResetForm factories. JavaScript needs a writer because long scripts
 * are stored as compressed streams in the writer's body. Next chains further actions onto an
 * existing one.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfAction : PdfDictionary
    {
        public const int FirstPage = 1;

        public const int LastPage = 4;

        public const int NextPage = 3;

        public const int PrevPage = 2;

        public const int PrintDialog = 5;

        public const int ResetExclude = 1;

        public const int SubmitCanonicalFormat = 512;

        public const int SubmitCoordinates = 16;

        public const int SubmitEmbedForm = 8196;

        public const int SubmitExclFKey = 2048;

        public const int SubmitExclNonUserAnnots = 1024;

        public const int SubmitExclude = 1;

        public const int SubmitHtmlFormat = 4;

        public const int SubmitHtmlGet = 8;

        public const int SubmitIncludeAnnotations = 128;

        public const int SubmitIncludeAppendSaves = 64;

        public const int SubmitIncludeNoValueFields = 2;

        public const int SubmitPdf = 256;

        public const int SubmitXfdf = 32;

        /// <summary>
        /// GoTo action whose destination is an already-written indirect object rather than a name
        /// or string.
        /// </summary>
        internal PdfAction(PdfIndirectReference destination)
        {
            Put(PdfName.S, PdfName.GoTo);
            Put(PdfName.D, destination);
        }

        /// <summary>
        /// Leaves the dictionary empty; the static factories fill in /S and the other entries on an
        /// instance made here.
        /// </summary>
        public PdfAction()
        {
        }

        /// <summary>
        /// Forwards the absolute URI text, so a null Uri throws here before any entry is written.
        /// </summary>
        public PdfAction(System.Uri url) : this(url.AbsoluteUri)
        {
        }

        public PdfAction(string url) : this(url, false)
        {
        }

        public PdfAction(System.Uri url, bool isMap) : this(url.AbsoluteUri, isMap)
        {
        }

        /// <summary>
        /// The IsMap entry is written only when isMap is true; false leaves it absent rather than
        /// writing a false value.
        /// </summary>
        public PdfAction(string url, bool isMap)
        {
            Put(PdfName.S, PdfName.URI);
            Put(PdfName.URI, new PdfString(url));
            if (isMap)
            {
                Put(PdfName.IsMap, PdfBoolean.True);
            }
        }

        /// <summary>
        /// Remote go-to whose destination is a named destination, stored as a string next to the
        /// target file.
        /// </summary>
        public PdfAction(string fileName, string name)
        {
            Put(PdfName.S, PdfName.GoToR);
            Put(PdfName.F, new PdfString(fileName));
            Put(PdfName.D, new PdfString(name));
        }

        public PdfAction(string fileName, int page)
        {
            Put(PdfName.S, PdfName.GoToR);
            // The page is made zero-based before formatting, so page 1 is passed as 0. The result
            // is written as a PdfLiteral, not a PdfString.
            Put(PdfName.D, new PdfLiteral(string.Format(ctcrsw.rxbajm("", 62406), page - 1)));
            Put(PdfName.F, new PdfString(fileName));
        }

        /// <summary>
        /// With all three optional arguments null, the file goes directly in /F. If any is
        /// non-null, /F moves into a nested /Win dictionary that holds only the non-null ones, and
        /// no top-level /F is written.
        /// </summary>
        public PdfAction(string application, string parameters, string operation, string defaultDir)
        {
            Put(PdfName.S, PdfName.Launch);
            if (parameters == null && operation == null && defaultDir == null)
            {
                Put(PdfName.F, new PdfString(application));
                return;
            }

            PdfDictionary win = new PdfDictionary();
            win.Put(PdfName.F, new PdfString(application));
            if (parameters != null)
            {
                win.Put(PdfName.P, new PdfString(parameters));
            }

            if (operation != null)
            {
                win.Put(PdfName.O, new PdfString(operation));
            }

            if (defaultDir != null)
            {
                win.Put(PdfName.D, new PdfString(defaultDir));
            }

            Put(PdfName.Win, win);
        }

        /// <summary>
        /// Strings become PdfString entries and annotations contribute their indirect reference, in
        /// input order. Any other element throws ArgumentException, and so does a null element,
        /// because the type tests fail for null. An empty input yields an empty array, and a null
        /// input array throws on names.Length.
        /// </summary>
        internal static PdfArray BuildArray(object[] names)
        {
            PdfArray array = new PdfArray();
            for (int index = 0; index < names.Length; index++)
            {
                object item = names[index];
                if (item is string)
                {
                    array.Add(new PdfString((string) item));
                }
                else if (item is PdfAnnotation)
                {
                    array.Add(((PdfAnnotation) item).IndirectReference);
                }
                else
                {
                    throw new System.ArgumentException(ctcrsw.rxbajm("", 58662));
                }
            }

            return array;
        }

        /// <summary>
        /// The target may be a single reference, a string or an array. /H false is written only
        /// when showing. Hiding leaves /H absent.
        /// </summary>
        internal static PdfAction CreateHide(PdfObject target, bool hide)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.Hide);
            action.Put(PdfName.T, target);
            if (!hide)
            {
                action.Put(PdfName.H, PdfBoolean.False);
            }

            return action;
        }

        public static PdfAction CreateHide(PdfAnnotation annotation, bool hide)
        {
            return CreateHide((PdfObject) annotation.IndirectReference, hide);
        }

        public static PdfAction CreateHide(string name, bool hide)
        {
            return CreateHide((PdfObject) new PdfString(name), hide);
        }

        /// <summary>
        /// Hides or shows several fields or annotations at once through one target array built by
        /// BuildArray.
        /// </summary>
        public static PdfAction CreateHide(object[] names, bool hide)
        {
            return CreateHide((PdfObject) BuildArray(names), hide);
        }

        public static PdfAction CreateImportData(string file)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.ImportData);
            action.Put(PdfName.F, new PdfString(file));
            return action;
        }

        public static PdfAction CreateLaunch(string application, string parameters, string operation, string defaultDir)
        {
            return new PdfAction(application, parameters, operation, defaultDir);
        }

        /// <summary>
        /// A null names array omits /Fields entirely, while an empty one writes an empty array. The
        /// flags value is stored as given, so a caller combines constants such as ResetExclude
        /// itself.
        /// </summary>
        public static PdfAction CreateResetForm(object[] names, int flags)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.ResetForm);
            if (names != null)
            {
                action.Put(PdfName.Fields, BuildArray(names));
            }

            action.Put(PdfName.Flags, new PdfNumber(flags));
            return action;
        }

        /// <summary>
        /// Unlike GotoRemotePage, this always writes NewWindow, even when false. /F is added only
        /// for a non-null file name.
        /// </summary>
        public static PdfAction GotoEmbedded(string fileName, PdfTargetDictionary target, PdfObject destination, bool newWindow)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.GoToE);
            action.Put(PdfName.T, target);
            action.Put(PdfName.D, destination);
            action.Put(PdfName.NewWindow, new PdfBoolean(newWindow));
            if (fileName != null)
            {
                action.Put(PdfName.F, new PdfString(fileName));
            }

            return action;
        }

        /// <summary>
        /// isName picks the destination form: true stores a PdfName, false a PdfString.
        /// </summary>
        public static PdfAction GotoEmbedded(string fileName, PdfTargetDictionary target, string destination, bool isName, bool newWindow)
        {
            if (isName)
            {
                return GotoEmbedded(fileName, target, new PdfName(destination), newWindow);
            }

            return GotoEmbedded(fileName, target, new PdfString(destination, (string) null), newWindow);
        }

        public static PdfAction GotoLocalPage(string destination, bool isName)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.GoTo);
            if (isName)
            {
                action.Put(PdfName.D, new PdfName(destination));
            }
            else
            {
                action.Put(PdfName.D, new PdfString(destination, (string) null));
            }

            return action;
        }

        /// <summary>
        /// Adds the page reference to the caller's destination object, which is changed in place.
        /// Passing one destination to two calls adds a second page reference to it.
        /// </summary>
        public static PdfAction GotoLocalPage(int page, PdfDestination destination, PdfWriter writer)
        {
            PdfIndirectReference pageReference = writer.GetPageReference(page);
            destination.AddPage(pageReference);
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.GoTo);
            action.Put(PdfName.D, destination);
            return action;
        }

        /// <summary>
        /// NewWindow is written only when true, so false leaves the viewer's default in effect.
        /// </summary>
        public static PdfAction GotoRemotePage(string fileName, string destination, bool isName, bool newWindow)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.GoToR);
            action.Put(PdfName.F, new PdfString(fileName));
            if (isName)
            {
                action.Put(PdfName.D, new PdfName(destination));
            }
            else
            {
                action.Put(PdfName.D, new PdfString(destination, (string) null));
            }

            if (newWindow)
            {
                action.Put(PdfName.NewWindow, PdfBoolean.True);
            }

            return action;
        }

        public static PdfAction JavaScript(string code, PdfWriter writer)
        {
            return JavaScript(code, writer, false);
        }

        /// <summary>
        /// Scripts shorter than a threshold are stored inline as a string. The unicode and
        /// non-unicode cases use different thresholds, and the unicode case also uses a different
        /// string encoding. Longer scripts fall through both checks to the stream path.
        /// </summary>
        public static PdfAction JavaScript(string code, PdfWriter writer, bool unicode)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.JavaScript);
            if (unicode && code.Length < ctcrst.rxbajm(103))
            {
                action.Put(PdfName.JS, new PdfString(code, ctcrsw.rxbajm("", 61502)));
                return action;
            }

            if (!unicode && code.Length < ctcrst.rxbajm(42))
            {
                action.Put(PdfName.JS, new PdfString(code));
                return action;
            }

            try
            {
                // The script is encoded to bytes with the chosen encoding, compressed at the
                // writer's compression level and added to the writer's body. /JS then holds an
                // indirect reference to the stream, not the text.
                PdfStream stream = new PdfStream(PdfEncodings.ConvertToBytes(code, unicode ? ctcrsw.rxbajm("", 61502) : ctcrsw.rxbajm("", 57400)));
                stream.FlateCompress(writer.CompressionLevel);
                action.Put(PdfName.JS, writer.AddToBody(stream).IndirectReference);
            }
            catch
            {
                // Any failure while building or adding the stream leaves an inline string. That
                // string uses the one-argument PdfString constructor, as the short non-unicode
                // path does, even for unicode input.
                action.Put(PdfName.JS, new PdfString(code));
            }

            return action;
        }

        /// <summary>
        /// The first call stores the action directly. The second wraps the existing dictionary and
        /// the new one into an array, in that order. Later calls append to that array, so three
        /// calls give [a1, a2, a3]. An existing /Next that is neither a dictionary nor an array
        /// makes the cast below throw.
        /// </summary>
        public void Next(PdfAction nextAction)
        {
            PdfObject current = Get(PdfName.Next);
            if (current == null)
            {
                Put(PdfName.Next, nextAction);
                return;
            }

            if (current.IsDictionary())
            {
                PdfArray array = new PdfArray(current);
                array.Add(nextAction);
                Put(PdfName.Next, array);
                return;
            }

            ((PdfArray) current).Add(nextAction);
        }

        /// <summary>
        /// /R holds a rendition built from the file, file specification and MIME type. Two more
        /// entries are keyed by names built at run time: one is set to the number 0 and the other
        /// to the given reference.
        /// </summary>
        public static PdfAction Rendition(string file, PdfFileSpecification fileSpecification, string mimeType, PdfIndirectReference reference)
        {
            PdfAction action = new PdfAction();
            action.Put(PdfName.S, PdfName.Rendition);
            action.Put(PdfName.R, new PdfRendition(file, fileSpecification, mimeType));
            action.Put(new PdfName(ctcrsw.rxbajm("", 63126)), new PdfNumber(0));
            action.Put(new PdfName(ctcrsw.rxbajm("", 58465)), reference);
            return action;
        }
    }
}
