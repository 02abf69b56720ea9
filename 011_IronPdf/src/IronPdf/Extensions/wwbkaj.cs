/*
 * Keeps an ordered list of wwbkai entries and gives each distinct triple a position. The
 * constructor seeds positions 0 and 1, and exwckh finds or appends an entry. ytfqfg writes tswxfp,
 * registryHeader, every entry in order and tswxfm, then passes the stream to tswxfq.uffmkk.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal class wwbkaj : wwbjzr, wwbjzp, wwbjzo, wwbjxr
	{
        private static readonly byte[] registryHeader = wwbjwy.avcj(wwbpcs.dulxbi(222817));

        private readonly ArrayList entries = new ArrayList();

        public wwbkaj(wwbkcj owner)
            : base(owner)
        {
            // The index-taking constructor is used here, so seeding makes no rknksu call.
            entries.Add(new wwbkai(owner, 0, 0, 0, 0));
            entries.Add(new wwbkai(owner, 25, 25, 25, 1));
        }

        public int exwckh(wwbkai item)
        {
            // The scan never stops early, so the last equal position wins; a (25,25,25) item
            // returns 1 and adds nothing.
            int found = -1;
            for (int i = 0; i < entries.Count; i++)
            {
                if (!entries[i].Equals(item))
                {
                    continue;
                }

                found = i;
            }

            if (found == -1)
            {
                found = entries.Count;
                entries.Add(item);
            }

            return found;
        }

        public override void ytfqff(System.IO.Stream output)
        {
        }

        public virtual void ytfqfg(System.IO.Stream output)
        {
            output.Write(wwbjzr.tswxfp, 0, wwbjzr.tswxfp.Length);
            output.Write(registryHeader, 0, registryHeader.Length);
            int i = 0;
            while (i < entries.Count)
            {
                ((wwbkai)entries[i]).ytfqfg(output);
                i++;
            }
            output.Write(wwbjzr.tswxfm, 0, wwbjzr.tswxfm.Length);
            tswxfq.uffmkk(output);
        }
    }
}
