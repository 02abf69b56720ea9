namespace IronPdf.Extensions
{
    static class ConsoleOutput
    {

        /// <summary>
        /// Writes a message, formatted with the arguments when any are given.
        /// </summary>
        public static void Write(string format, params object[] args)
        {
            if (args == null || args.Length == 0)
                xmuxlr.etqdqh(format, (System.ConsoleColor)xmuzqi.dmgoao(2));
            else
                xmuxlr.etqdqh(string.Format(format, args), (System.ConsoleColor)xmuzqi.dmgoao(2));
        }
    }
}
