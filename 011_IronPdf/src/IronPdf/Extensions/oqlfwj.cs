/*
 * Collects oqlfwi entries and writes them as one element: the opening bytes and a start tag, then
 * each entry's own output in the order it was added. When the object that cmwwwq.avav() returns
 * reports a stored secret through avbl, a nested element holding the bytes from avbd comes next.
 * Closing bytes follow, and the stream is then passed to cmwwwq.tekvdr.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfwj : oqlftm
    {
        private static readonly byte[] startTag = oqlfqt.auxk(oqlkwk.mkhgyn(291415));
        private static readonly byte[] secretTag = oqlfqt.auxk(oqlkwk.mkhgyn(291405));
        /// <summary>
        /// Add accepts only oqlfwi, so the cast in yasrdg holds for every item.
        /// </summary>
        private readonly ArrayList items;
        public oqlfwj(oqlfwe parent) : base(parent)
        {
            items = new ArrayList();
        }
        public void Add(oqlfwi infoElement)
        {
            items.Add(infoElement);
            return;
        }
        public override void yasrdg(Stream amep)
        {
            amep.Write(cmwwwp, oqlkwl.mkhgyn(0), cmwwwp.Length);
            amep.Write(startTag, oqlkwl.mkhgyn(0), startTag.Length);
            for (var index = oqlkwl.mkhgyn(0); index < items.Count; index += oqlkwl.mkhgyn(1)) ((oqlfwi)items[index]).yasrdg(amep);
            // This nested element sits before the container's own closing bytes, so it ends up
            // inside the container.
            if (cmwwwq.avav().avbl())
            {
                amep.Write(cmwwwp, oqlkwl.mkhgyn(0), cmwwwp.Length);
                amep.Write(secretTag, oqlkwl.mkhgyn(0), secretTag.Length);
                amep.Write(cmwwwo, oqlkwl.mkhgyn(0), cmwwwo.Length);
                var secretBytes = cmwwwq.avav().avbd();
                amep.Write(secretBytes, oqlkwl.mkhgyn(0), secretBytes.Length);
                amep.Write(cmwwwm, oqlkwl.mkhgyn(0), cmwwwm.Length);
            }
            amep.Write(cmwwwm, oqlkwl.mkhgyn(0), cmwwwm.Length);
            cmwwwq.tekvdr(amep);
        }
    }
}
