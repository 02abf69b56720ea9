/*
 * Resolves an inner jbyxee by name through jbyxqj.paahhh, using the provider's limeiu result, then
 * forwards xhxfdi and wmvyml to it unchanged.
 */
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class jbyxqi : jbyxee
    {
        private string name;

        private jbyxee inner;

        public object xhxfdi => inner.xhxfdi;

        public jbyxqi(string name, jbywpa provider)
        {
            this.name = name;
            inner = jbyxqj.paahhh(name, provider.limeiu());
        }

        public jbyxdp wmvyml(byte[] data)
        {
            return inner.wmvyml(data);
        }
    }
}
