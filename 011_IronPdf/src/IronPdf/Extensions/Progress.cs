using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// Holds the progress state of a PDF render and notifies listeners when it changes.
    /// </summary>
    internal sealed class Progress {
        /// <summary>
        /// Raised when the PDF render progress is updated.
        /// </summary>
        public event EventHandler ProgressUpdated;
        public int RenderedPDFPages { get; set; }
        public int PercentageComplete { get; set; }
        public int PageCount { get; set; }

        public int CurrentStep { get; set; }

        /// <summary>
        /// Called when the PDF is progressing while rendering
        /// </summary>
        public void Update() {
            var handler = ProgressUpdated;
            if (handler != null) handler(this, new EventArgs());
        }
    }
}
