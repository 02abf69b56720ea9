/*
 * One shared selector returns only the anchor, ignoring candidates and option; the private
 * constructor keeps Instance the sole object.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    internal class SelfSelector : lmbueo
    {
        public static readonly SelfSelector Instance = new SelfSelector();

        private SelfSelector()
        {
        }

        public override IEnumerable<lmbuea> woglst(lmbuea anchor, IEnumerable<lmbuea> candidates, bool option) => new[] {anchor};
    }
}
