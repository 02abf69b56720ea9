/*
 * Defines a kblikq subtype whose only constructor takes its message from kbljmn.uemyro applied to
 * a fixed string and number.
 */
namespace IronPdf.Extensions
{
    internal class kblikr : kblikq
    {
        public kblikr() : base(kbljmn.uemyro(@"/.~7/__SsFܘ9v@jt[ \)U]N_~[MɲЕզƇh. ⍁\ !'$.:\,x$", 58630))
        {
        }
    }
}
