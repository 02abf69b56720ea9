/*
 * Loads a string table once, when the type is first used, from a manifest resource of the
 * executing assembly, then returns entries by integer id from a Hashtable held in the current
 * AppDomain's data.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class StringTable
    {
        private static string tableKey;
        private static StringDecoder decoder;

        static StringTable()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            decoder = new StringDecoder(DecodeString);
            System.IO.Stream stream = xmuunf.cvtcrv(assembly.GetManifestResourceStream(decoder((~(~xmuzqi.dmgoao(2713) ^ xmuzqi.dmgoao(2714)) + xmuzqi.dmgoao(2715) - xmuzqi.dmgoao(2716) ^ xmuzqi.dmgoao(2717)) - xmuzqi.dmgoao(2718) << xmuzqi.dmgoao(27))));
            // LoadTable returns the key that GetString passes to AppDomain.GetData to reach the
            // table.
            tableKey = new TableLoader().LoadTable(stream);
        }

        public static string GetString(int id)
        {
            // An id that is not in the Hashtable yields null rather than an exception.
            return (string)((System.Collections.Hashtable)System.AppDomain.CurrentDomain.GetData(tableKey))[(object)id];
        }

        private delegate string StringDecoder(int id);
    }
}
