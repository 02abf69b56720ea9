/*
 * Main window of a WPF tool that loads an image, multi-frame GIF/TIFF or PDF, runs IronOcr on the
 * current page, and shows the processed preview, recognised text, JSON, confidence and generated
 * C# code. Button clicks and bound commands change the shared `state` object (filter queue, crop
 * flag, page number, dropped path). They then start `workerUpdate`, which rebuilds an `OcrInput`
 * from the preview image, applies the queued filters in order, reads it and generates matching
 * code. When the worker completes, the results are copied into the controls on the UI thread.
 * Window geometry, highlight mode and the license key are kept in application settings between
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Xml;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using IronOcr;
using IronOcr.Exceptions;
using IronSoftware.Drawing;
using Microsoft.Win32;
using OcrTool.Properties;
using License = IronOcr.License;
using Rectangle = IronSoftware.Drawing.Rectangle;

namespace OcrTool
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds everything shared between the UI handlers and the background worker: loaded file,
        /// page, filter queue, crop flag, OCR result and preview images. This is
        /// OcrTool.WindowState, not the WPF enum, which is why the enum is written in full
        /// elsewhere.
        /// </summary>
        private WindowState state;
        /// <summary>
        /// The single worker that recomputes OCR and code; most CanExecute checks return false
        /// while it is busy, so only one run is normally in flight.
        /// </summary>
        BackgroundWorker workerUpdate = new BackgroundWorker();

        /// <summary>
        /// Commands are created before InitializeComponent and DataContext is set after it. By the
        /// time XAML bindings resolve against this window, every command property already exists.
        /// </summary>
        public MainWindow()
        {
            workerUpdate.DoWork += WorkerUpdate_DoWork;
            workerUpdate.RunWorkerCompleted += WorkerUpdate_RunWorkerCompleted;

            OnShowLicenseKeyWindow = new RelayCommand(ShowLicenseKeyWindowAction, CanShowLicenseKeyWindow);
            OnOpenFile = new RelayCommand(OpenFileAction, CanShowOpenFile);
            OnClear = new RelayCommand(ClearAction, CanClear);
            OnPrevPage = new RelayCommand(PrevPageAction, CanPrevPage);
            OnNextPage = new RelayCommand(NextPageAction, CanNextPage);
            OnSavePdf = new RelayCommand(SavePdfAction, CanSavePdf);
            OnSaveJson = new RelayCommand(SaveJsonAction, CanSaveJson);
            OnApplyFilter = new RelayCommand(ApplyFilterAction, CanApplyFilter);
            // Crop toggling shares CanApplyFilter, so it is only available once a preview image
            // exists and the worker is idle.
            OnToggleCrop = new RelayCommand(CropButtonAction, CanApplyFilter);
            OnHighlightChar = new RelayCommand(HighlightTextChar, CanHighlightText);
            OnHighlightWord = new RelayCommand(HighlightTextWord, CanHighlightText);
            OnHighlightLine = new RelayCommand(HighlightTextLine, CanHighlightText);
            OnHighlightPara = new RelayCommand(HighlightTextPara, CanHighlightText);
            OnShowFilterWindow = new RelayCommand(DoNothing, CanToggleFilterWindow);
            OnDeleteFilter = new RelayCommand<ListBoxTemplate>(DeleteItem, CanClear);

            state = new WindowState();
            // SetupCSharpCustomCodeHighlighting runs after this call because it needs
            // CSharpCodeTextBox, which is created here.
            InitializeComponent();
            SetupCSharpCustomCodeHighlighting();
            DataContext = this; // Used for binding propertychanged / onpropertychanged
            FilterListBox.SelectedIndex = -1; // Stop it from selecting the first thing
        }

        #region Button Activations
        /// <summary>
        /// Removes one queued filter and recomputes everything from the unfiltered preview, since
        /// each worker run reapplies the whole remaining queue.
        /// </summary>
        private void DeleteItem(ListBoxTemplate item)
        {
            state.QueuedFilters.Remove(item);
            workerUpdate.RunWorkerAsync();
        }

        /// <summary>
        /// Shared click handler for all fourteen filter buttons; the button's Tag carries the
        /// Filter value. It queues the filter with any numeric argument and starts a recompute.
        /// </summary>
        private void FilterButtonOnClick(object sender, RoutedEventArgs e)
        {
            // Maps a filter to its display name and icon path, for example Sharpen gives "Sharpen"
            // and "/Resources/ic-sharpen.png". A filter not listed leaves the name empty.
            static ListBoxTemplate getQueueFilter(FilterInfo fi)
            {
                var filterName = "";
                switch (fi.filter)
                {
                    case Filter.Sharpen: filterName = "Sharpen"; break;
                    case Filter.EnhanceResolution: filterName = "Enhance"; break;
                    case Filter.Denoise: filterName = "Denoise"; break;
                    case Filter.Dilate: filterName = "Dilate"; break;
                    case Filter.Erode: filterName = "Erode"; break;
                    case Filter.Open: filterName = "Open"; break;
                    case Filter.Close: filterName = "Close"; break;
                    case Filter.Binarize: filterName = "Binarize"; break;
                    case Filter.ToGrayScale: filterName = "Grayscale"; break;
                    case Filter.Invert: filterName = "Invert"; break;
                    case Filter.Contrast: filterName = "Contrast"; break;
                    case Filter.Rotate: filterName = "Rotate"; break;
                    case Filter.Deskew: filterName = "Deskew"; break;
                    case Filter.Scale: filterName = "Scale"; break;
                }

                var filterImage = "/Resources/ic-" + filterName.ToLower() + ".png";
                return new ListBoxTemplate(filterName, filterImage, fi);
            }

            var currentFilter = (Filter)((Button)sender).Tag;
            int? value = null;

            // Get any input values
            switch (currentFilter)
            {
                // Empty or non-numeric text gives null, which ApplyFilterToOcrInput later replaces
                // with its default (90 for rotate, 45 for deskew, 200 for scale).
                case Filter.Rotate: value = int.TryParse(RotateValue.Text, out var rotateParsed) ? rotateParsed : (int?)null; break;
                case Filter.Deskew: value = int.TryParse(DeskewValue.Text, out var deskewParsed) ? deskewParsed : (int?)null; break;
                case Filter.Scale: value = int.TryParse(ScaleValue.Text, out var scaleParsed) ? scaleParsed : (int?)null; break;
            }

            var filterInfo = new FilterInfo { filter = currentFilter, value = value };

            // Filters accumulate in click order, and the worker applies them in that same order,
            // so pressing Rotate twice rotates twice.
            state.QueuedFilters.Add(getQueueFilter(filterInfo));
            ClearButton.IsEnabled = true;
            workerUpdate.RunWorkerAsync();
        }

        private void ClearButtonOnClick(object sender, RoutedEventArgs e)
        {
            // Clearing the queue and recomputing shows the preview image with no filters applied.
            state.ClearFilters();
            ClearButton.IsEnabled = false;
            workerUpdate.RunWorkerAsync();
        }

        private void ClipboardButtonOnClick(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(CSharpCodeTextBox.Text); // Copy the code to clipboard
        }
        #endregion

        #region Text Highlighter
        /// <summary>
        /// Draws one translucent red rectangle per OCR element of the selected granularity, placed
        /// at the element's X/Y on DisplayCanvas. When the highlight type is None, or any value not
        /// listed, it returns without drawing.
        /// </summary>
        public void AddOcrTextResultsOnCanvas(OcrResult ocrResult)
        {
            OcrResult.OcrResultTextElement[] textList;

            switch (state.CanvasHighlightType)
            {
                default: return;
                case OcrTool.WindowState.HighlightType.Character: textList = ocrResult.Characters; break;
                case OcrTool.WindowState.HighlightType.Word: textList = ocrResult.Words; break;
                case OcrTool.WindowState.HighlightType.Line: textList = ocrResult.Lines; break;
                case OcrTool.WindowState.HighlightType.Paragraph: textList = ocrResult.Paragraphs; break;
            }

            foreach (var text in textList)
            {
                // Alpha grows with confidence up to 175: a confidence of 80 gives 175 × 0.8 = 140,
                // and 100 gives 175.
                int opacity = (int)(175 * (text.Confidence * 0.01));

                var r = new System.Windows.Shapes.Rectangle
                {
                    Width = text.Width, Height = text.Height, Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb((byte)opacity, 255, 0, 0)),
                    ToolTip = $"{text.Text}\nConfidence: {Math.Round(text.Confidence, 1)}%",
                    Tag = "HIGHLIGHT" // Used for deletion later on
                };

                Canvas.SetLeft(r, text.X);
                Canvas.SetTop(r, text.Y);
                // Z-index 2 keeps the highlights above the image on the canvas.
                Panel.SetZIndex(r, 2);
                DisplayCanvas.Children.Add(r);
            }
        }

        /// <summary>
        /// Removes only rectangles tagged "HIGHLIGHT" by AddOcrTextResultsOnCanvas, so other
        /// rectangles on the canvas stay in place.
        /// </summary>
        public void RemoveHighlightRectanglesFromCanvas()
        {
            foreach (var element in DisplayCanvas.Children.OfType<System.Windows.Shapes.Rectangle>().ToArray()) // Need to make an array, so we are not deleting from IEnum
            {
                if ((string)(element).Tag == "HIGHLIGHT")
                {
                    DisplayCanvas.Children.Remove(element);
                }
            }
        }
        #endregion

        #region UI Updates
        private void OutputTabControl_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RefreshHighlightRectangles();
        }

        /// <summary>
        /// Applies one queued filter to the input in place; the worker calls it once per queue
        /// entry in order. Null values fall back to 90° rotation, 45 for deskew and 200 for scale.
        /// The scale default must match the one used for the crop scale factor in
        /// WorkerUpdate_DoWork.
        /// </summary>
        private void ApplyFilterToOcrInput(OcrInput i, FilterInfo fi)
        {
            switch (fi.filter)
            {
                default: break;
                case Filter.Sharpen: i.Sharpen(); break;
                // These fixed arguments are what the preview applies; the generated code
                // (CodeBuilder.GetFilterCode) omits them for these filters.
                case Filter.EnhanceResolution: i.EnhanceResolution(225); break;
                case Filter.Denoise: i.DeNoise(false); break;
                case Filter.Dilate: i.Dilate(true); break;
                case Filter.Erode: i.Erode(true); break;
                case Filter.Open: i.Open(false); break;
                case Filter.Close: i.Close(false); break;
                case Filter.Binarize: i.Binarize(); break;
                case Filter.ToGrayScale: i.ToGrayScale(); break;
                case Filter.Invert: i.Invert(false); break;
                case Filter.Contrast: i.Contrast(1.1f); break;
                case Filter.Rotate: i.Rotate(fi.value ?? 90); break;
                case Filter.Deskew: i.Deskew(fi.value ?? 45); break;
                case Filter.Scale: i.Scale(fi.value ?? 200, true); break;
            }
        }

        /// <summary>
        /// The four crop values are in displayed-preview pixels; UpdateCropRectangleUI fills them
        /// from the on-screen crop rectangle, and the worker converts them back to source-image
        /// pixels.
        /// </summary>
        private double _CropXValue;
        public double CropXValue
        {
            get => _CropXValue;
            set
            {
                _CropXValue = value;
                OnPropertyChanged();
            }
        }

        private double _CropYValue;
        public double CropYValue
        {
            get => _CropYValue;
            set
            {
                _CropYValue = value;
                OnPropertyChanged();
            }
        }

        private double _CropWValue;
        public double CropWValue
        {
            get => _CropWValue;
            set
            {
                _CropWValue = value;
                OnPropertyChanged();
            }
        }

        private double _CropHValue;
        public double CropHValue
        {
            get => _CropHValue;
            set
            {
                _CropHValue = value;
                OnPropertyChanged();
            }
        }

        public ICommand OnHighlightChar { get; private set; }
        public ICommand OnHighlightWord { get; private set; }
        public ICommand OnHighlightLine { get; private set; }
        public ICommand OnHighlightPara { get; private set; }
        public ICommand OnApplyFilter { get; private set; }
        public ICommand OnToggleCrop { get; private set; }
        public ICommand OnShowFilterWindow { get; private set; }
        public ICommand OnDeleteFilter { get; private set; }
        public ICommand OnOpenFile { get; private set; }
        public ICommand OnClear { get; private set; }
        public ICommand OnPrevPage { get; private set; }
        public ICommand OnNextPage { get; private set; }
        public ICommand OnSavePdf { get; private set; }
        public ICommand OnSaveJson { get; private set; }
        public ICommand OnShowLicenseKeyWindow { get; private set; }

        /// <summary>
        /// Each of the four flags maps one-to-one to CanvasHighlightType; setting any of them to
        /// false switches highlighting to None, whichever one was active.
        /// </summary>
        public bool HighlightChar
        {
            get => state.CanvasHighlightType == OcrTool.WindowState.HighlightType.Character;
            set
            {
                if (value) state.CanvasHighlightType = OcrTool.WindowState.HighlightType.Character;
                else state.CanvasHighlightType = OcrTool.WindowState.HighlightType.None;
            }
        }

        public bool HighlightWord
        {
            get => state.CanvasHighlightType == OcrTool.WindowState.HighlightType.Word;
            set
            {
                if (value) state.CanvasHighlightType = OcrTool.WindowState.HighlightType.Word;
                else state.CanvasHighlightType = OcrTool.WindowState.HighlightType.None;
            }
        }

        public bool HighlightLine
        {
            get => state.CanvasHighlightType == OcrTool.WindowState.HighlightType.Line;
            set
            {
                if (value) state.CanvasHighlightType = OcrTool.WindowState.HighlightType.Line;
                else state.CanvasHighlightType = OcrTool.WindowState.HighlightType.None;
            }
        }

        public bool HighlightPara
        {
            get => state.CanvasHighlightType == OcrTool.WindowState.HighlightType.Paragraph;
            set
            {
                if (value) state.CanvasHighlightType = OcrTool.WindowState.HighlightType.Paragraph;
                else state.CanvasHighlightType = OcrTool.WindowState.HighlightType.None;
            }
        }
        #endregion

        /// <summary>
        /// Loads the code box's syntax colouring from "csharp.xshd", read by relative path from the
        /// process's current directory; if the file is absent, File.ReadAllBytes throws during
        /// construction.
        /// </summary>
        private void SetupCSharpCustomCodeHighlighting()
        {
            using (var xmlReader = new XmlTextReader(new MemoryStream(File.ReadAllBytes("csharp.xshd"))))
            {
                CSharpCodeTextBox.SyntaxHighlighting = HighlightingLoader.Load(xmlReader, HighlightingManager.Instance);
            }
        }

        /// <summary>
        /// Runs on the UI thread after WorkerUpdate_DoWork and copies the worker's results into the
        /// controls; e.Result holds the generated code string.
        /// </summary>
        private void WorkerUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            EditedImage.Source = state.EditedImageSource;
            RefreshHighlightRectangles();
            CSharpCodeTextBox.Text = (string)e.Result; // Code

            if (state.Result != null) // OCR Result
            {
                UpdateJsonText();
                ConfidenceLabel.Content = $"{Math.Round(state.Result.Confidence, 2)}%";
                ResultText.Text = state.Result.Text;
            }

            // This refresh matters because many CanExecute methods test workerUpdate.IsBusy, which
            // has just turned false.
            CommandManager.InvalidateRequerySuggested(); // Update the buttons if needed
        }

        /// <summary>
        /// Redraws highlights for whatever CanvasHighlightType now holds and raises change events
        /// for all four flags, so every bound toggle re-reads which one is active; the other three
        /// handlers below do the same.
        /// </summary>
        public void HighlightTextChar()
        {
            RefreshHighlightRectangles();
            OnPropertyChanged(nameof(HighlightChar));
            OnPropertyChanged(nameof(HighlightWord));
            OnPropertyChanged(nameof(HighlightLine));
            OnPropertyChanged(nameof(HighlightPara));
        }

        public void HighlightTextWord()
        {
            RefreshHighlightRectangles();
            OnPropertyChanged(nameof(HighlightChar));
            OnPropertyChanged(nameof(HighlightWord));
            OnPropertyChanged(nameof(HighlightLine));
            OnPropertyChanged(nameof(HighlightPara));
        }

        public void HighlightTextLine()
        {
            RefreshHighlightRectangles();
            OnPropertyChanged(nameof(HighlightChar));
            OnPropertyChanged(nameof(HighlightWord));
            OnPropertyChanged(nameof(HighlightLine));
            OnPropertyChanged(nameof(HighlightPara));
        }

        public void HighlightTextPara()
        {
            RefreshHighlightRectangles();
            OnPropertyChanged(nameof(HighlightChar));
            OnPropertyChanged(nameof(HighlightWord));
            OnPropertyChanged(nameof(HighlightLine));
            OnPropertyChanged(nameof(HighlightPara));
        }

        #region Actions
        public bool CanHighlightText() => true;

        public void ClearAction()
        {
        }

        /// <summary>
        /// Loads a file from a pending drag-and-drop path or, if there is none, from an open-file
        /// dialog. It picks the PDF, multi-frame or single-image loader by extension and starts a
        /// full recompute. Nothing loads until a license is applied.
        /// </summary>
        public void OpenFileAction()
        {
            var hasFile = false;
            if (!License.IsLicensed)
            {
                MessageBox.Show("You must apply a trial or license key to use the IronOCR Utility Application" + new IronOcrLicensingException().Message);
                return;
            }

            var openFileDialog = new OpenFileDialog
            {
                Filter = "All supported inputs|*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff;*.pdf",
            };

            string fileName;
            // Dropped paths bypass the dialog's filter, so they are checked against the same
            // extension list here; on a mismatch Drop is cleared, so the next open uses the
            // dialog.
            if (state.Drop != null)
            {
                fileName = state.Drop;
                if (!Regex.IsMatch(fileName, @"\.jpg|\.jpeg|\.png|\.gif|\.tif|\.tiff|\.pdf"))
                {
                    state.Drop = null;
                    MessageBox.Show("Unsupported File Format.\nAll supported inputs: *.jpg *.jpeg *.png *.gif *.tif *.tiff *.pdf");
                    return;
                }
                hasFile = true;
            }
            else
            {
                hasFile = (bool)openFileDialog.ShowDialog();
                fileName = openFileDialog.FileName;
            }

            if (hasFile)
            {
                // The PDF test is made first, then GIF/TIFF as multi-frame; anything else goes to
                // the single-image loader. Both tests ignore case.
                var multiImage = Regex.IsMatch(fileName, @"\.gif|\.tif|\.tiff", RegexOptions.IgnoreCase);
                var pdf = Regex.IsMatch(fileName, @"\.pdf", RegexOptions.IgnoreCase);
                PageNumberTextBlock.Content = $"{state.ActivePageNumber}";

                if (pdf)
                {
                    // A load failure shows a message and clears any override cursor before
                    // returning, leaving the previous document in place.
                    try { state.UploadPdfEvent(fileName); } catch { MessageBox.Show("Unable to open corrupt PDF file."); Mouse.OverrideCursor = null; return; }
                    PageTotalTextBlock.Content = $"{state.Pdf.document?.PageCount}";
                }
                else if (multiImage)
                {
                    try { state.UploadMultiImageEvent(fileName); } catch { MessageBox.Show("Unable to open corrupt GIF / TIFF file."); Mouse.OverrideCursor = null; return; }
                    PageTotalTextBlock.Content = $"{state.MultiImage.FrameCount}";

                }
                else // Single Image
                {
                    try { state.UploadSingleImageEvent(fileName); } catch { MessageBox.Show("Unable to open corrupt image file."); Mouse.OverrideCursor = null; return; }
                    PageTotalTextBlock.Content = "1";
                }

                // Update rest of the UI
                workerUpdate.RunWorkerAsync();
                RefreshHighlightRectangles();
                BrowseFilePanel.Visibility = Visibility.Collapsed;
                // Clearing Drop makes the next open fall back to the dialog instead of reopening
                // the same dropped file.
                state.Drop = null;
            }
        }

        public void ShowLicenseKeyWindowAction()
        {
            var wnd = new LicenseKeyWindow();
            wnd.Owner = this;
            wnd.ShowDialog();
        }

        public void DoNothing()
        {

        }

        /// <summary>
        /// Shows or hides the crop rectangle to match the toggle button. The rectangle's current
        /// position is copied into the crop properties before the crop flag is set, and the worker
        /// then recomputes.
        /// </summary>
        public void CropButtonAction()
        {
            bool visible = CropRectangleButton.IsChecked.Value;
            CropRectangle.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
           
            try { // Update label position on crop UI and crop region code
                UpdateCropRectangleUI(null, null);
                state.IsCropRegionActive = visible;
                workerUpdate.RunWorkerAsync(); 
            } catch { } // Lack of image
        }

        /// <summary>
        /// Asks for a PDF path, suggesting the name from GenerateOutputFileName, and writes the
        /// current OCR result as a searchable PDF.
        /// </summary>
        public void ApplyFilterAction()
        {
            var sfd = new SaveFileDialog
            {
                FileName = state.GenerateOutputFileName(),
                DefaultExt = ".pdf",
                Filter = "PDF(*.pdf)|*.pdf"
            };

            if (sfd.ShowDialog() == true)
            {
                File.WriteAllBytes(sfd.FileName, state.Result.SaveAsSearchablePdfBytes());
            }
        }

        public void SavePdfAction()
        {
            var sfd = new SaveFileDialog
            {
                FileName = state.GenerateOutputFileName(),
                DefaultExt = ".pdf",
                Filter = "PDF(*.pdf)|*.pdf"
            };

            // Nothing is written if the dialog is cancelled or no OCR result exists yet.
            if (sfd.ShowDialog() == true && state.Result != null)
            {
                File.WriteAllBytes(sfd.FileName, state.Result.SaveAsSearchablePdfBytes());
            }
        }

        public void SaveJsonAction()
        {
            var sfd = new SaveFileDialog
            {
                FileName = state.GenerateOutputFileName(),
                DefaultExt = ".json",
                Filter = "JSON(*.json)|*.json"
            };

            // Same conditions as the PDF save; the file content is the result's JSON form.
            if (sfd.ShowDialog() == true && state.Result != null)
            {
                File.WriteAllText(sfd.FileName, state.Result.ToJson());
            }
        }

        /// <summary>
        /// Page numbers are 1-based; the new number is shown at once, while the image and text
        /// update when the worker finishes.
        /// </summary>
        public void PrevPageAction()
        {
            state.ChangePreviewPage(state.ActivePageNumber - 1);
            PageNumberTextBlock.Content = $"{state.ActivePageNumber}";
            workerUpdate.RunWorkerAsync();
        }

        public void NextPageAction()
        {
            state.ChangePreviewPage(state.ActivePageNumber + 1);
            PageNumberTextBlock.Content = $"{state.ActivePageNumber}";
            workerUpdate.RunWorkerAsync();
        }

        /// <summary>
        /// Only multi-frame images and PDFs have pages; on page 1 the check is 0 &gt; 0, so going
        /// back is disabled.
        /// </summary>
        public bool CanPrevPage()
        {
            if (workerUpdate.IsBusy) return false;
            return state.LoadedFileType switch
            {
                OcrTool.WindowState.FileType.MultiImage => state.ActivePageNumber - 1 > 0,
                OcrTool.WindowState.FileType.Pdf => state.ActivePageNumber - 1 > 0,
                _ => false
            };
        }

        /// <summary>
        /// Allows going forward while the page is below the total: with 3 frames, page 2 gives 2
        /// &lt;= 2 (allowed) and page 3 gives 3 &lt;= 2 (disabled).
        /// </summary>
        public bool CanNextPage()
        {
            if (workerUpdate.IsBusy) return false;
            return state.LoadedFileType switch
            {
                OcrTool.WindowState.FileType.MultiImage => state.ActivePageNumber <= state.MultiImage.FrameCount - 1,
                OcrTool.WindowState.FileType.Pdf => state.ActivePageNumber <= state.Pdf.document.PageCount - 1,
                _ => false
            };
        }

        public bool CanSavePdf()
        {
            return state.Result != null;
        }

        public bool CanSaveJson()
        {
            return state.Result != null;
        }

        /// <summary>
        /// Clearing needs at least one queued filter, a loaded preview and an idle worker.
        /// </summary>
        public bool CanClear()
        {
            return state.QueuedFilters.Count > 0 && state.PreviewImage != null && !workerUpdate.IsBusy;
        }

        public bool CanApplyFilter()
        {
            return state.PreviewImage != null && !workerUpdate.IsBusy;
        }

        public bool CanToggleFilterWindow()
        {
            return state.PreviewImage != null;
        }

        public bool CanShowLicenseKeyWindow()
        {
            return true;
        }

        public bool CanShowOpenFile()
        {
            return !workerUpdate.IsBusy;
        }
        #endregion


        #region Events
        /// <summary>
        /// Wires the filter buttons and binds the queue list, then applies the stored license key
        /// or opens the license window modally when it is not valid. Saved window geometry is
        /// restored after that dialog closes.
        /// </summary>
        private void WindowLoaded(object sender, RoutedEventArgs e)
        {
            ClearButton.Click += ClearButtonOnClick;

            SharpenButton.Click += FilterButtonOnClick;
            EnhanceResolutionButton.Click += FilterButtonOnClick;
            DenoiseButton.Click += FilterButtonOnClick;
            DilateButton.Click += FilterButtonOnClick;
            ErodeButton.Click += FilterButtonOnClick;
            OpenButton.Click += FilterButtonOnClick;
            CloseButton.Click += FilterButtonOnClick;
            BinarizeButton.Click += FilterButtonOnClick;
            GrayscaleButton.Click += FilterButtonOnClick;
            InvertButton.Click += FilterButtonOnClick;
            ContrastButton.Click += FilterButtonOnClick;
            RotateButton.Click += FilterButtonOnClick;
            DeskewButton.Click += FilterButtonOnClick;
            ScaleButton.Click += FilterButtonOnClick;

            FilterListBox.ItemsSource = state.QueuedFilters;

            // Apply License key if found
            string licenseKey = Settings.Default.IronOcrLicenseKey;
            if (License.IsValidLicense(licenseKey))
            {
                License.LicenseKey = licenseKey;
            }
            else
            {
                var wnd = new LicenseKeyWindow();
                wnd.Owner = this;
                wnd.ShowDialog();
            }

            // Load window size from settings
            this.Left = Settings.Default.WindowX;
            this.Top = Settings.Default.WindowY;
            this.Width = Settings.Default.WindowW;
            this.Height = Settings.Default.WindowH;

            // Here WindowState is the Window property, and the saved int is cast to the WPF enum,
            // since the bare name OcrTool.WindowState refers to the state class.
            WindowState = (System.Windows.WindowState)Settings.Default.WindowState;
        }

        /// <summary>
        /// Shows the pointer position in canvas coordinates, truncated to whole pixels.
        /// </summary>
        private void MouseMoveHandler(object sender, MouseEventArgs e)
        {
            var mousePos = e.GetPosition(DisplayCanvas);
            int x = (int)mousePos.X;
            int y = (int)mousePos.Y;
            CanvasMouseX.Content = $"{x}";
            CanvasMouseY.Content = $"{y}";
        }

        /// <summary>
        /// GDI call used to release the HBITMAP created in GetImageSource.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// GetHbitmap creates an unmanaged GDI bitmap, which is released with DeleteObject once WPF
        /// has built its BitmapSource from it. Freezing the result lets the image created on the
        /// worker thread be used by the UI thread in RunWorkerCompleted.
        /// </summary>
        public static ImageSource GetImageSource(System.Drawing.Bitmap image) // Helper function for converting system.drawing.image to wpf
        {
            var source = image.GetHbitmap();
            BitmapSizeOptions s = BitmapSizeOptions.FromEmptyOptions();
            var result = Imaging.CreateBitmapSourceFromHBitmap(source, IntPtr.Zero, Int32Rect.Empty, s);
            DeleteObject(source);
            result.Freeze();
            return result;
        }

        /// <summary>
        /// Does nothing until an OCR result exists. Otherwise it always removes old highlights, and
        /// redraws them only when text highlighting is active.
        /// </summary>
        public void RefreshHighlightRectangles()
        {
            if (state.Result != null)
            {
                RemoveHighlightRectanglesFromCanvas();

                if (state.IsTextHighlightActive)
                {
                    AddOcrTextResultsOnCanvas(state.Result);
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Cancels any typed text that contains a non-digit, so the rotate, deskew and scale boxes
        /// accept only unsigned whole numbers.
        /// </summary>
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e) // https://stackoverflow.com/questions/4202404/how-to-make-simple-numbers-only-wpf-textbox
        {
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        /// <summary>
        /// Update the text boxes with position/scale of crop window
        /// </summary>
        private void UpdateCropRectangleUI(object sender, MouseButtonEventArgs e)
        {
            // Skipped while the worker is busy. Position is truncated to whole pixels, while width
            // and height are copied as they are.
            if (!workerUpdate.IsBusy)
            {
                var ctrl = CropRectangle;
                var location = new System.Windows.Point((int)Canvas.GetLeft(ctrl), (int)Canvas.GetTop(ctrl));
                CropXValue = location.X;
                CropYValue = location.Y;
                CropWValue = ctrl.Width;
                CropHValue = ctrl.Height;
                workerUpdate.RunWorkerAsync();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false; // If no update, return false
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Runs on the background thread. It rebuilds the OCR input from the unfiltered preview,
        /// optionally cropped, applies every queued filter in order and reads it. It stores the
        /// result and a frozen preview of the first processed page in state, and returns generated
        /// code through e.Result.
        /// </summary>
        private void WorkerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            OcrInput input;
            Rectangle cropRegion = null;
            if (state.IsCropRegionActive)
            {
                // Crop values are measured on the displayed image, which is enlarged by every
                // queued Scale filter. Their product is built up here: two Scale filters of 200
                // give 100 × 2 × 2 = 400.
                state.ScaleFactor = 100;
                foreach (var filterItem in state.QueuedFilters)
                {
                    if (filterItem.FilterInfo.filter == Filter.Scale)
                        state.ScaleFactor *= (filterItem.FilterInfo.value ?? 200) / 100.0;
                }

                // Converts displayed coordinates back to source pixels: with ScaleFactor 400, a
                // crop X of 400 becomes 400 × 100 / 400 = 100.
                cropRegion = new Rectangle(
                        (int)(CropXValue * (100.0 / state.ScaleFactor)),
                        (int)(CropYValue * (100.0 / state.ScaleFactor)),
                        (int)(CropWValue * (100.0 / state.ScaleFactor)),
                        (int)(CropHValue * (100.0 / state.ScaleFactor))
                );

                // X and Y are clamped into the image, then width and height are cut so the region
                // ends at the image edge: on a 1000-wide image, X 900 with width 300 becomes width
                // 100.
                cropRegion.X = cropRegion.X < 0 ? 0 : cropRegion.X > state.PreviewImage.Width ? state.PreviewImage.Width : cropRegion.X;
                cropRegion.Y = cropRegion.Y < 0 ? 0 : cropRegion.Y > state.PreviewImage.Height ?  state.PreviewImage.Height : cropRegion.Y;
                cropRegion.Width = cropRegion.X + cropRegion.Width > state.PreviewImage.Width ? state.PreviewImage.Width - cropRegion.X : cropRegion.Width;
                cropRegion.Height = cropRegion.Y + cropRegion.Height > state.PreviewImage.Height ? state.PreviewImage.Height - cropRegion.Y : cropRegion.Height;

                input = new OcrInput();
                input.LoadImage(state.PreviewImage, cropRegion);
            }
            else
            {
                input = new OcrInput();
                input.LoadImage(state.PreviewImage);
            }

            foreach (var filterItem in state.QueuedFilters) // Apply any queued filters
            {
                try
                {
                    ApplyFilterToOcrInput(input, filterItem.FilterInfo);
                }
                catch (Exception ex)
                {
                    // A failing filter is reported and skipped, and the remaining filters are
                    // still applied.
                    MessageBox.Show($"Error when queuing filter, {filterItem} could not be applied:\n{ex.Message}");
                }
            }

            state.Result = state.Tesseract.Read(input);
            state.EditedImage = input.GetPages().First().ToBitmap();
            state.EditedImageSource = GetImageSource(state.EditedImage);
            e.Result = CodeBuilder.GenerateCode(
                state.UploadedFilePath,
                "tesseract",
                "input",
                "result",
                state.QueuedFilters.ToArray(),
                cropRegion,
                state.LoadedFileType == OcrTool.WindowState.FileType.Pdf,
                state.ActivePageNumber - 1
            );
        }
        #endregion Helpers

        #region ImageHandler
        /// <summary>
        /// Handles a file dropped on the image panel: it takes the first dropped path and, if it is
        /// an existing file and the worker is idle, loads it through OpenFileAction via state.Drop.
        /// Any exception during this is ignored.
        /// </summary>
        private void ImagePanel_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                try
                {
                    var path = ((string[])e.Data.GetData(DataFormats.FileDrop)).ToList().First();
                    if (File.Exists(path) && !workerUpdate.IsBusy)
                    {
                        state.Drop = path;
                        OpenFileAction(); // Same as clicking upload
                    }
                }
                catch { }
            }
        }
        #endregion ImageHandler

        #region Json Search
        /// <summary>
        /// Fills the JSON box from the current result. With a search query, it shows the text
        /// starting at the first line that has a "Text": key and contains the query, ignoring case;
        /// with no match it shows nothing. Without a query it shows the text from the top. Both
        /// cases show at most 1000 lines.
        /// </summary>
        internal void UpdateJsonText()
        {
            if (state.Result == null) return;
            string json = state.Result.ToJson();
            
            if (state.JsonSearchQuery.Length > 0)
            {
                var linesData = json.Split('\n', StringSplitOptions.None);
                int offset = -1;
                for (int i = 0; i < linesData.Length; i++)
                {
                    if (linesData[i].Trim().ToLower().Contains(JsonSearchBox.Text.ToLower()) && linesData[i].Trim().Contains("\"Text\":"))
                    {
                        offset = i;
                        break;
                    }
                }

                if (offset >= 0)
                {
                    JsonTextBox.Text = Trim(linesData, offset);
                }
                else
                {
                    JsonTextBox.Text = null;
                }
            }
            else
            {
                JsonTextBox.Text = Trim(json.Split('\n', StringSplitOptions.None), 0);
            }
        }

        internal static string Trim(string[] lines, int offset, int lineCount = 1000)
        {
            List<string> linesData = new List<string>();
            if (lineCount > lines.Length)
            {
                lineCount = lines.Length;
            }
            for (int i = offset; i < offset + lineCount; i++)
            {
                if (i < lines.Length)
                {
                    linesData.Add(lines[i]);
                }
            }
            return string.Join('\n', linesData);
        }

        /// <summary>
        /// Every keystroke stores the query and re-filters the JSON at once.
        /// </summary>
        private void JsonSearchBox_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var textBox = sender as TextBox;

            state.JsonSearchQuery = textBox.Text;
            UpdateJsonText();
        }
        #endregion

        /// <summary>
        /// Persists the highlight mode, window position, size and maximised/normal state, which
        /// WindowLoaded restores on the next start.
        /// </summary>
        private void MainWindow_OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Settings.Default.CanvasHighlightType = (int)state.CanvasHighlightType;
            Settings.Default.WindowX = Left;
            Settings.Default.WindowY = Top;
            Settings.Default.WindowW = Width;
            Settings.Default.WindowH = Height;
            Settings.Default.WindowState = (int)WindowState;
            Settings.Default.Save();
        }
    }
}
