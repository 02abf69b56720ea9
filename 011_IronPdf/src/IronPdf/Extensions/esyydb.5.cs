/*
 * Parses one construct from the buffered text in hndafk, moving the cursor vobwif forward as it
 * goes. It first sets vobwif to the start of the range returned by fphibg. It then branches on the
 * unit at the cursor. Two branches check a run of vnctql(33) units with osevtc and then consume
 * the items after it through fphibc and fphiba. A second check then requires one of two forms at
 * the cursor, and the method finishes by stepping past it.
 */
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class esyydb : esyycw, esyyaz, esyyba
    {
        private async Task fphisx()
        {
            var tokenRange = await fphibg().ConfigureAwait(esyylg.vnctql(0) != 0);
            hndafk.vobwif = tokenRange.yuroyy;
            await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0);

            if (hndafk.vobwie[hndafk.vobwif] == esyylg.vnctql(125))
            {
                // osevtc reads vnctql(33) units from vobwif, so fphhyx is called until vobwig -
                // vobwif reaches that count; a zero return goes to fphhst with alqgdl.
                while (hndafk.vobwig - hndafk.vobwif < esyylg.vnctql(33))
                {
                    if (await fphhyx().ConfigureAwait(esyylg.vnctql(0) != 0) == 0)
                        fphhst(esyyao.alqgdl);
                }
                if (!esyybi.osevtc(hndafk.vobwie, hndafk.vobwif, esyylg.vnctql(33), esyylf.vnctqi(734573)))
                    fphhwx(esyylf.vnctqi(734573));
                hndafk.vobwif += esyylg.vnctql(33);

                // A zero result from fphibc passes the cursor to fphhxc before fphiba reads the
                // next item; this branch repeats the pair twice, the branch below once.
                if (await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0) == 0)
                    fphhxc(hndafk.vobwif);
                await fphiba().ConfigureAwait(esyylg.vnctql(0) != 0);
                if (await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0) == 0)
                    fphhxc(hndafk.vobwif);
                await fphiba().ConfigureAwait(esyylg.vnctql(0) != 0);
                await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            else if (hndafk.vobwie[hndafk.vobwif] == esyylg.vnctql(hndaho))
            {
                while (hndafk.vobwig - hndafk.vobwif < esyylg.vnctql(33))
                {
                    if (await fphhyx().ConfigureAwait(esyylg.vnctql(0) != 0) == 0)
                        fphhst(esyyao.alqgdl);
                }
                if (!esyybi.osevtc(hndafk.vobwie, hndafk.vobwif, esyylg.vnctql(33), esyylf.vnctqi(734484)))
                    fphhwx(esyylf.vnctqi(734484));
                hndafk.vobwif += esyylg.vnctql(33);

                if (await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0) == 0)
                    fphhxc(hndafk.vobwif);
                await fphiba().ConfigureAwait(esyylg.vnctql(0) != 0);
                await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0);
            }
            else if (hndafk.vobwie[hndafk.vobwif] != esyylg.vnctql(135) && hndafk.vobwie[hndafk.vobwif] != esyylg.vnctql(109))
            {
                // Without a matched run, only the two values tested below may follow.
                fphhst(esyyao.alqgee);
            }

            if (hndafk.vobwie[hndafk.vobwif] == esyylg.vnctql(135))
            {
                // Skips vnctql(2) units, reads up to the vnctql(137) char through fphibb, then
                // requires vnctql(109) at the cursor.
                hndafk.vobwif += esyylg.vnctql(2);
                await fphibb((char)esyylg.vnctql(137), esyylg.vnctql(2) != 0).ConfigureAwait(esyylg.vnctql(0) != 0);
                await fphibc(null).ConfigureAwait(esyylg.vnctql(0) != 0);
                if (hndafk.vobwie[hndafk.vobwif] != esyylg.vnctql(109))
                    fphhwx(esyylf.vnctqi(734483));
            }
            else if (hndafk.vobwie[hndafk.vobwif] == esyylg.vnctql(109))
            {
                hndafe.upkfgs(string.Empty);
            }
            else
            {
                fphhst(esyyao.alqggq);
            }
            // Both accepted forms leave the cursor on a two-unit step, passed here.
            hndafk.vobwif += esyylg.vnctql(2);
        }
    }
}
