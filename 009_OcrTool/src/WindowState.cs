/*
 * Holds the main window's shared state: the loaded file and its kind, the active page, preview and
 * edited bitmaps, queued filters, the OCR engine and result, and display options. Each upload
 * method sets a wait cursor, resets the page to 1, stores the path and loads the file. It then
 * records the FileType and calls ChangePreviewPage, which renders the chosen page into
 * PreviewImage and PreviewImageSource; after that, EditedImage is cleared. ChangePreviewPage
 * switches on LoadedFileType and, for multi-frame files, reads MultiImage, so both must be set
 * before it runs.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using IronSoftware.Drawing;
using IronOcr;
using ICSharpCode.AvalonEdit;
using System.Collections.Concurrent;
using System.Linq;
using OcrTool.Properties;
using System.Windows.Shapes;


namespace OcrTool
{
    public class WindowState
    {
        public string Drop;
        public bool LicenseApplied { get; set; }
        public HighlightType CanvasHighlightType { get; set; }
        public FileType LoadedFileType { get; set; }
        public string UploadedFilePath { get; set; }
        public PdfInput Pdf { get; set; }
        /// <summary>
        /// This is an observable collection, so list controls bound to it see adds, removals and
        /// ClearFilters.
        /// </summary>
        public ObservableCollection<ListBoxTemplate> QueuedFilters = new ObservableCollection<ListBoxTemplate>();
        public AnyBitmap PreviewImage { get; set; }
        public AnyBitmap MultiImage { get; set; }
        public ImageSource PreviewImageSource { get; set; }
        public AnyBitmap EditedImage { get; set; }
        public ImageSource EditedImageSource { get; set; }
        public OcrResult Result { get; set; }
        public IronTesseract Tesseract { get; set; }
        public bool IsCropRegionActive { get; set; }
        public bool IsTextHighlightActive { get; set; }
        public int ActivePageNumber { get; set; }
        public string JsonSearchQuery { get; set; }
        public double ScaleFactor { get; set; }

        public enum FileType
        {
            None,
            Image,
            MultiImage,
            Pdf
        }

        public enum HighlightType
        {
            None,
            Character,
            Word, 
            Line,
            Paragraph
        }

        public WindowState()
        {
            // License state is read once here, and this class never refreshes it later.
            LicenseApplied = IronOcr.License.IsLicensed;
            LoadedFileType = FileType.None;
            UploadedFilePath = null;
            Pdf = new PdfInput();
            PreviewImage = null;
            PreviewImageSource = null;
            EditedImage = null;
            EditedImageSource = null;
            Tesseract = new IronTesseract();
            IsCropRegionActive = false;
            IsTextHighlightActive = true;
            ActivePageNumber = 1;
            JsonSearchQuery = "";
            // The saved int is cast straight to the enum. The default 0 gives None, and unknown
            // numbers pass through unchecked.
            CanvasHighlightType = (HighlightType)Settings.Default.CanvasHighlightType;
            ScaleFactor = 100;
        }

        public void ClearFilters()
        {
            QueuedFilters.Clear();
        }

        public void UploadSingleImageEvent(string filepath)
        {
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            //Reset to defaults
            ActivePageNumber = 1;
            //Update file state
            UploadedFilePath = filepath;
            AnyBitmap loadedImage = AnyBitmap.FromFile(UploadedFilePath);
            // For a single image, ChangePreviewPage only converts PreviewImage, so it must be
            // assigned first.
            PreviewImage = loadedImage.Clone();
            LoadedFileType = FileType.Image;
            // Replaces any earlier PDF with an empty PdfInput that holds a null document.
            Pdf = new PdfInput();
            ChangePreviewPage(ActivePageNumber);
            EditedImage = null;
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        public void UploadMultiImageEvent(string filepath)
        {
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            //Reset to defaults
            ActivePageNumber = 1;
            //Update file state
            UploadedFilePath = filepath;
            AnyBitmap loadedImage = AnyBitmap.FromFile(UploadedFilePath);
            // MultiImage keeps every frame for ChangePreviewPage to pick from; PreviewImage holds
            // only the chosen frame.
            MultiImage = loadedImage;
            PreviewImage = loadedImage.Clone();
            LoadedFileType = FileType.MultiImage;
            Pdf = new PdfInput();
            ChangePreviewPage(ActivePageNumber);
            EditedImage = null;
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        public void UploadPdfEvent(string filepath)
        {
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            //Reset to defaults
            ActivePageNumber = 1;
            //Update file state
            UploadedFilePath = filepath;
            // Uses the path-only constructor, so pages render at 200 DPI.
            Pdf = new PdfInput(UploadedFilePath);
            LoadedFileType = FileType.Pdf;
            ChangePreviewPage(ActivePageNumber);
            EditedImage = null;
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// pageNumber is 1-based. For MultiImage it selects frame pageNumber - 1; for Pdf it
        /// becomes the zero-based page passed to PageToBitmap. With FileType.None nothing changes,
        /// not even ActivePageNumber. An out-of-range page makes the frame array lookup throw.
        /// </summary>
        public void ChangePreviewPage(int pageNumber)
        {
            switch(LoadedFileType)
            {
                case FileType.Image:
                    ActivePageNumber = pageNumber;
                    PreviewImageSource = MainWindow.GetImageSource(PreviewImage);
                    break;
                case FileType.MultiImage:
                    ActivePageNumber = pageNumber;
                    // All frames are enumerated and copied to an array on each page change; for
                    // example, page 3 takes element 2.
                    PreviewImage = MultiImage.GetAllFrames.ToArray()[ActivePageNumber - 1];
                    PreviewImageSource = MainWindow.GetImageSource(PreviewImage);
                    break;
                case FileType.Pdf:
                    ActivePageNumber = pageNumber;
                    PreviewImage = Pdf.document.PageToBitmap((pageNumber - 1), Pdf.targetDPI);
                    PreviewImageSource = MainWindow.GetImageSource(PreviewImage);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps the text after the last backslash and appends "-ironocr", so "C:\scans\doc.pdf"
        /// gives "doc.pdf-ironocr". A path without a backslash is used whole, and the extension
        /// stays. UploadedFilePath must be set first.
        /// </summary>
        public string GenerateOutputFileName()
        {
            int lastslash = UploadedFilePath.LastIndexOf('\\');
            return (lastslash == -1 ? UploadedFilePath : UploadedFilePath.Substring(lastslash + 1)) + "-ironocr";
        }

    }
}
