/*
 * Keeps an ordered list of page entries and writes them to a stream as a PDF /Pages dictionary.
 * ksuurl registers pages and returns their list positions, and vsyugk later serializes the list.
 * Entries are only ever appended, so positions already handed out stay valid.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
    internal class pwwdwi
       : pwwdvo
       , pwwdvm
       , pwwdvl
       , pwwdto
    {
        /// <summary>
        /// The constructor seeds the list with one entry, so the first new page that ksuurl adds
        /// gets index 1.
        /// </summary>
        private readonly ArrayList kids = new ArrayList();
        private static readonly byte[] kidsPrefix = Encoding.ASCII.GetBytes("<<" + Environment.NewLine + "/Kids [");
        private static readonly byte[] countPrefix = Encoding.ASCII.GetBytes(Environment.NewLine + "] /Count ");
        public static readonly byte[] bxbdml = Encoding.ASCII.GetBytes(Environment.NewLine + "/Type /Pages >>");

        public pwwdwi(pwwdyg document)
            : base(document)
        {
            kids.Add(new pwwdwh(bxbdgo, 0));
        }

        public int ksuurl(pwwdwh page)
        {
            var wrapped = page as pwwdwj;
            if (wrapped != null)
            {
                // A pwwdwj is rewrapped as a pwwdwh so the Equals check below compares objects of
                // the same kind.
                page = new pwwdwh(bxbdgo, (pwwdsy)wrapped);
            }

            int index = -1;
            for (int i = 0; i < kids.Count; i++)
            {
                // The loop doesn't stop at a match, so if entries repeat, the last equal index is
                // returned.
                if (kids[i].Equals(page))
                {
                    index = i;
                }
            }

            if (index == -1)
            {
                index = kids.Count;
                kids.Add(page);
            }

            return index;
        }

        /// <summary>
        /// This override writes nothing; the output comes from vsyugk.
        /// </summary>
        public override void yjsjwx(Stream stream)
        {
        }

        public virtual void vsyugk(Stream stream)
        {
            int i;
            byte[] bytes;
            stream.Write(kidsPrefix, 0, kidsPrefix.Length);
            bytes = kxhxug(0);
            stream.Write(bytes, 0, bytes.Length);
            stream.Write(bxbdgn, 0, bxbdgn.Length);
            stream.Write(countPrefix, 0, countPrefix.Length);
            // Each entry writes its own bytes between the shared separator arrays.
            for (i = 0; i < kids.Count; i++)
            {
                stream.Write(bxbdgn, 0, bxbdgn.Length);
                stream.Write(bxbdml, 0, bxbdml.Length);
                bytes = kxhxug(i);
                stream.Write(bytes, 0, bytes.Length);
                ((pwwdwh) kids[i]).vsyugk(stream);
                stream.Write(bxbdgl, 0, bxbdgl.Length);
                stream.Write(bxbdgk, 0, bxbdgk.Length);
            }
            stream.Write(bxbdgk, 0, bxbdgk.Length);
            bxbdgo.pleokv(stream);
        }
    }
}
