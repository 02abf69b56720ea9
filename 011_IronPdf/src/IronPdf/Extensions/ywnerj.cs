/*
 * Writes formatted diagnostic messages to standard error; jtttsi and jtttsk each write an optional
 * category prefix, then the caller's formatted text, then a closing string obtained from
 * ywnjqk.llstbl.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnerj
    {
        public void jtttsi(ywnerh level, string category, string format, params object[] args)
        {
            System.IO.TextWriter writer = System.Console.Error;
            // A null category skips the prefix, so output starts with the formatted message.
            if (category != null)
            {
                writer.Write(ywnjqk.llstbl("", 61914), category);
            }
            // Uses composite formatting, so placeholders in format must match args or Write throws
            // FormatException.
            writer.Write(format, args);
            writer.Write(ywnjqk.llstbl("", 58508));
        }

        public void jtttsj(ywnerh level, object source, string category, string format, params object[] args)
        {
        }

        public void jtttsk(ywnerh level, string category, string format, params object[] args)
        {
            System.IO.TextWriter writer = System.Console.Error;
            if (category != null)
            {
                writer.Write(ywnjqk.llstbl("", 60861), category);
            }
            // Unlike jtttsi, this extra string is written even when category is null.
            writer.Write(ywnjqk.llstbl("", 61667));
            writer.Write(format, args);
            writer.Write(ywnjqk.llstbl("", 61303));
        }

        public void jtttsl(ywnerh level, object source, string category, string format, params object[] args)
        {
        }
    }
}
