/*
 * Prints PNG image bytes through System.Drawing printing, scaling each image to fit a 6.78 by 3.83
 * inch label area. Each Print overload turns its input into a list of byte arrays and stores it in
 * _labels. Init then builds a fresh PrintDocument for the named printer, and printing starts. The
 * PrintPage handler draws one page per call, using _page as a 1-based cursor into _labels. The
 * handler and IsLabelPrinter read paper and resolution from the document Init created, so they
 * only work after Init has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace PELDERIX.GoPrint.Console
{
    /// <summary>
    /// Helper class to print png images to printers.
    /// </summary>
    public class PngPrinterHelper : IDisposable
    {
        #region Properties

        private bool _isPreview;

        private List<byte[]> _labels = [];

        /// <summary>
        /// 1-based index of the next image in _labels to draw. It is reset to 1 after the last page
        /// so the same helper can run another Print.
        /// </summary>
        private int _page = 1;

        /// <summary>
        /// When true and the printer is not a PDF printer, each image is rotated 180 degrees before
        /// drawing.
        /// </summary>
        private bool _invertImage = false;

        private readonly decimal _labelWidthInches = 6.78m;

        private readonly decimal _labelHeightInches = 3.83m;

        private PrintDocument printDocument1;

        public string LabelPrinter { get; set; }

        #endregion Properties

        public PngPrinterHelper(string printer)
        {
            LabelPrinter = printer;
        }

        public void Print(byte[] image)
        {
            this.Print(new List<byte[]> { image });
        }

        public void Print(string imagePath)
        {
            byte[] image = File.ReadAllBytes(imagePath);
            this.Print(image);
        }

        /// <summary>
        /// Stores the caller's list as _labels and clears inversion. Init must run before
        /// printDocument1.Print so the PrintPage handler has a configured document with the right
        /// printer.
        /// </summary>
        public void Print(List<byte[]> images)
        {
            try
            {
                this._invertImage = false;
                this._labels = images;

                this.Init();
                printDocument1.Print();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// True for any paper kind other than A4, A5 and Letter, including Custom label stock.
        /// </summary>
        public bool IsLabelPrinter
        {
            get
            {
                return printDocument1.DefaultPageSettings.PaperSize.Kind != PaperKind.A4 &&
                    printDocument1.DefaultPageSettings.PaperSize.Kind != PaperKind.A5 &&
                    printDocument1.DefaultPageSettings.PaperSize.Kind != PaperKind.Letter;
            }
        }

        public bool IsPDFPrinter
        {
            get
            {
                // Case-sensitive substring match on the printer name, so "pdf" in lower case does
                // not count.
                return this.LabelPrinter.Contains("PDF");
            }
        }

        private void Init()
        {
            // A new document is built on every Print call, so the PrintPage handler is attached
            // only once per document.
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.PrinterSettings.PrinterName = LabelPrinter;
            // For custom paper, the size is set in hundredths of an inch: Height is 678 and Width
            // is 383. Landscape then turns the page so the 6.78 inch side runs across.
            if (printDocument1.DefaultPageSettings.PaperSize.Kind == PaperKind.Custom)
            {
                this.printDocument1.DefaultPageSettings.PaperSize = new PaperSize
                {
                    Height = (int)(this._labelWidthInches * 100),
                    Width = (int)(this._labelHeightInches * 100),
                    PaperName = "LordaTor Custom",
                };
                this.printDocument1.DefaultPageSettings.Landscape = true;
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs ev)
        {
            using (MemoryStream ms = new MemoryStream(this._labels[this._page - 1]))
            {
                using (Image img = Image.FromStream(ms))
                {
                    if (this._invertImage && !this.IsPDFPrinter)
                    {
                        img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    }

                    // The horizontal printer resolution is the pixel density used to convert image
                    // pixels to inches. Any value of 300 or more is treated as 203.
                    int printerDpi = printDocument1.DefaultPageSettings.PrinterResolution.X;
                    int paperHeight = printDocument1.DefaultPageSettings.PaperSize.Height;
                    int paperWidth = printDocument1.DefaultPageSettings.PaperSize.Width;

                    if (printerDpi >= 300)
                    {
                        printerDpi = 203;
                    }

                    int initialX = 0;
                    int initialY = 0;

                    ev.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    ev.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    ev.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    ev.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                    int fitWidth = 0;
                    int fitHeight = 0;

                    // At 203 dpi the pixel limits are 6.78*203 = 1376 wide and 3.83*203 = 777
                    // tall, after truncation.
                    int maxWidth = (int)(this._labelWidthInches * printerDpi);
                    int maxHeight = (int)(this._labelHeightInches * printerDpi);

                    // The width is capped first with the aspect ratio kept. For example, a
                    // 2000x1000 image at 203 dpi gets ratio 0.688 and becomes 1376x688.
                    if (img.Width > maxWidth)
                    {
                        decimal widthRatio = (decimal)((maxWidth) * 1.0 / img.Width);
                        fitWidth = maxWidth;
                        fitHeight = (int)(img.Height * widthRatio);
                    }
                    else
                    {
                        fitWidth = img.Width;
                        fitHeight = img.Height;
                    }

                    // The height is capped second, using the already width-fitted size, so both
                    // limits hold and the proportions are kept.
                    if (fitHeight > maxHeight)
                    {
                        decimal heightRatio = (decimal)((maxHeight) * 1.0 / fitHeight);
                        fitHeight = maxHeight;
                        fitWidth = (int)(fitWidth * heightRatio);
                    }

                    // Sheet printers get a 60 hundredths of an inch offset on both axes. Label
                    // printers start at X 0, and Y stays 0.
                    if (!this.IsLabelPrinter)
                    {
                        initialX = 60;
                        initialY = 60;
                    }
                    else
                    {
                        initialX = 0;
                    }

                    if (this.IsPDFPrinter)
                    {
                        // Draws a gray frame one unit outside the label area, 679 by 384
                        // hundredths of an inch, so the label edge is visible in PDF output.
                        ev.Graphics.DrawRectangle(new Pen(Brushes.Gray), new Rectangle(initialX - 1, initialY - 1, (int)(this._labelWidthInches * 100) + 1, (int)(this._labelHeightInches * 100) + 1));
                    }

                    // Converts the fitted pixel size to hundredths of an inch, the page units of
                    // the print Graphics. The 1376x688 example at 203 dpi draws as 677x338.
                    ev.Graphics.DrawImage(
                        img,
                        initialX,
                        initialY,
                        (int)(fitWidth * 1.0 / printerDpi * 100.0),
                        (int)(fitHeight * 1.0 / printerDpi * 100.0)
                    );

                    // For PDF printers, or in preview on a label printer, a second image shares
                    // the page 450 hundredths of an inch below the first. It advances _page and is
                    // drawn at the first image's fitted size.
                    if ((this._isPreview && this.IsLabelPrinter) || this.IsPDFPrinter)
                    {
                        if (this._labels.Count > this._page)
                        {
                            this._page++;
                            initialY += 450;
                            using (MemoryStream ms2 = new MemoryStream(this._labels[this._page - 1]))
                            {
                                using (Image img2 = Image.FromStream(ms2))
                                {
                                    if (this.IsPDFPrinter)
                                    {
                                        ev.Graphics.DrawRectangle(new Pen(Brushes.Gray), new Rectangle(initialX - 1, initialY - 1, (int)(this._labelWidthInches * 100) + 1, (int)(this._labelHeightInches * 100) + 1));
                                    }

                                    ev.Graphics.DrawImage(
                                        img2,
                                        initialX,
                                        initialY,
                                        (int)(fitWidth * 1.0 / printerDpi * 100.0),
                                        (int)(fitHeight * 1.0 / printerDpi * 100.0)
                                    );
                                }
                            }
                        }
                    }

                    // When more images remain, the cursor moves on and another page is requested.
                    // Otherwise the cursor and preview flag are reset for the next Print call.
                    if (this._page < this._labels.Count)
                    {
                        ev.HasMorePages = true;
                        this._page++;
                    }
                    else
                    {
                        ev.HasMorePages = false;
                        _page = 1;
                        this._isPreview = false;
                    }
                }
            }
        }

        #region IDisposable

        /// <summary>
        /// Drops the image list and the document reference. The IsLabelPrinter property needs
        /// another Init before it can be read again.
        /// </summary>
        public void Dispose()
        {
            this._labels = [];
            this.printDocument1 = null;
        }

        #endregion IDisposable
    }
}
