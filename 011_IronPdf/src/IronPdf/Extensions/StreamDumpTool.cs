/*
 * Opens the file named by a command-line argument, reads items with ywngkn until iqucbs returns
 * null, and prints each item's text from ywngrg.qgkcul.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class StreamDumpTool
    {
        private StreamDumpTool()
        {
        }
        public static void Run(string[] args)
        {
            ywngkn reader;
            ywngkp item;
            string text;
            reader = new ywngkn(File.OpenRead(args[ywnjqh.llstbb(0)]));
            while ((item = reader.iqucbs()) != null)
            {
                text = ywngrg.qgkcul(item);
                Console.WriteLine(text);
            }

            // Reached once iqucbs has returned null.
            ywneur.ovgvvg(reader);
        }
    }
}
