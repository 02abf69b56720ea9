/*
 * Holds a shared Magnitude value and its square, both computed once when the type initialises, and
 * the base exception for image-format errors.
 */
namespace IronPdf.Extensions
{
    static class Constants
    {
        public static readonly float Magnitude = esyylg.vnctqn(131);
        /// <summary>
        /// This relies on Magnitude being set first, because static readonly fields initialise in
        /// textual order.
        /// </summary>
        public static readonly float MagnitudeSquared = Magnitude * Magnitude;
    }

    class ImageFormatException : System.Exception
    {
        internal ImageFormatException(string message)
            : base(message)
        {
        }

        internal ImageFormatException(string message, System.Exception inner)
            : base(message, inner)
        {
        }
    }
}
