/*
 * Keeps an ordered table of newzwl entries, seeded with two entries and extended by wpamcu, which
 * maps an entry to its position in the table. ytkdje writes nothing for this object.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal class newzwm : newzvu, newzvs, newzvr, newztu
    {
        #region Fields

        private readonly ArrayList entries = new ArrayList();

        private static readonly byte[] EncodedToken =
            newztb.yjq(nexayx.ecopfq("238 32 238 230 203 229 45 226 210 227 215 35 225 233 35 224", 60927));

        #endregion

        #region Constructors

        /// <summary>
        /// The seed entries use the constructor that takes an explicit object number, so creating
        /// them does not register anything through the owner.
        /// </summary>
        public newzwm(newzym owner) : base(owner)
        {
            entries.Add(new newzwl(owner, nexayw.uugero(0), nexayw.uugero(0), nexayw.uugero(0), nexayw.uugero(0)));
            entries.Add(new newzwl(owner, nexayw.uugero(27), nexayw.uugero(27), nexayw.uugero(27), nexayw.uugero(2)));
        }

        #endregion

        #region Method and Init

        /// <summary>
        /// Matches entries by newzwl.Equals, so object numbers are ignored, and the scan does not
        /// stop early, so the last match wins. With no match, the entry is appended and its index
        /// is the previous count: 2 on a fresh table holding only the seeds.
        /// </summary>
        public int wpamcu(newzwl entry)
        {
            int found = -1;
            for (int index = nexayw.uugero(0); index < entries.Count; index += nexayw.uugero(2))
            {
                if (entries[index].Equals(entry))
                {
                    found = index;
                }
            }

            if (found == -1)
            {
                found = entries.Count;
                entries.Add(entry);
            }

            return found;
        }

        #endregion

        #region Method Proto

        public override void ytkdje(Stream output)
        {
        }

        #endregion
    }
}
