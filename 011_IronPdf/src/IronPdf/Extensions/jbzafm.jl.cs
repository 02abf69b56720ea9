using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the media option as PDF for screens options.
    /// </summary>
    internal abstract class ScreenMediaOption
    {
        /// <summary>
        /// No constructor here assigns this, so it stays null until RenderingOptions is set.
        /// </summary>
        private jbzafp renderingOptions;

        /// <summary>
        /// Internal, so derived types such as the jbzafn from CreateForScreens are in this
        /// assembly.
        /// </summary>
        internal ScreenMediaOption()
        {
        }

        /// <summary>
        /// Gets a new PDF for screens media option.
        /// </summary>
        /// <returns>Returns a PDF for screens media option instance.</returns>
        public static ScreenMediaOption CreateForScreens() => new jbzafn();

        /// <summary>
        /// Writes to the given destination stream.
        /// </summary>
        /// <param name="destination">The stream to write to.</param>
        public abstract void Render(
            Stream destination);

        /// <summary>
        /// Gets or sets the rendering options associated with the PDF.
        /// </summary>
        public jbzafp RenderingOptions
        {
            get => renderingOptions;
            // Stores the value unchecked, so null is accepted.
            set => renderingOptions = value;
        }
    }
}
