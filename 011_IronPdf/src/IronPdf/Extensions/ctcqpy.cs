/*
 * Builds a paragraph on top of the phrase container ctcqpz. The constructor settles on a ctcqqm
 * style object, either looked up from the paragraph's own font object or created and filled from
 * the paragraph's values. It then restyles child runs through a base font and converts each child
 * into output items. The xxxbwo and xxxbwp pairs read and change two of the style's integer
 * values, which ctcqqa shifts by its left and right amounts. yufoxk writes the opening markers,
 * the style, the children, the style's closing part and a trailing marker.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal class ctcqpy : ctcqpz
    {
        public static readonly byte[] mwyyvg = ctcqmy.ybh(ctcrsw.rxbajm("", 57652));
        protected ctcqqm mwyyvh;
        /// <summary>
        /// Chains to the protected ctcqpz constructor, so lineSpacing there stays 0 and mwyyvm
        /// starts empty; this class writes spacing through mwyyvh, not lineSpacing.
        /// </summary>
        public ctcqpy(ctcqsj document, ctcqoc paragraph)
            : base(document)
        {
            ctcqqk baseFont = null;
            if ((((ctcqod)paragraph).cigxov) as ctcqqm != null)
            {
                mwyyvh = mwyyup.yeq().nqiajh(((ctcqqm)((ctcqod)paragraph).cigxov).yde());
                baseFont = mwyyvh;
            }
            else
            {
                baseFont = new ctcqqk(mwyyup, ((ctcqod)paragraph).cigxov);
                mwyyvh = new ctcqqm(mwyyup, mwyyup.yeq().nqiajh(ctcrsw.rxbajm("", 58973)));
                mwyyvh.whnjjt(paragraph.ilajlj);
                // Each measure is multiplied by ctcrst.yyd(92) and cast to int, which truncates: a
                // product of 239.7 is stored as 239.
                mwyyvh.whnjju((int)((paragraph.ilajlk * ctcrst.yyd(92))));
                mwyyvh.whnjjv((int)((paragraph.ilajll * ctcrst.yyd(92))));
                mwyyvh.whnjjw((int)((paragraph.ilajlm * ctcrst.yyd(92))));
                mwyyvh.whnjjy((int)((paragraph.ilajlo * ctcrst.yyd(92))));
                mwyyvh.whnjjz((int)((paragraph.ilajlp * ctcrst.yyd(92))));
                // Line spacing is copied only when gqkrlu reports it set; otherwise whnjjx is not
                // called on the new style.
                if ((paragraph.gqkrlu()))
                {
                    mwyyvh.whnjjx((int)((paragraph.ilajlr * ctcrst.yyd(92))));
                }
                mwyyvh.whnjjs(paragraph.ilajlj);
            }
            for (int index = ctcrst.rxbajm(0); index < paragraph.Count; index = index + ctcrst.rxbajm(1))
            {
                ctcqni element = (ctcqni)paragraph[index];
                if ((((object)element) as ctcqmv) != null)
                {
                    ((ctcqmv)(object)element).uvhkdc = baseFont.rggxej(((ctcqmv)(object)element).uvhkdc);
                }
                else if (((object)element) as ctcqry != null)
                {
                    ((ctcqry)mwyyvm[index]).ttgsfl(mwyyvh.whnjjt());
                }
                // A child whose conversion throws ctcqmx is skipped and the loop moves on, while
                // results from earlier children stay in mwyyvm.
                try
                {
                    ctcqpo[] converted = document.yet().xrbquj(element);
                    for (int i = ctcrst.rxbajm(0); i < converted.Length; i = i + ctcrst.rxbajm(1))
                    {
                        mwyyvm.Add(converted[i]);
                    }
                }
                catch (ctcqmx)
                {
                }
            }
        }
        public int xxxbwo()
        {
            return mwyyvh.whnjjv();
        }
        public int xxxbwp()
        {
            return mwyyvh.whnjjw();
        }
        public void xxxbwo(int value)
        {
            mwyyvh.whnjjv(value);
        }
        public void xxxbwp(int value)
        {
            mwyyvh.whnjjw(value);
        }
        public void xxxbwo(bool value)
        {
            mwyyvh.whnjjt(value);
        }
        public override void yufoxk(Stream stream)
        {
            stream.Write(ctcqpz.mwyyvj, ctcrst.rxbajm(0), ctcqpz.mwyyvj.Length);
            stream.Write(ctcqpz.mwyyvk, ctcrst.rxbajm(0), ctcqpz.mwyyvk.Length);
            // The base class's boolean mwyyur chooses between the ctcqpz.mwyyur marker here and
            // the mwyyvg marker at the end, so exactly one of the two is written.
            if ((((ctcqpr)this).mwyyur))
            {
                stream.Write(ctcqpz.mwyyur, ctcrst.rxbajm(0), ctcqpz.mwyyur.Length);
            }
            if ((mwyyvh != null))
            {
                mwyyvh.whnjjt(stream);
            }
            stream.Write(ctcqpz.mwyyvk, ctcrst.rxbajm(0), ctcqpz.mwyyvk.Length);
            for (int a = ctcrst.rxbajm(0); a < mwyyvm.Count; a = a + ctcrst.rxbajm(1))
            {
                ((ctcqpo)mwyyvm[a]).yufoxk(stream);
            }
            if ((mwyyvh != null))
            {
                mwyyvh.whnjju(stream);
            }
            if ((!((ctcqpr)this).mwyyur))
            {
                stream.Write(mwyyvg, ctcrst.rxbajm(0), mwyyvg.Length);
            }
            mwyyup.uldfqr(stream);
        }
    }
}
