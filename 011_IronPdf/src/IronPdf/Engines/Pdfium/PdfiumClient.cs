/*
 * Gives managed code one shared gateway to the native Pdfium engine. The first read of Instance
 * deploys the native binaries, registers a log callback and initializes the engine; Dispose shuts
 * the engine down and unregisters the callback. Most members take an integer document id issued on
 * the native side (by OpenDocument, CopyPages or Merge) and forward to PdfiumInterop. Arrays,
 * bitmaps and byte buffers are copied into unmanaged memory before each call, and native result
 * buffers are copied back and released with FreeBytes afterwards. A negative (for a few calls,
 * below-one) native result is turned into an exception by RetrieveNativeErrorAndThrow, which reads
 * the engine's last error text. Headers, footers, watermarks and page rendering are built from
 * these primitives: each reads page bounds per page, computes positions in points, then draws.
 */
using IronPdf.Annotations;
using IronPdf.Bookmarks;
using IronPdf.Deployment;
using IronPdf.Font;
using IronPdf.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using IronSoftware;
using IronSoftware.Drawing;
using IronPdf.Exceptions;
using IronPdf.Engines.Marshalers;
using IronPdf.Signing;
using IronPdf.MetaData;
using IronPdf.Rendering;
using IronSoftware.Deployment;
using IronPdf.Engines.Chrome;

namespace IronPdf.Engines.Pdfium
{
    /// <summary>
    /// Holds no per-document state: its only instance fields are the disposed flag and the date
    /// formatter used for signature times. Documents are addressed purely by the ids passed into
    /// each call, so one shared instance serves every open document for as long as those ids stay
    /// valid on the native side.
    /// </summary>
    internal class PdfiumClient : IDisposable
    {
        /// <summary>
        /// Millimetres to PDF points, 72 points per inch over 25.4 mm per inch. For example a 25 mm
        /// margin becomes about 70.87 pt and a 10 mm margin about 28.35 pt.
        /// </summary>
        private const double mmToPt = 2.8346456693;

        /// <summary>
        /// Opens the first embedded assembly resource whose name ends with Helvetica.ttf, ignoring
        /// case. First throws InvalidOperationException when no such resource exists. The caller
        /// owns the returned stream and must dispose it, as PdfA3Converter does with its using
        /// block.
        /// </summary>
        static Stream GetEmbeddingFontFile()
        {
            Assembly assembly = typeof(PdfDocument).Assembly;

            string[] rs = assembly.GetManifestResourceNames();
            string resource = rs.First(n => n.EndsWith("Helvetica.ttf", StringComparison.OrdinalIgnoreCase));
            return assembly.GetManifestResourceStream(resource);
        }

        /// <summary>
        /// Same lookup as GetEmbeddingFontFile, but for the resource ending in srgb.icc, which
        /// PdfA3Converter passes to the native converter as the colour profile.
        /// </summary>
        static Stream GetColorProfile()
        {
            Assembly assembly = typeof(PdfDocument).Assembly;

            string[] rs = assembly.GetManifestResourceNames();
            string resource = rs.First(n => n.EndsWith("srgb.icc", StringComparison.OrdinalIgnoreCase));
            return assembly.GetManifestResourceStream(resource);
        }


        /// <summary>Whether the client has already been disposed</summary>
        private bool disposed = false;

        /// <summary>Formatter for dates given to Pdfium</summary>
        private readonly PdfDateFormatter dateFormatter = new PdfDateFormatter();


        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safety mode runs Create at most once, even when
        /// several threads read Instance first at the same time. If Create throws, the exception is
        /// cached and rethrown on every later read of Value, so a failed deployment is not retried
        /// within the process.
        /// </summary>
        private static readonly Lazy<PdfiumClient> instance = new Lazy<PdfiumClient>(() => Create());
        /// <summary>Static instance accessor</summary>
        public static PdfiumClient Instance => instance?.Value;

        /// <summary>
        /// Kept in a static field so the delegate handed to SetLogEvent stays reachable for as long
        /// as native code may still invoke it. A local variable would let the garbage collector
        /// reclaim the delegate while the engine still holds its function pointer.
        /// </summary>
        private static StringDelegate eventLog = null; // prevent GC






        /// <summary>Deploys the native binaries and creates a new client</summary>
        internal static PdfiumClient Create()
        {
            try
            {
                // Full deployment is tried first. Only if it throws does the method fall back to
                // the smaller Pdfium-only deployment.
                DeploymentEngine.Deploy<ChromeDeployment>(Installation.CustomDeploymentDirectory, Installation.AutomaticallyDownloadNativeBinaries);
            }
            catch (Exception deployException)
            {
                try
                {
                    // The first failure is logged with its message before the fallback is
                    // attempted, so it is recorded even if the fallback then succeeds.
                    Logger.Log($"Warning! Failed standard IronPdf deployment - attempting minimal deployment ({deployException.Message})", deployException, ConsoleColor.DarkRed);
                    DeploymentEngine.Deploy<PdfiumDeployment>(Installation.CustomDeploymentDirectory, Installation.AutomaticallyDownloadNativeBinaries);
                }
                catch (Exception fullDeployException)
                {
                    Logger.Log($"Failed to deploy minimal pdf-only deployment ({fullDeployException.Message})", fullDeployException, ConsoleColor.DarkRed);
                    // When both deployments fail, the fallback's error is only logged and the
                    // first deployment's exception is the one raised to the caller.
                    throw deployException; // rethrow the original exception
                }
            }
            // The constructor runs PdfiumClientInit, so the engine is already initialized, unless
            // skipped by Installation, when the client is returned.
            return new PdfiumClient();
        }

        protected PdfiumClient()
        {
            // PdfiumClientInit is virtual and called from this base constructor, so an override
            // runs before the body of any derived constructor and cannot rely on fields that
            // constructor sets.
            PdfiumClientInit();
        }

        /// <summary>
        /// Runs Dispose from the finalizer when the client was never disposed explicitly. The
        /// disposed flag turns any second pass into a no-op.
        /// </summary>
        ~PdfiumClient()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // Guard so the native shutdown and the log unregistration happen only once, whether
            // Dispose is reached explicitly or from the finalizer.
            if (disposed)
                return;

            // Every failure during shutdown, including the exception raised by
            // RetrieveNativeErrorAndThrow below, is caught and logged, so Dispose never throws.
            // This matters on the finalizer thread, where an unhandled exception would end the
            // process.
            try
            {
                Logger.Log("Cleaning-up Pdfium client", ConsoleColor.DarkYellow);
                var shutdownSuccess = false;
                    
                // With SkipShutdown set, the native shutdown is not called at all and the step
                // counts as successful.
                if(Installation.SkipShutdown)
                    shutdownSuccess = true;
                else
                    shutdownSuccess = PdfiumInterop.Shutdown() != 0;

                // The native shutdown reports success with a non-zero result, so zero takes this
                // error path.
                if (!shutdownSuccess)
                    RetrieveNativeErrorAndThrow("Error while shutting-down Pdfium");
            }
            catch (Exception e)
            {
                Logger.Log($"Warning! Error ignored while shutting down Pdfium", e, ConsoleColor.DarkRed);
            }

            // The callback is unregistered even after a failed shutdown, so native code stops
            // calling OnLog once the client counts as disposed.
            PdfiumInterop.SetLogEvent(null);

            disposed = true;
        }

        /// <summary>
        /// Virtual so a derived client can replace engine start-up. Because the constructor calls
        /// it, it runs once per client.
        /// </summary>
        protected virtual void PdfiumClientInit()
        {
            try
            {
                // With SkipInitialization set, neither the log callback nor the engine start-up is
                // performed, and no error can arise here.
                if (Installation.SkipInitialization)
                    return;
                
                // The callback is registered before the engine initializes, so any messages the
                // engine logs while starting up can already be delivered to OnLog.
                eventLog = new StringDelegate(OnLog);
                PdfiumInterop.SetLogEvent(eventLog);

                // Engine initialization signals success with a non-zero result and failure with
                // zero, the opposite of the negative-error convention used by most other native
                // calls in this class.
                var initSuccess = PdfiumInterop.InitializePdfEngine() != 0;
                if (!initSuccess)
                    RetrieveNativeErrorAndThrow("Error while initializing Pdfium");
            }
            catch (Exception exception)
            {
                // Logs and rethrows, so a failed initialization propagates out of the constructor,
                // out of Create and out of the Lazy instance.
                Logger.Log("Error while initializing Chrome", exception, ConsoleColor.DarkRed);
                throw;
            }
        }






        // Deployment over. Core methods follow

        public int AddAttachment(int id, string name)
        {
            // A non-negative result is the new attachment's position, which callers later pass as
            // the index to SetAttachmentData, GetAttachmentData and RemoveAttachment.
            int index = PdfiumInterop.AddAttachment(id, name);

            if (index < 0)
                RetrieveNativeErrorAndThrow($"Error while adding new attachment '{name}'");

            return index;
        }

        public virtual void AddBookmark(int id, BrilaLioBookMark bookmark)
        {
            // The parent's text, or an empty string for a bookmark without a parent, and the
            // preceding bookmark's text from GetPreviousText are passed alongside the bookmark's
            // own text and page index. The native side receives relatives as text, not as object
            // references.
            var outcome = PdfiumInterop.AddBookmark(id,
                                                    bookmark.Text,
                                                    bookmark.Parent?.Text ?? "",
                                                    GetPreviousText(bookmark),
                                                    bookmark.PageIndex,
                                                    1,0,0,0,0,0);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while adding bookmark '{bookmark.Text}' to page {bookmark.PageIndex} in document {id}");
        }

        public void AddTextAnnotation(
            int id
            , string Title
            , string Subject
            , string Contents
            , int PageIndex
            , int X
            , int Y
            , int Width = 30
            , int Height = 30
            , TextAnnotation.AnnotationIcon Icon = TextAnnotation.AnnotationIcon.Comment
            , bool Open = true
            , bool ReadOnly = true
            , bool Printable = false
            , string RgbColor = "#FFFF33"
            , double Opacity = 1.0)
        {
            int outcome = PdfiumInterop.AddTextAnnotation(id, PageIndex, Title, Contents, X, Y, Width, Height);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow("Error while adding text annotation");
        }

        /// <summary>
        /// Forwards the link text, target URL, page and rectangle unchanged. Width and height
        /// default to 100 by 20 when the caller omits them.
        /// </summary>
        public void AddLinkAnnotation(int id, string name, string url, int PageIndex, int X, int Y, int Width = 100, int Height = 20)
        {
            int outcome = PdfiumInterop.AddLinkAnnotation(id, PageIndex, name, url, X, Y, Width, Height);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow("Error while adding link annotation");
        }

        /// <summary>
        /// Copies the signature contents and the byte-range integers into unmanaged buffers, four
        /// bytes per int, and calls the native signer. Both buffers are freed before the result is
        /// checked, so nothing stays allocated when the error path throws. A non-negative result is
        /// the new signature's index.
        /// </summary>
        public int AddSignature(int id, PdfSignature signature, string filter, string sub_filter, byte[] contents, int[] byte_range, int perms)
        {
            IntPtr signatureContentsPtr = Marshal.AllocHGlobal(contents.Length);
            Marshal.Copy(contents, 0, signatureContentsPtr, contents.Length);

            IntPtr signatureByteRangePtr = Marshal.AllocHGlobal(4 * byte_range.Length);
            Marshal.Copy(byte_range, 0, signatureByteRangePtr, byte_range.Length);

            // A signature without a date is stamped with the current local time. The shared
            // formatter turns the DateTime into the date text the native call expects.
            string signingTime = dateFormatter.Convert(signature.SignatureDate ?? DateTime.Now);

            int index = PdfiumInterop.AddSignature(id, signature.InternalName, signature.SigningContact, signingTime, signature.SigningReason, signature.SigningLocation, filter, sub_filter, signatureContentsPtr, contents.Length, signatureByteRangePtr, byte_range.Length, perms);
            Marshal.FreeHGlobal(signatureContentsPtr);
            Marshal.FreeHGlobal(signatureByteRangePtr);

            if (index < 0)
                RetrieveNativeErrorAndThrow("Error while adding signature");

            // The visible image is drawn only after the signature exists, because
            // AddSignatureImage needs the index the native call has just returned.
            if (signature.SignatureImage != null)
            {
                double imgX = signature.SignatureImage.Rectangle.X;
                double imgY = signature.SignatureImage.Rectangle.Y;
                double imgWidth = signature.SignatureImage.Rectangle.Width;
                double imgHeight = signature.SignatureImage.Rectangle.Height;

                // The image goes onto the page named by SignatureImage.PageIndex, at the
                // rectangle's position and size, and is tied to the new signature by index.
                AddSignatureImage(id, signature.SignatureImage.Image, signature.SignatureImage.PageIndex, index, imgX, imgY, imgWidth, imgHeight);
            }

            return index;
        }

        /// <summary>
        /// Re-encodes the bitmap as JPEG at quality 100 and hands the encoded bytes, not raw
        /// pixels, to the native call. The source pixel size and the desired size on the page
        /// travel with them. The unmanaged copy is freed before the result is checked.
        /// </summary>
        public void AddSignatureImage(int id, AnyBitmap bitmap, int page_index, int signature_index, double x, double y, double desired_width, double desired_height)
        {
            if (bitmap == null)
                throw new ArgumentNullException("bitmap", "Invalid (null) bitmap for drawing images onto a document");

            using (MemoryStream img_stream = new MemoryStream())
            {
                byte[] bitmap_bytes = bitmap.ExportBytes(AnyBitmap.ImageFormat.Jpeg, 100);

                IntPtr bitmap_bytes_ptr = Marshal.AllocHGlobal(bitmap_bytes.Length);
                Marshal.Copy(bitmap_bytes, 0, bitmap_bytes_ptr, bitmap_bytes.Length);

                int outcome = PdfiumInterop.AddSignatureImage(id,
                                           page_index, signature_index, bitmap_bytes_ptr, bitmap_bytes.Length,
                                           x, y,
                                           bitmap.Width, bitmap.Height, desired_width, desired_height,
                                           3, 1);
                Marshal.FreeHGlobal(bitmap_bytes_ptr);

                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while drawing signature image");
            }
        }

        /// <summary>
        /// Any count below one is treated as an error, so callers can rely on a result of at least
        /// one revision.
        /// </summary>
        public int GetRevisionCount(int id)
        {
            int count = PdfiumInterop.GetRevisionCount(id); ;

            if (count < 1)
                RetrieveNativeErrorAndThrow($"Error while retrieving revision count for document {id}");

            return count;
        }

        /// <summary>
        /// Returns a managed copy of one revision's bytes; the native buffer is released right
        /// after copying. A length of zero is treated as an error, so an empty array is never
        /// returned.
        /// </summary>
        public byte[] GetRevision(int id, int index)
        {
            IntPtr revisionBytesPtr = IntPtr.Zero;

            int length = PdfiumInterop.GetRevision(id, index, out revisionBytesPtr);
            if (length < 1)
                RetrieveNativeErrorAndThrow($"Error while retrieving revision {index} of document {id}");

            byte[] rawRevision = new byte[length];
            Marshal.Copy(revisionBytesPtr, rawRevision, 0, length);
            PdfiumInterop.FreeBytes(revisionBytesPtr, 1);
            return rawRevision;
        }

        /// <summary>
        /// The native length is in bytes and is divided by four to get the int count. For example,
        /// 16 bytes become four entries: two offset/length pairs, as in a PDF signature's byte
        /// range.
        /// </summary>
        public int[] GetSignatureByteRange(int id, int index)
        {
            IntPtr revisionBytesPtr = IntPtr.Zero;

            int length = PdfiumInterop.GetSignatureByteRange(id, index, out revisionBytesPtr);
            if (length < 1)
                RetrieveNativeErrorAndThrow($"Error while retrieving byte range for signature {index} in document {id}");

            int[] signatureByteRange = new int[length / 4];
            Marshal.Copy(revisionBytesPtr, signatureByteRange, 0, length / 4);
            PdfiumInterop.FreeBytes(revisionBytesPtr, 1);
            return signatureByteRange;
        }

        public void SetSignatureContents(int id, PdfSignature signature, byte[] contents)
        {

        }

        public void ClearSignatures(int id)
        {

        }

        /// <summary>
        /// Overload that takes the title and contents from a TextAnnotation object. The position
        /// and size are passed separately, and width and height default to 30 by 30.
        /// </summary>
        public void AddTextAnnotation(int id, TextAnnotation TextAnnotation, int PageIndex, int X, int Y, int Width = 30, int Height = 30)
        {
            int outcome = PdfiumInterop.AddTextAnnotation(id, PageIndex, TextAnnotation.Title, TextAnnotation.Contents, X, Y, Width, Height);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow("Error while adding text annotation");
        }

        /// <summary>
        /// Draws the configured text header on every listed page. Font metrics are fetched once for
        /// the whole run. For each page, the bounds give width and height, the baseline y is placed
        /// under the top margin, the three strings get their placeholders replaced for that page,
        /// and ApplyTextHeadersFooters and the divider routine draw the result.
        /// </summary>
        private void AddTextHeaders(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            // Iterate over headers
            float fontSize = (float)Options.TextHeader.FontSize;
            string fontName = Options.TextHeader.Font.Name;

            // Retrieve font metrics
            double fontHeight = 0.0;
            double fontAscent = 0.0;
            // fontHeight and fontAscent come back through ref parameters and are reused for every
            // page, since the font and size do not change within one call.
            int outcome = PdfiumInterop.GetFontHeight(id, fontName, fontSize, ref fontHeight, ref fontAscent);
            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving height for font '{fontName}' in document {id}");

            // Retrieve non-print margins
            double pdfMarginLeft = Options.MarginLeft * mmToPt;
            double pdfMarginRight = Options.MarginRight * mmToPt;
            double pdfMarginTop = Options.MarginTop * mmToPt;

            // Draw headers onto PDF
            foreach (int index in pages)
            {
                double left = 0.0, right = 0.0, bottom = 0.0, top = 0.0, y = 0.0, pageHeight = 0.0, pageWidth = 0.0;

                // Retrieve page bounds
                outcome = PdfiumInterop.GetPageBounds(id, index, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {index} in document {id}");

                // Calculate actual page height & width (no rotation dependent)
                pageHeight = Math.Abs(top - bottom);
                pageWidth = Math.Abs(right - left);

                // Figure out y-coordinate for header text
                y = Math.Min(pageHeight - pdfMarginTop - fontAscent, pageHeight - fontHeight);

                // Collect header strings
                string headerLeft = !string.IsNullOrWhiteSpace(Options.TextHeader.LeftText) ? PdfTextFormattingExtensions.ReplacePdfVariableText(Options.TextHeader.LeftText, id, Options, index, url, htmlTitle, pdfTitle) : string.Empty;
                string headerCenter = !string.IsNullOrWhiteSpace(Options.TextHeader.CenterText) ? PdfTextFormattingExtensions.ReplacePdfVariableText(Options.TextHeader.CenterText, id, Options, index, url, htmlTitle, pdfTitle) : string.Empty;
                string headerRight = !string.IsNullOrWhiteSpace(Options.TextHeader.RightText) ? PdfTextFormattingExtensions.ReplacePdfVariableText(Options.TextHeader.RightText, id, Options, index, url, htmlTitle, pdfTitle) : string.Empty;

                // The arguments are ordered left, right, centre, matching the parameter order of
                // ApplyTextHeadersFooters rather than the visual order on the page.
                ApplyTextHeadersFooters(id, Options, index, y, pageWidth, left, right, pdfMarginLeft, pdfMarginRight, fontName, fontSize, headerLeft, headerRight, headerCenter);

                // true selects the header branch, so only the header divider is considered.
                // fontHeight is passed as the offset for the footer line and is not used on this
                // path.
                ApplyTextHeadersFootersDrawDividerLine(id, Options, index, fontHeight, y, pdfMarginLeft, pdfMarginRight, true);
            }
        }
        
        /// <summary>
        /// Footer counterpart of AddTextHeaders. It uses the same steps with the footer font, the
        /// bottom margin and a baseline computed from the bottom of the page.
        /// </summary>
        private void AddTextFooters(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            float fontSize = (float)Options.TextFooter.FontSize;
            string fontName = Options.TextFooter.Font.Name;

            // Retrieve font metrics
            double fontHeight = 0.0;
            double fontAscent = 0.0;
            int outcome = PdfiumInterop.GetFontHeight(id, fontName, fontSize, ref fontHeight, ref fontAscent);
            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving height for font '{fontName}' in document {id}");

            // Retrieve non-print margins
            double pdfMarginLeft = Options.MarginLeft * mmToPt;
            double pdfMarginRight = Options.MarginRight * mmToPt;
            double pdfMarginBottom = Options.MarginBottom * mmToPt;

            // Draw footers onto PDF
            foreach (int index in pages)
            {
                double left = 0.0, right = 0.0, bottom = 0.0, top = 0.0, y = 0.0, pageHeight = 0.0, pageWidth = 0.0;

                // Retrieve page bounds
                outcome = PdfiumInterop.GetPageBounds(id, index, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {index} in document {id}");

                // Calculate actual page height & width (no rotation dependent)
                pageHeight = Math.Abs(bottom - top);
                pageWidth = Math.Abs(right - left);

                // Figure out y-coordinate for footer text
                y = Math.Max(bottom + pdfMarginBottom - fontHeight, bottom - fontAscent);

                // Collect Footer strings
                string footerLeft = !string.IsNullOrWhiteSpace(Options.TextFooter.LeftText) ? PdfTextFormattingExtensions.ReplacePdfVariableText(Options.TextFooter.LeftText, id, Options, index, url, htmlTitle, pdfTitle) : string.Empty;
                string footerCenter = !string.IsNullOrWhiteSpace(Options.TextFooter.CenterText) ? PdfTextFormattingExtensions.ReplacePdfVariableText(Options.TextFooter.CenterText, id, Options, index, url, htmlTitle, pdfTitle) : string.Empty;
                string footerRight = !string.IsNullOrWhiteSpace(Options.TextFooter.RightText) ? PdfTextFormattingExtensions.ReplacePdfVariableText(Options.TextFooter.RightText, id, Options, index, url, htmlTitle, pdfTitle) : string.Empty;

                ApplyTextHeadersFooters(id, Options, index, y, pageWidth, left, right, pdfMarginLeft, pdfMarginRight, fontName, fontSize, footerLeft, footerRight, footerCenter);

                // false selects the footer branch, which draws the line fontHeight + 2 pt above
                // the baseline, just over the footer text.
                ApplyTextHeadersFootersDrawDividerLine(id, Options, index, fontHeight, y, pdfMarginLeft, pdfMarginRight,false);
            }
        }

        /// <summary>
        /// Places up to three strings on one baseline. Left text starts at the left margin, right
        /// text ends at the right margin after its width is measured, and centre text is centred on
        /// half the page width. Empty strings are skipped, so a missing part costs no native calls.
        /// </summary>
        private void ApplyTextHeadersFooters(int id, ChromePdfRenderOptions Options, int page, double y, double width, double left, double right, double marginLeft, double marginRight, string fontName, float fontSize, string leftText, string rightText, string centerText)
        {
            int outcome;
            // pdfStringWidth is shared by the right and centre measurements. Each GetStringWidth
            // call overwrites it before it is used.
            double pdfStringWidth = 0;

            // Draw left-aligned header
            if (!string.IsNullOrEmpty(leftText))
            {
                // Left text needs no measuring because its start point is fixed at the left bound
                // plus the margin.
                PdfiumInterop.DrawText(id, page, leftText, left + marginLeft, y, fontName, fontSize);
            }

            // Draw right-aligned header
            if (!string.IsNullOrEmpty(rightText))
            {
                outcome = PdfiumInterop.GetStringWidth(id, fontName, rightText, fontSize, ref pdfStringWidth);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving width for string '{Options.TextHeader.RightText}' in document {id}");

                // Example: right bound 612, string width 50 and right margin 28.35 give x = 612 −
                // 50 − 28.35 = 533.65, so the text ends exactly at the margin.
                PdfiumInterop.DrawText(id, page, rightText, right - pdfStringWidth - marginRight, y, fontName, fontSize);
            }

            // Draw center-aligned header
            if (!string.IsNullOrEmpty(centerText))
            {
                outcome = PdfiumInterop.GetStringWidth(id, fontName, centerText, fontSize, ref pdfStringWidth);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving width for string '{Options.TextHeader.CenterText}' in document {id}");

                // Centring uses half the page width. For a 612 pt page and a 100 pt string, x =
                // 306 − 50 = 256.
                PdfiumInterop.DrawText(id, page, centerText, width / 2 - pdfStringWidth / 2, y, fontName, fontSize);
            }
        }

        /// <summary>
        /// isHead true considers only the header divider. false, or the default null, considers
        /// only the footer divider. Each line is drawn only when its own DrawDividerLine option is
        /// set, in that option's colour, between the given left and right margins.
        /// </summary>
        private void ApplyTextHeadersFootersDrawDividerLine(int id, ChromePdfRenderOptions Options, int PageIndex, double fontAscent, double y, double marginLeft, double marginRight,bool? isHead = null)
        {
            if ((isHead ?? false) && Options.TextHeader.DrawDividerLine)
            {
                // The header line sits 2 pt below the baseline, under the header text. With
                // baseline 712.13 it is at 710.13.
                PdfiumInterop.DrawDividerLine(id, PageIndex, y - 2, marginLeft, marginRight, Options.TextHeader.DrawDividerLineColor.R, Options.TextHeader.DrawDividerLineColor.G, Options.TextHeader.DrawDividerLineColor.B, Options.TextHeader.DrawDividerLineColor.A);
            }

            if ((isHead == null || !isHead.Value) && Options.TextFooter.DrawDividerLine)
            {
                // The footer line sits above the footer text. With baseline 58.87 and an offset of
                // 12 it is at 58.87 + 12 + 2 = 72.87.
                PdfiumInterop.DrawDividerLine(id, PageIndex, y + fontAscent + 2, marginLeft, marginRight, Options.TextFooter.DrawDividerLineColor.R, Options.TextFooter.DrawDividerLineColor.G, Options.TextFooter.DrawDividerLineColor.B, Options.TextFooter.DrawDividerLineColor.A);
            }
        }

        /// <summary>
        /// Draws divider lines for HTML headers and footers, which have no text baseline to follow:
        /// the header line sits at page height minus top margin, and the footer line one point
        /// above the bottom margin. The whole pass returns at once when
        /// HasHtmlHeaderOrFooterDividerLine is false.
        /// </summary>
        public void ApplyHtmlHeaderFooterDrawDividerLine(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages)
        {
            if (!Options.HasHtmlHeaderOrFooterDividerLine)
                return;

            // Retrieve non-print margins
            double pdfMarginLeft = Options.MarginLeft * mmToPt;
            double pdfMarginRight = Options.MarginRight * mmToPt;
            double pdfMarginTop = Options.MarginTop * mmToPt;
            double pdfMarginBottom = Options.MarginBottom * mmToPt;

            // Draw headers/footer onto PDF
            foreach (int index in pages)
            {
                double left = 0.0, right = 0.0, bottom = 0.0, top = 0.0, pageHeight = 0.0;

                // Retrieve page bounds
                int outcome = PdfiumInterop.GetPageBounds(id, index, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {index} in document {id}");

                // Calculate actual page height (no rotation dependent)
                pageHeight = Math.Abs(top - bottom);

                if (Options.HtmlHeader.DrawDividerLine)
                {
                    // Figure out y-coordinate for the divider line below the Html Header
                    Logger.Log("Header" + (pageHeight - pdfMarginTop).ToString(), ConsoleColor.DarkYellow);

                    // For a 792 pt page with a 25 mm top margin, the line lies at 792 − 70.87 =
                    // 721.13.
                    PdfiumInterop.DrawDividerLine(id, index, pageHeight - pdfMarginTop, pdfMarginLeft, pdfMarginRight, Options.HtmlHeader.DrawDividerLineColor.R, Options.HtmlHeader.DrawDividerLineColor.G, Options.HtmlHeader.DrawDividerLineColor.B, Options.HtmlHeader.DrawDividerLineColor.A);
                }
                if (Options.HtmlFooter.DrawDividerLine)
                {
                    // Figure out y-coordinate for the divider line above the Html Footer
                    Logger.Log("Footer" + (bottom + pdfMarginBottom + 1).ToString(), ConsoleColor.DarkYellow);                 
                    // With bottom 0 and a 25 mm bottom margin, the line lies at 0 + 70.87 + 1 =
                    // 71.87.
                    PdfiumInterop.DrawDividerLine(id, index, bottom + pdfMarginBottom + 1, pdfMarginLeft, pdfMarginRight, Options.HtmlFooter.DrawDividerLineColor.R, Options.HtmlFooter.DrawDividerLineColor.G, Options.HtmlFooter.DrawDividerLineColor.B, Options.HtmlFooter.DrawDividerLineColor.A);
                }
            }
        }

        /// <summary>
        /// Entry point for text headers and footers. A null page list means every page, and any
        /// index outside 0 to page count − 1 is rejected before anything is drawn. The header pass
        /// and the footer pass each run only when they have some non-blank text or a divider line.
        /// </summary>
        public void AddTextHeadersAndFooters(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            // The page count serves both the all-pages default and the range check below.
            int pageCount = PdfiumInterop.GetPageCount(id);
            if (pageCount < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving page count for document {id}");

            if (pages == null)
            {
                pages = Enumerable.Range(0, pageCount); // all pages!
            }
            // Validation runs before any drawing, so a bad index cannot leave headers on only some
            // of the pages.
            if (pages.Any(p => p < 0 || p >= pageCount))
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for headers/footers to document");

            // The null-conditional checks make a null TextHeader count as absent. Whitespace-only
            // text also counts as absent, so a header holding only spaces and no divider is
            // skipped.
            if (!string.IsNullOrWhiteSpace(Options.TextHeader?.LeftText) || !string.IsNullOrWhiteSpace(Options.TextHeader?.CenterText) || !string.IsNullOrWhiteSpace(Options.TextHeader?.RightText) || Options.TextHeader?.DrawDividerLine == true)
                // Add in text headers
                AddTextHeaders(id, Options, pages, url, htmlTitle, pdfTitle);
            
            if (!string.IsNullOrWhiteSpace(Options.TextFooter?.LeftText) || !string.IsNullOrWhiteSpace(Options.TextFooter?.CenterText) || !string.IsNullOrWhiteSpace(Options.TextFooter?.RightText) || Options.TextFooter?.DrawDividerLine == true)
                // Add in text footers
                AddTextFooters(id, Options, pages, url, htmlTitle, pdfTitle);
        }

        /// <summary>
        /// Merges the page objects of one source page, BackgroundPdfPageIndex, into each listed
        /// destination page; a null list means every destination page. FOREGROUND uses the native
        /// append call and BACKGROUND the prepend call. Any other mode throws on the first page,
        /// before that page is merged.
        /// </summary>
        public void AddLayersFromAnotherPdf(int dest_id, PdfDocument.LayerMode Layermode, IEnumerable<int> ToPageIndexes, int src_id, int BackgroundPdfPageIndex = 0)
        {
            if (ToPageIndexes == null)
            {
                // The page count is read only when no list is given. An explicit list is passed to
                // the native calls without a range check here.
                int pageCount = PdfiumInterop.GetPageCount(dest_id);
                if (pageCount < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving page count for document {dest_id}");
                ToPageIndexes = Enumerable.Range(0, pageCount); // all pages!
            }

            foreach (int index in ToPageIndexes)
            {
                int outcome;
                switch (Layermode)
                {
                    case PdfDocument.LayerMode.FOREGROUND:
                        // The same source page is merged into every destination page, so a single
                        // page of another document can sit behind or over every page of this one.
                        outcome = PdfiumInterop.MergePageObjectsAppend(src_id, BackgroundPdfPageIndex, dest_id, index);
                        break;
                    case PdfDocument.LayerMode.BACKGROUND:
                        outcome = PdfiumInterop.MergePageObjectsPrepend(src_id, BackgroundPdfPageIndex, dest_id, index);
                        break;
                    default:
                        throw new IronPdfInputException("Invalid LayerMode: " + Layermode.ToString());
                }

                // The first failing page throws; pages processed before it have already been
                // merged.
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while merging two pdf documents");
            }
        }

        public void CompressImages(int id, int quality, bool use_visible)
        {
            // quality is forwarded unchanged, and use_visible becomes 1 or 0 for the native call.
            int outcome = PdfiumInterop.CompressImages(id, quality, use_visible ? 1 : 0);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while compressing images for document {id}");
        }

        /// <summary>
        /// Marshals the page indices as a contiguous int array, four bytes each, and asks native
        /// code to build a new document from those pages. The returned id is wrapped in a new
        /// PdfDocument. The sequence is enumerated three times, so a lazily generated sequence is
        /// evaluated three times.
        /// </summary>
        public PdfDocument CopyPages(int src_id, IEnumerable<int> PageIndexes)
        {
            IntPtr indicesPtr = Marshal.AllocHGlobal(4 * PageIndexes.Count());
            Marshal.Copy(PageIndexes.ToArray(), 0, indicesPtr, PageIndexes.Count());
            var new_id = PdfiumInterop.CopyDocumentPages(src_id, indicesPtr, PageIndexes.Count());
            Marshal.FreeHGlobal(indicesPtr);

            if (new_id < 0)
                RetrieveNativeErrorAndThrow($"Error while copying pages from document {src_id} to a new document");

            PdfDocument copy = new PdfDocument((int)new_id);
            return copy;
        }

        public void CloseDocument(int id)
        {
            // Once ChromeClient reports that it has shut down, closing becomes a no-op and no
            // native call is made.
            if (ChromeClient.IsShutdown)
                return;

            // The native close returns how many references to the document remain, the counterpart
            // of IncrementReference. A negative value means failure.
            int refCount = PdfiumInterop.CloseDocument(id);

            if (refCount < 0)
                RetrieveNativeErrorAndThrow($"Error while closing document {id}");

            Logger.Log($"Document {id} has {refCount} references remaining", ConsoleColor.DarkYellow);
        }

        /// <summary>
        /// Produces an unmanaged BGRA copy of the bitmap's pixels. The Rgba32 view supplies width ×
        /// height × 4 bytes, red and blue are swapped in place, and the result is copied to HGlobal
        /// memory that the caller must release with FreeHGlobal. For example, a 10 × 5 bitmap
        /// yields a 200-byte buffer.
        /// </summary>
        private IntPtr GetScan0(AnyBitmap bitmap)
        {
            var data = new Byte[bitmap.Width * bitmap.Height * 4];

            // The explicit conversion to an ImageSharp Image<Rgba32> exposes the pixel data in R,
            // G, B, A byte order, which ConvertRGBAtoBGRA relies on.
            var image = (SixLabors.ImageSharp.Image<SixLabors.ImageSharp.PixelFormats.Rgba32>)bitmap;
            image.CopyPixelDataTo(data);

            // The swap works on the managed copy filled by CopyPixelDataTo, so the AnyBitmap's own
            // pixels are not changed.
            ConvertRGBAtoBGRA(data, image.Width, image.Height, 4);

            var bitmap_data_ptr = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, bitmap_data_ptr, data.Length);

            return bitmap_data_ptr;
        }

        /// <summary>
        /// Draws one bitmap on one page at (x, y), scaled to the desired width and height.
        /// Format32bppArgb is sent as code 4 and Format32bppRgb as code 3; any other format throws
        /// ArgumentException.
        /// </summary>
        public void DrawImage(int id, AnyBitmap bitmap, int page_index, double x, double y, double desired_width, double desired_height, PixelFormat format = PixelFormat.Format32bppArgb)
        {
            if (bitmap == null)
                throw new ArgumentNullException("bitmap", "Invalid (null) bitmap for drawing images onto a document");

            // Copy image data to intPtr for manipulation in native code
            IntPtr bitmap_data_ptr = GetScan0(bitmap);

            // Stride always comes out as width × 4, so scan0_size is width × height × 4. For a 10
            // × 5 image that is 40 × 5 = 200 bytes.
            var stride = Math.Abs(Stride(bitmap));
            var scan0_size = stride * bitmap.Height;

            int format_value = 4; // format32bppArgb
            switch (format)
            {
                case PixelFormat.Format32bppArgb:
                    format_value = 4; break;
                case PixelFormat.Format32bppRgb:
                    format_value = 3; break;
                default:
                    throw new ArgumentException("Currently only Format32bppArgb and Format32bppRgb formats are supported");
            }

            // scan0_size is byte size of original bitmao, not of the data copy in bitmap_data_ptr (which will be less)
            int outcome = PdfiumInterop.DrawImage(id, page_index, bitmap_data_ptr, scan0_size, x, y, bitmap.Width, bitmap.Height, desired_width, desired_height, format_value);
            // The pixel buffer is freed before the outcome is checked, so the error path does not
            // keep the unmanaged copy alive.
            Marshal.FreeHGlobal(bitmap_data_ptr);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while drawing image");
        }

        /// <summary>
        /// Draws the same bitmap several times in one native call. Position i of page_indices, xs,
        /// ys, desired_widths and desired_heights together describe the i-th placement, which is
        /// why all five lists must have the same length.
        /// </summary>
        public void DrawImages(int id, AnyBitmap bitmap, List<int> page_indices, List<double> xs, List<double> ys, List<double> desired_widths, List<double> desired_heights, PixelFormat format = PixelFormat.Format32bppArgb)
        {
            if (bitmap == null)
                throw new ArgumentNullException("bitmap", "Invalid (null) bitmap for drawing images onto a document");

            // Every list is compared against page_indices, so a length mismatch in any of them
            // throws before any unmanaged memory is allocated.
            if (page_indices.Count != xs.Count || page_indices.Count != ys.Count || page_indices.Count != desired_widths.Count || page_indices.Count != desired_heights.Count)
                throw new ArgumentException("Error while drawing images onto document: all list parameters must contain the same number of elements");

            // Copy image data to intPtr for manipulation in native code
            IntPtr bitmap_data_ptr = GetScan0(bitmap);

            var stride = Math.Abs(Stride(bitmap));
            var scan0_size = stride * bitmap.Height;

            int format_value = 4; // format32bppArgb

            // In order to call the native code DrawImages() method, we need to pass all of these List<> values as pointers using Marshal.AllocHGlobal()
            var page_indsPtr = Marshal.AllocHGlobal(page_indices.Count * 4);
            Marshal.Copy(page_indices.ToArray(), 0, page_indsPtr, page_indices.Count);

            var xsArrayPtr = Marshal.AllocHGlobal(xs.Count * 8);
            Marshal.Copy(xs.ToArray(), 0, xsArrayPtr, xs.Count);

            var ysArrayPtr = Marshal.AllocHGlobal(ys.Count * 8);
            Marshal.Copy(ys.ToArray(), 0, ysArrayPtr, ys.Count);

            var widthsArrayPtr = Marshal.AllocHGlobal(desired_widths.Count * 8);
            Marshal.Copy(desired_widths.ToArray(), 0, widthsArrayPtr, desired_widths.Count);

            var heightsArrayPtr = Marshal.AllocHGlobal(desired_heights.Count * 8);
            Marshal.Copy(desired_heights.ToArray(), 0, heightsArrayPtr, desired_heights.Count);

            // scan0_size is byte size of original bitmap, not of the data copy in bytemap_data_ptr (which will be less)
            int outcome = PdfiumInterop.DrawImages(id, desired_widths.Count, page_indsPtr, bitmap_data_ptr, scan0_size, xsArrayPtr, ysArrayPtr, bitmap.Width, bitmap.Height, widthsArrayPtr, heightsArrayPtr, format_value);

            // All six unmanaged buffers are released before the outcome check, so both the success
            // path and the error path end with nothing allocated.
            Marshal.FreeHGlobal(page_indsPtr);
            Marshal.FreeHGlobal(xsArrayPtr);
            Marshal.FreeHGlobal(ysArrayPtr);
            Marshal.FreeHGlobal(widthsArrayPtr);
            Marshal.FreeHGlobal(heightsArrayPtr);

            Marshal.FreeHGlobal(bitmap_data_ptr);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while drawing images");
        }

        /// <summary>
        /// Flattens each listed page in order with the chosen style and returns one FlattenResult
        /// per page, in page-list order. The pages are not range-checked here, so a bad index
        /// surfaces as the native error from the first page that fails.
        /// </summary>
        public List<FlattenResult> FlattenPages(int id, IEnumerable<int> pages, FlattenStyle style)
        {
            var results = new List<FlattenResult>();
            foreach (var page_index in pages)
            {
                int refCount = PdfiumInterop.FlattenPage(id, page_index, (int)style);
                if (refCount < 0)
                    RetrieveNativeErrorAndThrow($"Error while flattening page {page_index} of document {id}");

                // Each non-negative native code is cast to FlattenResult as it stands, so a value
                // with no named member still appears in the list.
                results.Add((FlattenResult)refCount);
            }
            return results;
        }

        /// <summary>
        /// index is a page index, so the count covers the annotations on that one page.
        /// </summary>
        public int GetAnnotationCount(int id, int index)
        {
            int outcome = PdfiumInterop.GetAnnotationCount(id, index);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while annotation count for document {id}");

            return outcome;
        }

        /// <summary>
        /// Counts the embedded attachments of the whole document. Valid indices for the attachment
        /// methods run from 0 to this count − 1.
        /// </summary>
        public int GetAttachmentCount(int id)
        {
            int outcome = PdfiumInterop.GetAttachmentCount(id);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while attachment count for document {id}");

            return outcome;
        }

        /// <summary>
        /// The native call hands back its own buffer. The data is copied into a managed array and
        /// the native buffer freed, so the returned array does not depend on native memory. A
        /// zero-byte attachment yields an empty array.
        /// </summary>
        public byte[] GetAttachmentData(int id, int index)
        {
            LicenseGuard.Verify(new LicenseRequest(), null);

            IntPtr bufferPtr;

            int bytes = PdfiumInterop.GetAttachmentData(id, index, out bufferPtr);

            if (bytes < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving data for attachment {index}");

            var data = new byte[bytes];
            Marshal.Copy(bufferPtr, data, 0, bytes);
            PdfiumInterop.FreeBytes(bufferPtr, 1);
            return data;
        }

        /// <summary>
        /// length is the byte count handed to StringMarshaler together with the pointer. A zero
        /// length still goes through the conversion and the FreeBytes call.
        /// </summary>
        public string GetAttachmentName(int id, int index)
        {
            IntPtr namePtr = IntPtr.Zero;

            int length = PdfiumInterop.GetAttachmentName(id, index, out namePtr);
            if (length < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving name for attachment {index}");

            string name = StringMarshaler.PointerToString(namePtr, length);
            PdfiumInterop.FreeBytes(namePtr, 1);
            return name;
        }

        /// <summary>
        /// Reads the outline as a flat list, by position 0 to count − 1. Each entry's title, parent
        /// title and preceding title come back as separate native strings with their lengths.
        /// </summary>
        public List<BookmarkInfo> GetBookmarks(int id)
        {
            int count = PdfiumInterop.GetBookmarkCount(id);
            if (count < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving bookmark count for document {id}");

            List<BookmarkInfo> bookmarks = new List<BookmarkInfo>();
            for (int index = 0; index < count; index++)
            {
                IntPtr pTitle = IntPtr.Zero, pParent = IntPtr.Zero, pPreceding = IntPtr.Zero;
                int titleLength = -1, parentLength = -1, precedingLength = -1, pageIndex = -1;

                string title = "", parent = "", preced = "";

                // All strings, lengths and the page index for position index are returned through
                // out parameters of one native call.
                int outcome = PdfiumInterop.GetBookmark(id, index, out pTitle, out titleLength, out pParent, out parentLength, out pPreceding, out precedingLength, out pageIndex);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bookmark {index} from document {id}");

                // A string is converted and its buffer freed only when its length is positive, so
                // an entry without a parent or predecessor keeps the empty-string default.
                if (titleLength > 0)
                {
                    title = StringMarshaler.PointerToString(pTitle, titleLength);
                    PdfiumInterop.FreeBytes(pTitle, 1);
                }
                if (parentLength > 0)
                {
                    parent = StringMarshaler.PointerToString(pParent, parentLength);
                    PdfiumInterop.FreeBytes(pParent, 1);
                }
                if (precedingLength > 0)
                {
                    preced = StringMarshaler.PointerToString(pPreceding, precedingLength);
                    PdfiumInterop.FreeBytes(pPreceding, 1);
                }

                // PreviousId holds the preceding bookmark's title text, not a numeric id. Pages
                // receives the single page index returned for the bookmark.
                bookmarks.Add(new BookmarkInfo { PreviousId = preced, Pages = pageIndex, Title = title });
            }

            return bookmarks;
        }

        /// <summary>
        /// incremental becomes 1 or 0 for the native call. The result is a managed copy of the
        /// serialized document, and the native buffer is freed right after copying.
        /// </summary>
        public byte[] GetBytes(int id, bool incremental)
        {
            IntPtr dataBufferPtr = IntPtr.Zero;

            int length = PdfiumInterop.GetDocumentBytes(id, out dataBufferPtr, incremental ? 1 : 0);

            if (length < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving bytes for document {id}");

            byte[] data = new byte[length];
            Marshal.Copy(dataBufferPtr, data, 0, length);
            PdfiumInterop.FreeBytes(dataBufferPtr, 1);

            return data;
        }

        /// <summary>
        /// Fetches the option count, then each option by position. A negative length for any option
        /// throws. A zero length becomes an empty string and has no native buffer to free.
        /// </summary>
        public string[] GetComboBoxFieldOptions(int id, int page_index, int annotation_index)
        {
            int length = PdfiumInterop.GetFormFieldValueOptionsCount(id, page_index, annotation_index);

            string[] options = new string[length];

            for (int i = 0; i < length; i++)
            {
                IntPtr optionPtr = IntPtr.Zero;
                // Options are addressed by page, annotation position and option position; each
                // call returns one option's text buffer.
                int optionLength = PdfiumInterop.GetFormFieldValueOption(id, page_index, annotation_index, i, out optionPtr);

                if (optionLength < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving option {i} for form field {annotation_index} on page {page_index} in document {id}");
                else if (optionLength > 0)
                {
                    options[i] = StringMarshaler.PointerToString(optionPtr, optionLength);
                    PdfiumInterop.FreeBytes(optionPtr, 1);
                }
                else
                {
                    options[i] = "";
                }
            }

            return options;
        }

        /// <summary>
        /// Matches the field's current value against the options, ignoring case and surrounding
        /// whitespace, and returns the first matching position or −1 from FindIndex when none
        /// match. Example: options " Red" and "blue" with value "BLUE " give 1. With duplicate
        /// options, the first one wins.
        /// </summary>
        public int GetComboBoxSelectedIndex(int id, int page_index, int annotation_index)
        {
            // Get original options for field
            List<string> options = GetComboBoxFieldOptions(id, page_index, annotation_index).Select(o => o.ToLower().Trim()).ToList();

            // Get field value
            string value = GetFormFieldValue(id, page_index, annotation_index).ToLower().Trim();

            // Get index of field value
            int index = options.FindIndex(o => o == value);

            return index;
        }

        /// <summary>
        /// Tests the ReadOnly bit of the native field flags; all other bits are ignored.
        /// </summary>
        public bool GetFormFieldIsReadOnly(int id, int page_index, int annotation_index)
        {
            int flagValue = PdfiumInterop.GetFormFieldFlags(id, page_index, annotation_index);
            if (flagValue < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving flags for annotation {annotation_index} on page {page_index} in document {id}");

            bool isReadOnly = (flagValue & ((int)FormFlags.ReadOnly)) != 0;

            return isReadOnly;
        }

        /// <summary>
        /// Walks every page and asks native code for all form fields on that page as parallel
        /// arrays: ids, names, values, type strings, numeric field types, flags and rectangle
        /// edges, each returned as its own native buffer. The returned count is the number of
        /// entries in every one of those arrays.
        /// </summary>
        public List<FormField> GetFormFields(PdfDocumentId pdfDocumentId)
        {
            int docId = pdfDocumentId.NativeId;

            Logger.Log($"Retrieving form fields for document {docId}", ConsoleColor.DarkYellow);

            List<FormField> fields = new List<FormField>();

            // GetPageCount throws on a native error, so the loop never runs with a negative bound.
            int count = GetPageCount(docId);
            for (int pageIndex = 0; pageIndex < count; pageIndex++)
            {
                IntPtr idsPtr = IntPtr.Zero;
                IntPtr namesLengthsPtr = IntPtr.Zero;
                IntPtr namesPtr = IntPtr.Zero;
                IntPtr valuesPtr = IntPtr.Zero;
                IntPtr valuesLengthsPtr = IntPtr.Zero;
                IntPtr typesPtr = IntPtr.Zero;
                IntPtr typesLengthsPtr = IntPtr.Zero;
                IntPtr fieldTypesPtr = IntPtr.Zero;
                IntPtr flagsPtr = IntPtr.Zero;
                IntPtr lefts = IntPtr.Zero;
                IntPtr bottoms = IntPtr.Zero;
                IntPtr rights = IntPtr.Zero;
                IntPtr tops = IntPtr.Zero;

                // Each out pointer receives a separate native array; count2 entries are read from
                // each.
                int count2 = PdfiumInterop.GetFormFields(docId, pageIndex, out idsPtr, out namesLengthsPtr, out namesPtr, out valuesLengthsPtr, out valuesPtr, out typesLengthsPtr, out typesPtr, out fieldTypesPtr, out flagsPtr, out lefts, out bottoms, out rights, out tops);
                if (count2 < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving form fields for document {docId}");

                // Each native array is copied into a managed array of the same length and freed
                // straight away, before the per-field strings are read.
                int[] idsArray = new int[count2];
                int[] namesLengthsArray = new int[count2];
                IntPtr[] namesArray = new IntPtr[count2];
                int[] valuesLengthsArray = new int[count2];
                IntPtr[] valuesArray = new IntPtr[count2];
                int[] typesLengthsArray = new int[count2];
                IntPtr[] typesArray = new IntPtr[count2];
                int[] fieldTypesArray = new int[count2];
                int[] flagsArray = new int[count2];
                double[] leftsArray = new double[count2];
                double[] bottomsArray = new double[count2];
                double[] rightsArray = new double[count2];
                double[] topsArray = new double[count2];

                Marshal.Copy(idsPtr, idsArray, 0, count2);
                PdfiumInterop.FreeBytes(idsPtr, 1);

                Marshal.Copy(namesLengthsPtr, namesLengthsArray, 0, count2);
                PdfiumInterop.FreeBytes(namesLengthsPtr, 1);

                // Names, values and type strings arrive as arrays of pointers, so this copy yields
                // pointers. Each pointed-to string is converted and freed separately in the loop
                // below.
                Marshal.Copy(namesPtr, namesArray, 0, count2);
                PdfiumInterop.FreeBytes(namesPtr, 1);

                Marshal.Copy(valuesLengthsPtr, valuesLengthsArray, 0, count2);
                PdfiumInterop.FreeBytes(valuesLengthsPtr, 1);

                Marshal.Copy(valuesPtr, valuesArray, 0, count2);
                PdfiumInterop.FreeBytes(valuesPtr, 1);

                Marshal.Copy(typesLengthsPtr, typesLengthsArray, 0, count2);
                PdfiumInterop.FreeBytes(typesLengthsPtr, 1);

                Marshal.Copy(typesPtr, typesArray, 0, count2);
                PdfiumInterop.FreeBytes(typesPtr, 1);

                Marshal.Copy(fieldTypesPtr, fieldTypesArray, 0, count2);
                PdfiumInterop.FreeBytes(fieldTypesPtr, 1);

                Marshal.Copy(flagsPtr, flagsArray, 0, count2);
                PdfiumInterop.FreeBytes(flagsPtr, 1);

                Marshal.Copy(lefts, leftsArray, 0, count2);
                PdfiumInterop.FreeBytes(lefts, 1);

                Marshal.Copy(bottoms, bottomsArray, 0, count2);
                PdfiumInterop.FreeBytes(bottoms, 1);

                Marshal.Copy(rights, rightsArray, 0, count2);
                PdfiumInterop.FreeBytes(rights, 1);

                Marshal.Copy(tops, topsArray, 0, count2);
                PdfiumInterop.FreeBytes(tops, 1);

                // Each field's name, value and type string are converted and their buffers freed
                // right away, before the field object is built, so every string buffer is released
                // whichever wrapper class is chosen.
                for (int i = 0; i < count2; i++)
                {
                    string name = StringMarshaler.PointerToString(namesArray[i], namesLengthsArray[i]);
                    PdfiumInterop.FreeBytes(namesArray[i], 1);

                    string value = StringMarshaler.PointerToString(valuesArray[i], valuesLengthsArray[i]);
                    PdfiumInterop.FreeBytes(valuesArray[i], 1);

                    string type = StringMarshaler.PointerToString(typesArray[i], typesLengthsArray[i]);
                    PdfiumInterop.FreeBytes(typesArray[i], 1);

                    // The numeric field type picks the wrapper class. Signature, Unknown and
                    // unrecognised values all fall back to the plain FormField, so the list holds
                    // exactly one entry per native field.
                    switch ((FormFieldType)fieldTypesArray[i])
                    {
                        case FormFieldType.CheckBox:
                            fields.Add(new CheckBoxField(pdfDocumentId, idsArray[i], name, value, pageIndex, fieldTypesArray[i], leftsArray[i], bottomsArray[i], rightsArray[i], topsArray[i]));
                            break;
                        case FormFieldType.ComboBox:
                            fields.Add(new ComboBoxField(pdfDocumentId, idsArray[i], name, value, pageIndex, fieldTypesArray[i], leftsArray[i], bottomsArray[i], rightsArray[i], topsArray[i]));
                            break;
                        case FormFieldType.TextField:
                            fields.Add(new TextField(pdfDocumentId, idsArray[i], name, value, pageIndex, fieldTypesArray[i], leftsArray[i], bottomsArray[i], rightsArray[i], topsArray[i]));
                            break;
                        case FormFieldType.Unknown:
                        case FormFieldType.Signature:
                        default:
                            fields.Add(new FormField(pdfDocumentId, idsArray[i], name, value, pageIndex, fieldTypesArray[i], leftsArray[i], bottomsArray[i], rightsArray[i], topsArray[i]));
                            break;
                    }
                }
            }

            return fields;
        }

        /// <summary>
        /// A zero length means an empty value and returns an empty string. Only a positive length
        /// is converted, and only then is the buffer freed.
        /// </summary>
        public string GetFormFieldValue(int id, int page_index, int annotation_index)
        {
            IntPtr valuePtr = IntPtr.Zero;

            int length = PdfiumInterop.GetFormFieldValue(id, page_index, annotation_index, out valuePtr);

            string value = "";

            if (length < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving value for form field {annotation_index} on page {page_index} in document {id}");
            else if (length > 0)
            {
                value = StringMarshaler.PointerToString(valuePtr, length);
                PdfiumInterop.FreeBytes(valuePtr, 1);
            }
            return value;
        }

        /// <summary>
        /// Same pattern as GetFormFieldValue: a negative length throws, zero yields an empty
        /// string, and a positive length is converted and its buffer freed.
        /// </summary>
        public string GetMetadata(int id, string name)
        {
            IntPtr valuePtr = IntPtr.Zero;

            int length = PdfiumInterop.GetMetadataProperty(id, name, out valuePtr);

            string value = "";

            if (length < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving value of metadata property {name} in document {id}");
            else if (length > 0)
            {
                value = StringMarshaler.PointerToString(valuePtr, length);
                PdfiumInterop.FreeBytes(valuePtr, 1);
            }

            return value;
        }

        /// <summary>
        /// Shared page-count accessor that throws on a native error. Several methods here call
        /// PdfiumInterop.GetPageCount directly instead and do their own check.
        /// </summary>
        public int GetPageCount(int id)
        {
            int length = PdfiumInterop.GetPageCount(id);

            if (length < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving page count of document {id}");

            return length;
        }

        /// <summary>
        /// Extracts plain text for the listed pages, or for every page when the list is null. Each
        /// page's text is trimmed, and pages are joined with a separator of four newlines. Example:
        /// pages "A " and " B" give "A\n\n\n\nB". An empty middle page still adds its separator,
        /// leaving eight newlines between A and B.
        /// </summary>
        public string GetPageText(int id, IEnumerable<int> pages)
        {
            LicenseGuard.Verify(new LicenseRequest(), null);

            string text = "";

            if (pages == null)
            {
                int count = PdfiumInterop.GetPageCount(id);
                if(count < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving page count for document {id}");
                pages = Enumerable.Range(0, count); // all pages!
            }
            
            string pageDelim = "" + "\n\n\n\n";
            int pageIndex = 0;

            foreach (int index in pages)
            {
                // The length is checked only for an error; the text itself comes from the separate
                // GetPageText call below.
                var length = PdfiumInterop.GetPageTextLength(id, index);
                if (length < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving text length for page {index} in document {id}");

                // Retrieve text from page
                IntPtr outcome;
                var bytes = PdfiumInterop.GetPageText(id, index, out outcome);

                string pageText = "";

                if (bytes < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving text for page {index} in document {id}");
                else if (bytes > 0)
                {
                    pageText = StringMarshaler.PointerToString(outcome, bytes);
                    PdfiumInterop.FreeBytes(outcome, 1);
                }

                // pageIndex counts pages already appended. The post-increment makes the test false
                // only for the first page, so no separator goes before it.
                if (pageIndex++ > 0)
                    text += pageDelim;
                text += pageText.Trim();
            }

            // The final Trim also removes separators left over at the end when the last pages are
            // empty.
            return text.Trim();
        }

        /// <summary>
        /// Returns every image on each listed page as a raw byte array, in page order and then
        /// image order. A failed lookup goes through RetrieveNativeErrorAndThrow so the native
        /// message can be inspected: an "unsupported bpp value" message skips that one image with a
        /// warning, and any other error propagates.
        /// </summary>
        public List<byte[]> GetRawPageImages(int id, IEnumerable<int> pages, PdfPageImages options)
        {
            LicenseGuard.Verify(new LicenseRequest(), null);

            List<byte[]> rawImages = new List<byte[]>();

            foreach (int index in pages)
            {
                // The image count is not checked for an error. A negative count makes the inner
                // loop run zero times.
                int count = PdfiumInterop.GetPageImageCount(id, index);
                for (int imageIndex = 0; imageIndex < count; imageIndex++)
                {
                    IntPtr pRawImage = IntPtr.Zero;
                    // options is passed as an int and tells the native side how to extract the
                    // image.
                    int length = PdfiumInterop.GetPageImage(id, index, imageIndex, (int)options, out pRawImage);

                    if (length < 1)
                    {
                        try
                        {
                            RetrieveNativeErrorAndThrow($"Error while retrieving image {imageIndex} on page {index} in document {id}");
                        }
                        catch (Exception e)
                        {
                            const string unsupported_bpp_message = "unsupported bpp value";
                            string exMessage = e.Message;
                            // The match ignores case because the message is lower-cased first, and
                            // it searches the whole formatted message built by
                            // RetrieveNativeErrorAndThrow.
                            if (exMessage.ToLower().Contains(unsupported_bpp_message))
                            {
                                // Unsupported image format appears to be falsely included from a PDF as an empty 
                                // image. This is not a valid image to pull, and therefore 
                                // occurs as a false positive in pulling of all PDF images. In order to resolve this we:
                                // 1. Detect the error
                                // 2. Gracefully warn it has been found
                                // 3. Ignore this exteme image

                                Logger.Log($"Warning! Skipping extraction of unsupported image {imageIndex} on page {index} in document {id}", ConsoleColor.DarkYellow);
                                // continue inside the catch moves to the next image index and
                                // skips the copy below.
                                continue;
                            }

                            // Any other extraction error is rethrown unchanged and ends the whole
                            // call.
                            throw;
                        }
                    }

                    // Copy the raw image bytes
                    byte[] imageBytes = new byte[length];
                    Marshal.Copy(pRawImage, imageBytes, 0, length);
                    PdfiumInterop.FreeBytes(pRawImage, 1);
                    pRawImage = IntPtr.Zero;

                    rawImages.Add(imageBytes);
                }
            }

            return rawImages;
        }

        /// <summary>
        /// Walks pages and images the same way as GetRawPageImages, but decodes each image with
        /// AnyBitmap.FromBytes. Every extraction error is logged and skipped, not only the
        /// unsupported-bpp case, so the method returns whatever images could be read.
        /// </summary>
        public List<AnyBitmap> GetPageImages(int id, IEnumerable<int> pages, PdfPageImages options)
        {
            LicenseGuard.Verify(new LicenseRequest(), null);

            List<AnyBitmap> images = new List<AnyBitmap>();

            foreach (int index in pages)
            {
                int count = PdfiumInterop.GetPageImageCount(id, index);
                for (int imageIndex = 0; imageIndex < count; imageIndex++)
                {
                    IntPtr pRawImage = IntPtr.Zero;
                    int length = PdfiumInterop.GetPageImage(id, index, imageIndex, (int)options, out pRawImage);

                    if (length < 1)
                    {
                        try
                        {
                            RetrieveNativeErrorAndThrow($"Error while retrieving image {imageIndex} on page {index} in document {id}");
                        }
                        catch (Exception e)
                        {
                            const string unsupported_bpp_message = "unsupported bpp value";
                            string exMessage = e.Message;
                            if (exMessage.ToLower().Contains(unsupported_bpp_message))
                            {
                                // Unsupported image format appears to be falsely included from a PDF as an empty 
                                // image. This is not a valid image to pull, and therefore 
                                // occurs as a false positive in pulling of all PDF images. In order to resolve this we:
                                // 1. Detect the error
                                // 2. Gracefully warn it has been found
                                // 3. Ignore this exteme image

                                Logger.Log($"Warning! Skipping extraction of unsupported image {imageIndex} on page {index} in document {id}", ConsoleColor.DarkYellow);
                                continue;
                            }

                            // Unlike GetRawPageImages, other failures are also logged with the
                            // exception and skipped rather than rethrown.
                            Logger.Log($"Warning! Error while extracting image {imageIndex} on page {index} in document {id}: '{e.Message}'", e, ConsoleColor.DarkRed);
                            continue;
                        }
                    }

                    // Turn byte[] into AnyBitmap
                    byte[] imageBytes = new byte[length];
                    Marshal.Copy(pRawImage, imageBytes, 0, length);
                    PdfiumInterop.FreeBytes(pRawImage, 1);
                    pRawImage = IntPtr.Zero;

                    var image = AnyBitmap.FromBytes(imageBytes);

                    images.Add(image);
                }
            }
            return images;
        }

        /// <summary>
        /// The native integer is cast straight to PdfPageRotation; no error code is checked.
        /// </summary>
        public PdfPageRotation GetPageRotation(int id, int PageIndex)
        {
            return (PdfPageRotation)PdfiumInterop.GetPageRotation(id, PageIndex);
        }

        /// <summary>
        /// Builds one PdfPage per page with its absolute height and width from the bounds and its
        /// rotation. Width and height are taken as stored, whatever the rotation.
        /// </summary>
        public List<Pages.PdfPage> GetPageInfo(int id)
        {
            List<Pages.PdfPage> pdfPages = new List<Pages.PdfPage>();

            int count = GetPageCount(id);
            for (int index = 0; index < count; index++)
            {
                double left = 0, bottom = 0, right = 0, top = 0;
                int outcome = PdfiumInterop.GetPageBounds(id, index, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {index} of document {id}");
                var rotation = GetPageRotation(id, index);
                double height = Math.Abs(top - bottom);
                double width = Math.Abs(right - left);

                Pages.PdfPage pdfPage = new Pages.PdfPage(height, width, rotation);

                pdfPages.Add(pdfPage);
            }

            return pdfPages;
        }

        /// <summary>
        /// Looks up a named paper size. The values pass through locals, so the out parameters are
        /// assigned only after the native call. A failed lookup throws before they are assigned.
        /// </summary>
        public void GetPaperSizePreset(string name, out double width_out, out double height_out)
        {
            double width = 0.0, height = 0.0;
            int outcome = PdfiumInterop.GetPaperSizePreset(name, ref width, ref height);
            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving paper size for present named '{name}'");

            width_out = width;
            height_out = height;
        }

        /// <summary>
        /// The native permission flags are cast straight to PdfiumPermissions.
        /// </summary>
        public PdfiumPermissions GetPermissions(int id)
        {
            return (PdfiumPermissions)PdfiumInterop.GetPermissions(id);
        }

        /// <summary>
        /// Wraps the document in a PrintDocument whose print settings carry the column, row,
        /// orientation and margin layout, together with the given printer settings and print
        /// controller. No native call is made here.
        /// </summary>
        public PrintDocument GetPrintDocumentWithMultiplePages(PdfDocument pdfDocument, int colum, int row, PdfPaperOrientation orientation, float margin, PrinterSettings printerSettings, PrintController printController)
        {
            return new PrintDoc.PdfPrintDocument(
                pdfDocument,
                new PrintDoc.PdfPrintSettings(new PrintDoc.PdfPrintMultiplePages(colum, row, orientation, margin)),
                printerSettings,
                printController);
        }

        /// <summary>
        /// Reads all signatures in one native call that fills sixteen parallel buffers. First the
        /// top-level arrays are copied and freed; then each signature's contents, byte range and
        /// strings are copied and freed one by one.
        /// </summary>
        public List<PdfSignatureInfo> GetSignatures(int id)
        {
            List<PdfSignatureInfo> signatures = new List<PdfSignatureInfo>();

            IntPtr revisionsPtr = IntPtr.Zero;
            IntPtr contentsLengthsPtr = IntPtr.Zero;
            IntPtr contentsPtr = IntPtr.Zero;
            IntPtr byteRangesLengthsPtr = IntPtr.Zero;
            IntPtr byteRangesPtr = IntPtr.Zero;
            IntPtr namesLengthsPtr = IntPtr.Zero;
            IntPtr namesPtr = IntPtr.Zero;
            IntPtr locationsLengthsPtr = IntPtr.Zero;
            IntPtr locationsPtr = IntPtr.Zero;
            IntPtr reasonsLengthsPtr = IntPtr.Zero;
            IntPtr reasonsPtr = IntPtr.Zero;
            IntPtr contactInfosLengthsPtr = IntPtr.Zero;
            IntPtr contactInfosPtr = IntPtr.Zero;
            IntPtr dateTimesLengthsPtr = IntPtr.Zero;
            IntPtr dateTimesPtr = IntPtr.Zero;
            IntPtr permissionsPtr = IntPtr.Zero;

            int count = PdfiumInterop.GetSignatures(id, out revisionsPtr, out contentsLengthsPtr, out contentsPtr,
                out byteRangesLengthsPtr, out byteRangesPtr,
                out namesLengthsPtr, out namesPtr,
                out locationsLengthsPtr, out locationsPtr, out reasonsLengthsPtr, out reasonsPtr,
                out contactInfosLengthsPtr, out contactInfosPtr, out dateTimesLengthsPtr, out dateTimesPtr,
                out permissionsPtr);

            // A negative count throws. Zero returns the empty list before any of the sixteen
            // buffers is read.
            if (count < 0)
                RetrieveNativeErrorAndThrow("Error while retrieving digital signatures");
            else if (count < 1)
                return signatures; // No signatures

            int[] revisionsArray = new int[count];
            int[] contentsLengthsArray = new int[count];
            IntPtr[] contentsArray = new IntPtr[count];
            byte[][] contents = new byte[count][];
            int[] byteRangesLengthsArray = new int[count];
            IntPtr[] byteRangesArray = new IntPtr[count];
            int[][] byteRanges = new int[count][];
            int[] namesLengthsArray = new int[count];
            IntPtr[] namesArray = new IntPtr[count];
            int[] locationsLengthsArray = new int[count];
            IntPtr[] locationsArray = new IntPtr[count];
            int[] reasonsLengthsArray = new int[count];
            IntPtr[] reasonsArray = new IntPtr[count];
            int[] contactInfosLengthsArray = new int[count];
            IntPtr[] contactInfosArray = new IntPtr[count];
            int[] dateTimesLengthsArray = new int[count];
            IntPtr[] dateTimesArray = new IntPtr[count];
            int[] permissionsArray = new int[count];

            // Length arrays and pointer arrays are copied in pairs. Each native array is freed as
            // soon as its managed copy exists.
            Marshal.Copy(revisionsPtr, revisionsArray, 0, count);
            PdfiumInterop.FreeBytes(revisionsPtr, 1);

            Marshal.Copy(contentsLengthsPtr, contentsLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(contentsLengthsPtr, 1);
            Marshal.Copy(contentsPtr, contentsArray, 0, count);
            PdfiumInterop.FreeBytes(contentsPtr, 1);

            Marshal.Copy(byteRangesLengthsPtr, byteRangesLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(byteRangesLengthsPtr, 1);
            Marshal.Copy(byteRangesPtr, byteRangesArray, 0, count);
            PdfiumInterop.FreeBytes(byteRangesPtr, 1);

            Marshal.Copy(namesLengthsPtr, namesLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(namesLengthsPtr, 1);
            Marshal.Copy(namesPtr, namesArray, 0, count);
            PdfiumInterop.FreeBytes(namesPtr, 1);

            Marshal.Copy(locationsLengthsPtr, locationsLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(locationsLengthsPtr, 1);
            Marshal.Copy(locationsPtr, locationsArray, 0, count);
            PdfiumInterop.FreeBytes(locationsPtr, 1);

            Marshal.Copy(reasonsLengthsPtr, reasonsLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(reasonsLengthsPtr, 1);
            Marshal.Copy(reasonsPtr, reasonsArray, 0, count);
            PdfiumInterop.FreeBytes(reasonsPtr, 1);

            Marshal.Copy(contactInfosLengthsPtr, contactInfosLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(contactInfosLengthsPtr, 1);
            Marshal.Copy(contactInfosPtr, contactInfosArray, 0, count);
            PdfiumInterop.FreeBytes(contactInfosPtr, 1);

            Marshal.Copy(dateTimesLengthsPtr, dateTimesLengthsArray, 0, count);
            PdfiumInterop.FreeBytes(dateTimesLengthsPtr, 1);
            Marshal.Copy(dateTimesPtr, dateTimesArray, 0, count);
            PdfiumInterop.FreeBytes(dateTimesPtr, 1);

            Marshal.Copy(permissionsPtr, permissionsArray, 0, count);
            PdfiumInterop.FreeBytes(permissionsPtr, 1);

            // Each signature's own buffers are copied and released inside this loop, so every
            // pointer copied above is freed exactly once.
            for (int i = 0; i < count; i++)
            {
                contents[i] = new byte[contentsLengthsArray[i]];
                Marshal.Copy(contentsArray[i], contents[i], 0, contentsLengthsArray[i]);
                PdfiumInterop.FreeBytes(contentsArray[i], 1);

                // Here the native length is used directly as the number of ints, unlike
                // GetSignatureByteRange, which divides a byte length by four.
                byteRanges[i] = new int[byteRangesLengthsArray[i]];
                Marshal.Copy(byteRangesArray[i], byteRanges[i], 0, byteRangesLengthsArray[i]);
                PdfiumInterop.FreeBytes(byteRangesArray[i], 1);

                string name = StringMarshaler.PointerToString(namesArray[i], namesLengthsArray[i]);
                PdfiumInterop.FreeBytes(namesArray[i], 1);

                string location = StringMarshaler.PointerToString(locationsArray[i], locationsLengthsArray[i]);
                PdfiumInterop.FreeBytes(locationsArray[i], 1);

                string reason = StringMarshaler.PointerToString(reasonsArray[i], reasonsLengthsArray[i]);
                PdfiumInterop.FreeBytes(reasonsArray[i], 1);

                string contact = StringMarshaler.PointerToString(contactInfosArray[i], contactInfosLengthsArray[i]);
                PdfiumInterop.FreeBytes(contactInfosArray[i], 1);

                string signDateString = StringMarshaler.PointerToString(dateTimesArray[i], dateTimesLengthsArray[i]);
                PdfiumInterop.FreeBytes(dateTimesArray[i], 1);

                // The raw signature contents form the core of the info object; the remaining
                // fields are set afterwards.
                PdfSignatureInfo signature = new PdfSignatureInfo(contents[i]);
                // A blank date string leaves SignatureDate unset. Otherwise the PDF date text is
                // parsed by the shared formatter and shifted to local time.
                if (!string.IsNullOrWhiteSpace(signDateString))
                    signature.SignatureDate = dateFormatter.Convert(signDateString).ToLocalTime();
                signature.ByteRange = byteRanges[i];
                signature.SigningLocation = location;
                signature.SigningReason = reason;
                signature.SigningContact = contact;

                signatures.Add(signature);
            }

            return signatures;
        }

        /// <summary>
        /// A result below one is an error, since a successful increment leaves at least one
        /// reference. CloseDocument reports the count going the other way.
        /// </summary>
        public void IncrementReference(int id)
        {
            int refCount = PdfiumInterop.IncrementReference(id);

            if (refCount < 1)
                RetrieveNativeErrorAndThrow($"Error while incrementing reference for document {id}");
        }


        /// <summary>
        /// AtIndex is forwarded unchanged and defaults to 0. Any result below one, zero included,
        /// counts as failure.
        /// </summary>
        public void InsertPdf(int dest_id, int src_id, int AtIndex = 0)
        {
            int outcome = PdfiumInterop.InsertPdf(dest_id, src_id, AtIndex);

            if (outcome < 1)
                RetrieveNativeErrorAndThrow($"Error while inserting pages from one document {src_id} to document {dest_id}");
        }

        /// <summary>
        /// Marshals the ids into one int array and returns the id of the merged document created on
        /// the native side. Unlike CopyPages, it returns the raw id rather than a PdfDocument.
        /// </summary>
        public int Merge(IEnumerable<int> pdfs)
        {
            var num_pdfs = pdfs.Count();

            // sizeof(int) bytes per id, so three documents need a 12-byte buffer.
            IntPtr pdfs_array = Marshal.AllocHGlobal(sizeof(int) * num_pdfs);
            Marshal.Copy(pdfs.ToArray(), 0, pdfs_array, num_pdfs);
            int new_id = PdfiumInterop.MergeDocuments(pdfs_array, num_pdfs);
            Marshal.FreeHGlobal(pdfs_array);

            if (new_id < 0)
                RetrieveNativeErrorAndThrow($"Error while merging documents");

            return new_id;
        }

        /// <summary>
        /// Reads the whole stream into memory from its start and opens it through the byte
        /// overload. The starting position is remembered and restored afterwards, so a seekable
        /// stream is left where the caller had it.
        /// </summary>
        public int OpenDocument(Stream stream, string password, string owner_password)
        {
            var started_at_position = 0L;
            try
            {
                // For a stream that cannot seek, reading or setting Position throws. The exception
                // is ignored, started_at_position stays 0, and reading begins wherever the stream
                // currently is.
                started_at_position = stream.Position;
                stream.Position = 0;
            }
            catch (Exception)
            {
            }

            // The stream is copied in 16 KB chunks into a MemoryStream until Read returns zero.
            byte[] buffer = new byte[16 * 1024];
            byte[] data = null;
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                data = ms.ToArray();
            }

            var id = OpenDocument(data, password, owner_password);
            try
            {
                // The position is restored after the bytes are already in memory, so the caller
                // can keep using the stream. Failures are ignored as above.
                stream.Position = started_at_position;
            }
            catch (Exception)
            {
            }

            if (id < 0)
                RetrieveNativeErrorAndThrow($"Error while opening document from stream");
            return id;
        }

        public int OpenDocument(byte[] data, string password, string owner_password)
        {
            IntPtr dataPtr = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, dataPtr, data.Length);

            // The owner password wins when both are given. Whitespace-only passwords count as
            // absent, and with neither an empty string is passed.
            string documentPassword = "";
            if (!string.IsNullOrWhiteSpace(owner_password))
                documentPassword = owner_password;
            else if (!string.IsNullOrWhiteSpace(password))
                documentPassword = password;

            int id = PdfiumInterop.OpenDocument(dataPtr, data.Length, documentPassword);
            // The unmanaged copy of the document bytes is freed right after the call, before the
            // id is checked.
            Marshal.FreeHGlobal(dataPtr);

            if (id < 0)
                RetrieveNativeErrorAndThrow($"Error while opening document from bytes");
            return id;
        }

        public int OpenDocument(string path, string password, string owner_password)
        {
            // A missing file is reported as a product exception before any read is attempted.
            if (!File.Exists(path))
                throw new IronPdfProductException("Invalid file path '" + path + "'");

            byte[] buffer = File.ReadAllBytes(path);
            return OpenDocument(buffer, password, owner_password);
        }

        /// <summary>
        /// Converts the document to PDF/A-3 using the embedded font and colour profile resources.
        /// Both are read into byte arrays, copied into unmanaged memory for the native call, and
        /// freed before the outcome is checked. The nested using blocks dispose the resource
        /// streams and memory streams in reverse order.
        /// </summary>
        public void PdfA3Converter(int id)
        {
            using (var fonts = new MemoryStream())
            {
                using (Stream stream = GetEmbeddingFontFile())
                {
                    stream.CopyTo(fonts);
                    byte[] fontBytes = fonts.ToArray();

                    var fontsPtr = Marshal.AllocHGlobal(fontBytes.Length);
                    Marshal.Copy(fontBytes, 0, fontsPtr, fontBytes.Length);

                    using (var iccProfile = new MemoryStream())
                    {
                        using (Stream stream2 = GetColorProfile())
                        {
                            // The profile stream is copied into a MemoryStream so its full length
                            // is known before the unmanaged buffer is allocated.
                            stream2.CopyTo(iccProfile);

                            byte[] iccProfileBytes = iccProfile.ToArray();

                            var iccProfilePtr = Marshal.AllocHGlobal(iccProfileBytes.Length);
                            Marshal.Copy(iccProfileBytes, 0, iccProfilePtr, iccProfileBytes.Length);

                            int outcome = PdfiumInterop.PdfA3Converter(id, fontsPtr, fontBytes.Length, iccProfilePtr, iccProfileBytes.Length);
                            Marshal.FreeHGlobal(fontsPtr);
                            Marshal.FreeHGlobal(iccProfilePtr);

                            if (outcome < 0)
                                RetrieveNativeErrorAndThrow($"Error while converting PDF/A-3A");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes passwords and encryption from the open document in a single native call; a
        /// negative result throws.
        /// </summary>
        public void RemovePasswordsAndEncryption(int id)
        {
            int outcome = PdfiumInterop.RemoveDocumentSecurity(id);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while removing security from document {id}");
        }

        /// <summary>
        /// Renders each listed page to a byte array produced by the native renderer. The natural
        /// pixel size is page points × conversionFactor × dpi. The optional maximum width and
        /// height can only shrink it, and the aspect ratio is always kept. dpi must lie between 10
        /// and 2000 inclusive.
        /// </summary>
        public List<byte[]> RenderPageImages(int id, IEnumerable<int> pages, int? maxWidthPx, int? maxHeightPx, RenderingFlags flags, int dpi)
        {
            List<byte[]> bitmaps = new List<byte[]>();

            int page_count = PdfiumInterop.GetPageCount(id);
            // The dpi range check runs before the page-count result is examined.
            if (dpi < 10 || dpi > 2000)
                throw new ArgumentOutOfRangeException("dpi", dpi, $"Invalid dpi ({dpi}) specified for rendering page images of document {id} (valid dpi range is 10 to 2000)");
            if (page_count < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving page count for document {id}");

            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count); // all pages!
            }
            // Every index is checked before anything is rendered, so a bad index produces no
            // partial output.
            if (pages.Any(p => p < 0 || p >= page_count))
                throw new ArgumentOutOfRangeException("pages", "Invalid page number specified when rendering page images");

            // Turns points into pixels at the given dpi. Example: a 612 × 792 pt page at 150 dpi
            // gives 612 × 0.0138888… × 150 ≈ 1275 by 1650 pixels.
            const double conversionFactor = 0.0138888888746798;

            foreach (int index in pages)
            {
                double left = 0, bottom = 0, right = 0, top = 0, width_pt = 0, height_pt = 0;
                int outcome = PdfiumInterop.GetPageBounds(id, index, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {index} in document {id}");

                width_pt = (right - left) * conversionFactor * dpi;
                height_pt = (top - bottom) * conversionFactor * dpi;

                // Each flag is true only when that limit is given and is smaller than the natural
                // size. Limits larger than the page have no effect, so images are never enlarged.
                bool widthGood = maxWidthPx != null && maxWidthPx.Value < width_pt;
                bool heightGood = maxHeightPx != null && maxHeightPx.Value < height_pt;

                // ratio is width over height, for example 1275 / 1650 ≈ 0.7727. Every branch below
                // uses it to keep the aspect ratio.
                double ratio = width_pt / height_pt;
                double finalWidth = width_pt;
                double finalHeight = height_pt;

                if (widthGood)
                {
                    // When both limits apply, the tighter limit decides the scale. With
                    // 1275 × 1650 px and limits of 800 × 1000, height is the tighter, so the result
                    // is 1000 high and 1275/1650 × 1000 ≈ 772.7 wide.
                    if (heightGood)
                    {
                        // Our desired width and height are both smaller than the default, we must figure
                        // out which limit is tighter because that is the way we need to base our calculation
                        if (maxHeightPx.Value / height_pt <= maxWidthPx.Value / width_pt)
                        {
                            // Height is the tighter limit, base width on it
                            finalHeight = maxHeightPx.Value;
                            // The comparison uses <=, so a tie goes to this height branch; both
                            // branches then give the same size.
                            finalWidth = ratio * maxHeightPx.Value;
                        }
                        else
                        {
                            // Width is the tighter limit, base height on it
                            finalWidth = maxWidthPx.Value;
                            // Example: 1275 × 1650 with limits 700 × 1000. 700 / 1275 ≈ 0.549 is
                            // tighter than 1000 / 1650 ≈ 0.606, so the result is 700 wide and 700
                            // / 0.7727 ≈ 905.9 high.
                            finalHeight = maxWidthPx.Value / ratio;
                        }
                    }
                    else
                    {
                        // Only our desired width is smaller than the default, set the final width to our desired width and
                        // figure out the height from that width, while maintaining the aspect ratio of the original
                        finalWidth = maxWidthPx.Value;
                        // Example: 1275 × 1650 with only an 800 px width limit gives 800 wide and
                        // 800 / 0.7727 ≈ 1035.3 high.
                        finalHeight = maxWidthPx.Value / ratio;
                    }
                }
                else if (heightGood)
                {
                    // Only our desired height is smaller than the default, set the final height to our desired height and
                    // figure out the width from that height, while maintaining the aspect ratio of the original
                    finalHeight = maxHeightPx.Value;
                    // Example: 1275 × 1650 with only a 1000 px height limit gives 1000 high and
                    // 0.7727 × 1000 ≈ 772.7 wide.
                    finalWidth = ratio * maxHeightPx.Value;
                }

                // The page's stored rotation is passed to the renderer along with the rendering
                // flags.
                var pageRotation = GetPageRotation(id, index);

                // Do page rendering
                IntPtr bitmap_bytes_ptr = IntPtr.Zero;

                // The int casts truncate toward zero, so 772.7 becomes 772 and 1035.3 becomes
                // 1035.
                int length = PdfiumInterop.RenderPageBitmap(id, index, (int)finalWidth, (int)finalHeight, (int)pageRotation, (int)flags, out bitmap_bytes_ptr);

                if (length < 0)
                    RetrieveNativeErrorAndThrow($"Error while rendering bitmap for page {index} in document {id}");

                // The bytes are returned exactly as the native renderer produced them; no decoding
                // happens here.
                byte[] bitmap = new byte[length];
                Marshal.Copy(bitmap_bytes_ptr, bitmap, 0, length);
                PdfiumInterop.FreeBytes(bitmap_bytes_ptr, 1);

                bitmaps.Add(bitmap);
            }

            return bitmaps;
        }

        /// <summary>
        /// The key check compares the UTF-8 byte count with the character count, and the two differ
        /// as soon as any non-ASCII character is present. "Título" has 6 characters but 7 bytes and
        /// is rejected. Values are not checked.
        /// </summary>
        public void SetMetadata(int id, string name, string value)
        {
            if (Encoding.UTF8.GetByteCount(name) != name.Length)
                throw new Exception($"Invalid metadata key '{name}': metadata keys can only contain ASCII characters");

            int outcome = PdfiumInterop.SetMetadataProperty(id, name, value);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while setting metadata property '{name}' to '{value}' in document {id}");
        }

        /// <summary>
        /// A null page list means every page. Every index is checked before any page is rotated, so
        /// a bad index leaves the document unchanged.
        /// </summary>
        public void SetPageRotation(int id, IEnumerable<int> pages, PdfPageRotation rotation)
        {
            int page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving page count for document {id}");
            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count); // all pages!
            }
            if (pages.Any(p => p < 0 || p >= page_count))
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for setting page rotation");

            foreach (int index in pages)
            {
                int outcome = PdfiumInterop.SetPageRotation(id, index, (int)rotation);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while setting rotation for page {index} in document {id}");
            }
        }

        /// <summary>
        /// Removes pages in one pass. Indices are de-duplicated and sorted, at least one page must
        /// remain, and each index is shifted down for the pages removed before it; then the pages
        /// are removed one by one. Returns the page count reported by the last native removal, or
        /// the current count when the list is empty.
        /// </summary>
        public int RemovePages(int id, IEnumerable<int> pages_in)
        {
            int page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving page count for document {id}");
            if (pages_in == null)
            {
                pages_in = Enumerable.Range(0, page_count); // all pages!
            }
            if (pages_in.Any(p => p < 0 || p >= page_count))
                throw new ArgumentOutOfRangeException("pages_in", "Invalid page number for removing pages");

            // newCount starts as the current page count, which the checks below compare against.
            int newCount = GetPageCount(id);

            // Distinct plus Sort means a duplicated index removes its page only once, and removal
            // runs from the lowest index to the highest.
            List<int> pages = pages_in.Distinct().ToList();
            pages.Sort();

            // Removing every page is refused. With 5 pages, at most 4 distinct indices are
            // accepted.
            if (!(pages.Count < newCount))
                throw new Exception($"Invalid number of pages for removal ({pages.Count}) from document {id} with {newCount} total pages");

            for (int i = 0; i < pages.Count; i++)
            {
                int index = pages[i];
                if (index < 0 || index >= newCount)
                    throw new Exception($"Invalid page index {index} for page removal from document {id} with {newCount} total pages");
            }

            //Pages had there index changed after one is removed
            //First we take all and sort them.
            //Then from the bottom we check them and lower all the indexes above 

            for (int i = 0; i < pages.Count; i++)
            {
                // Each later index drops by one for every earlier removal. Example: sorted [1, 3,
                // 5] becomes [1, 2, 4] after i = 0 and [1, 2, 3] after i = 1. These are exactly
                // the positions of original pages 1, 3 and 5 as each earlier page disappears.
                for (int x = i + 1; x < pages.Count; x++)
                {
                    if (pages[x] >= pages[i])
                        pages[x] = pages[x] - 1;
                }
            }

            for (int i = 0; i < pages.Count; i++)
            {
                int index = pages[i];

                // After each removal, newCount is overwritten with the remaining count reported by
                // native code.
                newCount = PdfiumInterop.RemovePage(id, index);

                if (newCount < 0)
                    RetrieveNativeErrorAndThrow($"Error while removing page {index} from document {id}");
            }

            Logger.Log($"Successfully removed {pages.Count} pages; {newCount} remaining", ConsoleColor.DarkYellow);

            return newCount;
        }

        public void RemoveSignatures(int id)
        {
            int outcome = PdfiumInterop.RemoveSignatures(id);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while removing signatures in document {id}");
        }

        /// <summary>
        /// Returns the name the native side reports after the rename. It is converted from the
        /// native buffer, which is then freed.
        /// </summary>
        public string RenameFormField(int id, string currentFieldName, string newFieldName)
        {
            IntPtr namePtr = IntPtr.Zero;

            int length = PdfiumInterop.RenameFormField(id, currentFieldName, newFieldName, out namePtr);

            if (length < 0)
                RetrieveNativeErrorAndThrow($"Error while renaming form field '{currentFieldName}' to '{newFieldName}' in document {id}");

            string name = StringMarshaler.PointerToString(namePtr, length);
            PdfiumInterop.FreeBytes(namePtr, 1);

            return name;
        }

        /// <summary>
        /// Same error lookup as RetrieveNativeErrorAndThrow, but it only logs the combined message
        /// as a warning and does not throw. A missing or blank native message becomes "Unknown
        /// native error".
        /// </summary>
        private static void RetrieveNativeErrorAndLog(string local_error_message) 
        {
            string native_error_message = null;
            try
            {
                var errorMessage = new StringBuilder(300);
                // A capacity of 300 characters is passed to the native call as the buffer size.
                PdfiumInterop.GetError(errorMessage, 300);
                native_error_message = errorMessage.ToString().Trim();
            }
            catch (Exception e)
            {
                Logger.Log("Error while retrieving native exception from Pdfium client", e, ConsoleColor.DarkRed);
            }
            if (string.IsNullOrWhiteSpace(native_error_message))
            {
                native_error_message = "Unknown native error";
            }
            Logger.Log("[" + native_error_message + "] " + local_error_message, ConsoleColor.DarkYellow);
        }

        /// <summary>
        /// index is the attachment position used by the other attachment methods.
        /// </summary>
        public void RemoveAttachment(int id, int index)
        {
            int outcome = PdfiumInterop.RemoveAttachment(id, index);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while removing attachment {index}");
        }

        public void RemoveBookmarks(int id, List<BrilaLioBookMark> bookmarks)
        {
        }

        /// <summary>
        /// Replacement is limited to the one page given. The error message names the old text being
        /// searched for.
        /// </summary>
        public void ReplaceText(int id, int page_index, string old_text, string new_text)
        {
            int outcome = PdfiumInterop.ReplaceText(id, page_index, old_text, new_text);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while replacing text '{old_text}' in document {id}");
        }

        /// <summary>
        /// Non-positive sizes are rejected before the native call, with an input exception rather
        /// than a native one.
        /// </summary>
        public void ResizePage(int id, int page_index, double width, double height)
        {
            // Validate dimensions
            if (width <= 0 || height <= 0)
                throw new Exceptions.IronPdfInputException($"Invalid width ({width}) and/or height ({height}) for resizing a page");

            int outcome = PdfiumInterop.ResizePage(id, page_index, width, height);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while resizing page {page_index} in document {id} to {width}x{height}");
        }

        /// <summary>
        /// Writes the bytes to an existing attachment by index and returns that same index, not the
        /// native result.
        /// </summary>
        public int SetAttachmentData(int id, int index, byte[] bytes)
        {
            IntPtr bufferPtr = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, bufferPtr, bytes.Length);

            int outcome = PdfiumInterop.SetAttachmentData(id, index, bufferPtr, bytes.Length);
            Marshal.FreeHGlobal(bufferPtr);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while setting {bytes.Length} bytes to attachment {index}");

            return index;
        }

        /// <summary>
        /// The name appears only in the error message; the attachment is addressed by
        /// indexInPdfium.
        /// </summary>
        public void SetAttachmentData(int id, string name, byte[] bytes, int indexInPdfium)
        {
            IntPtr bufferPtr = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, bufferPtr, bytes.Length);

            int outcome = PdfiumInterop.SetAttachmentData(id, indexInPdfium, bufferPtr, bytes.Length);
            Marshal.FreeHGlobal(bufferPtr);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while setting {bytes.Length} bytes to attachment {indexInPdfium} ('{name}')");
        }

        /// <summary>
        /// Sets the field addressed by page and annotation position. The value is always passed as
        /// a string.
        /// </summary>
        public void SetFormFieldValue(int id, int page_index, int annotation_index, string value)
        {
            int outcome = PdfiumInterop.SetFormFieldValue(id, page_index, annotation_index, value);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while setting form field {annotation_index} value to '{value}' on page {page_index} in document {id}");
        }

        /// <summary>
        /// Read-modify-write of the field flags: ReadOnly is OR-ed in when value is true and masked
        /// out with its complement when false. All other flag bits keep their current values.
        /// </summary>
        public void SetFormFieldIsReadOnly(int id, int page_index, int annotation_index, bool value)
        {
            int flagValue = PdfiumInterop.GetFormFieldFlags(id, page_index, annotation_index);
            if (flagValue < 0)
                RetrieveNativeErrorAndThrow($"Error while retrieving flags for annotation {annotation_index} on page {page_index} in document {id}");

            int newFlag = (int)flagValue;
            if (value)
                newFlag |= (int)FormFlags.ReadOnly;
            else
                newFlag &= ~(int)FormFlags.ReadOnly;

            int outcome = PdfiumInterop.SetFormFieldFlags(id, page_index, annotation_index, newFlag);
            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while setting flags for annotation {annotation_index} on page {page_index} to {newFlag} in document {id}");
        }

        /// <summary>
        /// Blank passwords become empty strings. The native call receives the user password before
        /// the owner password, the reverse of this method's parameter order. Returns the native
        /// outcome.
        /// </summary>
        public int SetPermissions(int id, PdfiumPermissions permissions, string owner_password, string user_password)
        {
            if (string.IsNullOrWhiteSpace(owner_password))
                owner_password = "";
            if (string.IsNullOrWhiteSpace(user_password))
                user_password = "";
            int outcome = PdfiumInterop.SetPermissionsAndPasswords(id, (int)permissions, user_password, owner_password);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while setting permissions and passwords for document {id}");

            return outcome;
        }

        public void SetTextFieldFont(int id, string fieldName, FontTypes fontType, double fontSize)
        {


        }

        /// <summary>
        /// Tiles the bitmap over every page in three columns, each tile a third of the page width
        /// and as tall as the bitmap's aspect ratio requires. Rows are counted down from the top
        /// edge. All tiles of all pages are collected first and drawn with a single DrawImages
        /// call, using pixel format code 4 as in DrawImage.
        /// </summary>
        public void StampBackgroundWatermark(int id, AnyBitmap bitmap)
        {
            // Copy image data to intPtr for manipulation in native code
            IntPtr bitmap_data_ptr = GetScan0(bitmap);

            // Stride × height equals the size of the BGRA copy, width × height × 4.
            var stride = Math.Abs(Stride(bitmap));
            var scan0_size = stride * bitmap.Height;

            int pageCount = PdfiumInterop.GetPageCount(id);

            // Height over width, so multiplying a target width gives the matching height. A 300 ×
            // 100 bitmap gives 1/3.
            double aspectRatio = (double)bitmap.Height / (double)bitmap.Width;

            int outcome = -1;

            var page_indsList = new List<int>();
            var xsList = new List<double>();
            var ysList = new List<double>();
            var widthsList = new List<double>();
            var heightsList = new List<double>();

            for (int page = 0; page < pageCount; page++)
            {
                double left = 0, bottom = 0, right = 0, top = 0;
                outcome = PdfiumInterop.GetPageBounds(id, page, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {page}");

                double pageWidth = Math.Abs(right - left);
                double pageHeight = Math.Abs(top - bottom);

                double columnWidth = pageWidth / 3; // a third of the width of the page
                double resizeWidth = columnWidth;
                double resizeHeight = resizeWidth * aspectRatio;

                int numColumns = 3;
                // Example: a 612 × 792 pt page and a 300 × 100 bitmap give 204 × 68 pt tiles and
                // 792 / 68 ≈ 11.65 rows, rounded to 12. With top at 792, the twelfth row starts at
                // 792 − 816 = −24, partly below the page.
                int numRows = (int)Math.Round(pageHeight / resizeHeight, MidpointRounding.AwayFromZero);

                for (int column = 0; column < numColumns; column++)
                {
                    for (int row = 0; row < numRows; row++)
                    {
                        double xValue = column * columnWidth;
                        // Row 0 sits directly under the top edge; each further row moves one tile
                        // height down.
                        double yValue = top - (resizeHeight * (row + 1));

                        page_indsList.Add(page);
                        xsList.Add(xValue);
                        ysList.Add(yValue);
                        widthsList.Add(columnWidth);
                        heightsList.Add(resizeHeight);
                    }
                }
            }

            // Time to draw -----

            IntPtr page_indsPtr = Marshal.AllocHGlobal(page_indsList.Count * 4);
            // Placements from all pages are flattened into parallel arrays, four bytes per page
            // index and eight per double, in the layout DrawImages expects.
            Marshal.Copy(page_indsList.ToArray(), 0, page_indsPtr, page_indsList.Count);

            IntPtr xsArrayPtr = Marshal.AllocHGlobal(xsList.Count * 8);
            Marshal.Copy(xsList.ToArray(), 0, xsArrayPtr, xsList.Count);

            IntPtr ysArrayPtr = Marshal.AllocHGlobal(ysList.Count * 8);
            Marshal.Copy(ysList.ToArray(), 0, ysArrayPtr, ysList.Count);

            IntPtr widthsArrayPtr = Marshal.AllocHGlobal(widthsList.Count * 8);
            Marshal.Copy(widthsList.ToArray(), 0, widthsArrayPtr, widthsList.Count);

            IntPtr heightsArrayPtr = Marshal.AllocHGlobal(heightsList.Count * 8);
            Marshal.Copy(heightsList.ToArray(), 0, heightsArrayPtr, heightsList.Count);

            // scan0_size is byte size of original bitmap, not of the data copy in bytemap_data_ptr (which will be less)
            outcome = PdfiumInterop.DrawImages(id, widthsList.Count, page_indsPtr, bitmap_data_ptr, scan0_size, xsArrayPtr, ysArrayPtr, bitmap.Width, bitmap.Height, widthsArrayPtr, heightsArrayPtr, 4);

            Marshal.FreeHGlobal(page_indsPtr);
            Marshal.FreeHGlobal(xsArrayPtr);
            Marshal.FreeHGlobal(ysArrayPtr);
            Marshal.FreeHGlobal(widthsArrayPtr);
            Marshal.FreeHGlobal(heightsArrayPtr);

            Marshal.FreeHGlobal(bitmap_data_ptr);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow("Error while stamping background watermarks");
        }

        /// <summary>
        /// Places the bitmap once per page, centred horizontally at y = 0 and scaled to 60% of the
        /// page width. A link annotation covering the same rectangle is added to each page. All
        /// images are then drawn with a single DrawImages call.
        /// </summary>
        public void StampFooterWatermark(int id, AnyBitmap bitmap)
        {
            // Copy image data to intPtr for manipulation in native code
            IntPtr bitmap_data_ptr = GetScan0(bitmap);

            var stride = Math.Abs(Stride(bitmap));
            var scan0_size = stride * bitmap.Height;

            // Height over width, used to size each image from its target width.
            double aspectRatio = (double)bitmap.Height / (double)bitmap.Width;

            int outcome = -1;

            var page_indsList = new List<int>();
            var xsList = new List<double>();
            var ysList = new List<double>();
            var widthsList = new List<double>();
            var heightsList = new List<double>();

            int pageCount = PdfiumInterop.GetPageCount(id);
            for (int page = 0; page < pageCount; page++)
            {
                double left = 0, bottom = 0, right = 0, top = 0;
                outcome = PdfiumInterop.GetPageBounds(id, page, ref left, ref right, ref top, ref bottom);
                if (outcome < 0)
                    RetrieveNativeErrorAndThrow($"Error while retrieving bounds for page {page}");

                const double RESIZE_FACTOR_X = 0.6;

                double pageWidth = Math.Abs(right - left);

                double resizeWidth = pageWidth * RESIZE_FACTOR_X;
                double resizeHeight = resizeWidth * aspectRatio;

                // Example: a 612 pt wide page gives a 367.2 pt wide image at x = 306 − 183.6 =
                // 122.4. A 300 × 100 bitmap makes it 122.4 pt tall.
                double x = pageWidth / 2 - resizeWidth / 2; // offset x
                double y = 0;
                page_indsList.Add(page);
                xsList.Add(x);
                ysList.Add(y);
                widthsList.Add(resizeWidth);
                // After this placement is recorded, the link annotation reuses the image rectangle
                // truncated to ints, so 122.4 becomes 122. Its name includes the page number, and
                // its target changes with the runtime language and with whether a debugger is
                // attached.
                heightsList.Add(resizeHeight);
                {
                    //Add in Hyper Link annotation
                    AddLinkAnnotation(
                        id,
                        "IronPdfLinkPage" + page,
                        (LanguageInfo.GetProgrammingLanguage() == "java" ?
                            "https://licensing.example/java/licensing/?utm_medium=watermark&utm_source=Release&utm_campaign=" :
                            "https://licensing.example/licensing/?utm_medium=watermark&utm_source=Release&utm_campaign=") +
                        (Debugger.IsAttached ? "Development" : "Deployment"),
                        page,
                        (int)x,
                        (int)y,
                        (int)resizeWidth,
                        (int)resizeHeight);
                }
            }

            // Time to draw -----

            IntPtr page_indsPtr = Marshal.AllocHGlobal(page_indsList.Count * 4);
            Marshal.Copy(page_indsList.ToArray(), 0, page_indsPtr, page_indsList.Count);

            IntPtr xsArrayPtr = Marshal.AllocHGlobal(xsList.Count * 8);
            Marshal.Copy(xsList.ToArray(), 0, xsArrayPtr, xsList.Count);

            IntPtr ysArrayPtr = Marshal.AllocHGlobal(ysList.Count * 8);
            Marshal.Copy(ysList.ToArray(), 0, ysArrayPtr, ysList.Count);

            IntPtr widthsArrayPtr = Marshal.AllocHGlobal(widthsList.Count * 8);
            Marshal.Copy(widthsList.ToArray(), 0, widthsArrayPtr, widthsList.Count);

            IntPtr heightsArrayPtr = Marshal.AllocHGlobal(heightsList.Count * 8);
            Marshal.Copy(heightsList.ToArray(), 0, heightsArrayPtr, heightsList.Count);

            // scan0_size is byte size of original bitmao, not of the data copy in bytemap_data_ptr (which will be less)
            outcome = PdfiumInterop.DrawImages(id, widthsList.Count, page_indsPtr, bitmap_data_ptr, scan0_size, xsArrayPtr, ysArrayPtr, bitmap.Width, bitmap.Height, widthsArrayPtr, heightsArrayPtr, 4);

            Marshal.FreeHGlobal(page_indsPtr);
            Marshal.FreeHGlobal(xsArrayPtr);
            Marshal.FreeHGlobal(ysArrayPtr);
            Marshal.FreeHGlobal(widthsArrayPtr);
            Marshal.FreeHGlobal(heightsArrayPtr);

            Marshal.FreeHGlobal(bitmap_data_ptr);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow("Error while stamping footer watermarks");
        }

        /// <summary>
        /// ArrayStringMarshaler turns the native array of count strings into managed strings, and
        /// the native buffer is then released with FreeBytes.
        /// </summary>
        public List<string> GetMetadataKeys(int id)
        {
            IntPtr metadataKeys = IntPtr.Zero;

            int count = PdfiumInterop.GetMetadataKeys(id, out metadataKeys);

            if (count < 0)
                RetrieveNativeErrorAndThrow($"Error while get metadata keys in document {id}");

            string[] array = ArrayStringMarshaler.PointerToArray(metadataKeys, count);
            PdfiumInterop.FreeBytes(metadataKeys, 1);

            return array.ToList();
        }

        /// <summary>
        /// Removes one metadata key from the document; a negative result throws.
        /// </summary>
        public void RemoveMetadataKey(int id, string key)
        {
            int outcome = PdfiumInterop.RemoveMetadataKey(id, key);

            if (outcome < 0)
                RetrieveNativeErrorAndThrow($"Error while remove metadata key in document {id}");
        }

        /// <summary>
        /// Swaps the first and third byte of every pixel in place, so RGBA becomes BGRA and the
        /// reverse. Row length is derived from the buffer size, so any bytes after width ×
        /// samplesPerPixel in a row are left untouched. Example: pixel 10, 20, 30, 255 becomes 30,
        /// 20, 10, 255.
        /// </summary>
        private static void ConvertRGBAtoBGRA(byte[] data, int width, int height, int samplesPerPixel = 4)
        {
            // Calculate length in bytes of one pixel row
            int lineAddr = data.Length / height;
            for (int line = 0; line < height; line++)
            {
                // Byte offset where each row starts. With rows of 40 bytes, row 3 starts at byte
                // 120.
                int lineOffset = lineAddr * line;

                // From each pixel copy Blue color value to Red and vice versa
                for (
                    int p = lineOffset + width * samplesPerPixel, q = lineOffset;
                    q < p;
                    q += samplesPerPixel)
                {
                    // Bytes q and q + 2 hold red and blue; green and alpha stay where they are.
                    byte temp = data[q + 2];
                    data[q + 2] = data[q];
                    data[q] = temp;
                }
            }
        }

        private static int Stride(AnyBitmap image)
        {
            // Rounds the row's bit size up to a 32-bit boundary and converts it to bytes. For 10
            // pixels: 10 × 32 + 31 = 351, masked down to 320 bits, shifted to 10 words, times 4 =
            // 40 bytes. With 32 bits per pixel, the result always equals width × 4.
            return 4 * (((image.Width * 32 + 31) & ~31) >> 5);
        }

        /// <summary>
        /// Always throws, which is why callers can write "if (result &lt; 0)
        /// RetrieveNativeErrorAndThrow(...)" and then continue as if the call had succeeded. The
        /// native error is read into a 300-character buffer. If reading it fails or it is blank,
        /// "Unknown native error" is used instead.
        /// </summary>
        private static void RetrieveNativeErrorAndThrow(string local_error_message)
        {
            string native_error_message = null;
            try
            {
                var errorMessage = new StringBuilder(300);
                PdfiumInterop.GetError(errorMessage, 300);
                native_error_message = errorMessage.ToString().Trim();
            }
            catch (Exception e)
            {
                Logger.Log("Error while retrieving native exception from Pdfium", e, ConsoleColor.DarkRed);
            }
            if (string.IsNullOrWhiteSpace(native_error_message))
            {
                native_error_message = "Unknown native error";
            }

            // The caller's text and the quoted native message are combined, and
            // NativeExceptionHelper formats them into the exception text.
            string message = NativeExceptionHelper.GiveMeAMessageToHandleMyNativeErrorException(local_error_message + ": '" + native_error_message + "'", "https://support.example/article/163-native-exception", "IRONPDF-NATIVE-EXECPTION", null);
            throw new IronPdfNativeException(message);
        }

        /// <summary>
        /// Invoked from native code through eventLog. The empty catch keeps a logging failure from
        /// propagating back into the native caller.
        /// </summary>
        private static void OnLog(string text)
        {
            try
            {
                Logger.Log(text, ConsoleColor.DarkYellow);
            }
            catch { }
        }

        /// <summary>
        /// Returns an empty string when the bookmark has no previous bookmark or reading it throws,
        /// so AddBookmark always passes non-null text.
        /// </summary>
        private string GetPreviousText(BrilaLioBookMark bookmark)
        {
            try
            {
                return bookmark.PreviousBookmark?.Text ?? "";
            }
            catch { return ""; }
        }
    }
}
