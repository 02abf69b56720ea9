/*
 * Builds a cuqymm over cuqynh and cuqyqg, set up with the aldr flag and with a cuqylo made from
 * alds and aldt; ygjnvd then collects its final output.
 */
using System;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.Web;
using System.Management;
using System.Numerics;
using System.Xml.XPath;
namespace IronPdf.Extensions
{
    internal sealed class curasz
    {
        private readonly cuqymm cipher;

        public curasz(bool aldr, byte[] alds, byte[] aldt)
        {
            cuqxzz blockCipher = new cuqynh(new cuqyqg());
            cuqylo parameters = new cuqylo((cuqyaf)new cuqylg(alds), aldt);
            cipher = new cuqymm(blockCipher);
            cipher.wrqdxm(aldr, parameters);
        }
        public byte[] ygjnvd()
        {
            // The buffer is sized by wrqdxo(0), and wrqdxr reports how many bytes it filled; if it
            // filled fewer, only that prefix is returned.
            byte[] output = new byte[cipher.wrqdxo(0)];
            int written = cipher.wrqdxr(output, 0);
            if (written == output.Length) {
                return output;
            }
            byte[] result = new byte[written];
            Array.Copy(output, 0, result, 0, written);
            return result;
        }
    }
}
