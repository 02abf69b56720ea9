/*
 * Derives from pwwdvo with the given owner and encodes one static key once.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal class NamesDictionary : pwwdvo
    {
        private static readonly byte[] namesKey = pwwdsv.yio(pwweyr.bddbwd("", 61507));
        public NamesDictionary(pwwdyg owner) : base(owner)
        {
        }
    }
}
