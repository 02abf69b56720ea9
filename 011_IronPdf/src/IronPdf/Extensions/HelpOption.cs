/*
 * Abstract help entry that pairs a help printer with an optional validation callback and an
 * optional run callback.
 */
namespace IronPdf.Extensions
{
    internal abstract class HelpOption
    {
        /// <summary>
        /// Both delegates start null, and invoking one while it is still null throws.
        /// </summary>
        public OptionValidator CustomValidator = null;
        public OptionRunner Runner = null;

        public abstract void PrintHelp();

        public delegate void OptionRunner();
        public delegate bool OptionValidator(Option[] options);
    }
}
