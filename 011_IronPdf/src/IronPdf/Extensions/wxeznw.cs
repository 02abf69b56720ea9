/*
 * A sealed subclass of wxeznv that only forwards its message, so a catch for wxeznv also catches
 * it.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxeznw : wxeznv
    {
        public wxeznw(string message) : base(message) { }
    }
}
