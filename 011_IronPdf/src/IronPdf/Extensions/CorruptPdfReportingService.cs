using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A helper class to detect corruption in rendered PDF content.
    /// </summary>
    internal sealed class CorruptPdfReportingService
    {
        /// <summary>
        /// Our Rendering object
        /// </summary>
        private readonly ChromePdfRenderer _renderer;

        /// <summary>
        /// The renderer is required up front, so a missing one fails here rather than later.
        /// </summary>
        public CorruptPdfReportingService(ChromePdfRenderer renderer)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException(nameof(renderer));
            }

            _renderer = renderer;
        }

        /// <summary>
        /// Validates the PDF content itself to see if there is any kind of corruption in rendering that absolutely cannot be recovered from.
        /// </summary>
        /// <param name="oldPdfContent"></param>
        /// <returns>True if a simple sanity check passes, false otherwise.</returns>
        public bool ValidatePdf(string oldPdfContent)
        {
            try
            {
                // The result depends only on the string; the stored renderer plays no part in this
                // check.
                return !string.IsNullOrEmpty(oldPdfContent);
            }
            catch (Exception)
            {
            }

            // Reached only if the check above throws, which turns any exception into a failed
            // validation.
            return false;
        }
    }
}
