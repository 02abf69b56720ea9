using System;
using System.Collections;
using System.Text;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Turns a list into a header paragraph plus converted items and shifts their margins. The
    /// constructor converts list.elgucr into the header mwyyvo and may add a text element built
    /// from that header's plain runs. It then converts every list item and calls AdjustIndentation,
    /// which walks nested lists recursively. yufoxk writes the ctcqpy.mwyyvg marker, the header and
    /// the items in that order.
    /// </summary>
    internal class ctcqqa : ctcqpr
    {
        protected ArrayList mwyyvn;
        protected ctcqpy mwyyvo;
        public ctcqqa(ctcqsj document, ctcqoi list)
            : base(document)
        {
            mwyyvn = new ArrayList();
            try
            {
                if (list.elgucr != null)
                {
                    // Only the first converted item is kept, and it must be a ctcqpy; any other
                    // type fails the cast.
                    mwyyvo = ((ctcqpy)(object)document.yet().xrbquj(list.elgucr)[ctcrst.rxbajm(0)]);
                }
                if ((mwyyup.uldfqr()))
                {
                    StringBuilder text = new StringBuilder();
                    foreach (ctcqni element in list.elgucr)
                    {
                        // Only elements whose xigbxr equals ctcrst.rxbajm(16) contribute their
                        // enuxdh text, and a whitespace-only result adds nothing.
                        if (element.xigbxr == ctcrst.rxbajm(16))
                        {
                            text.Append(((ctcqmv)(object)element).enuxdh);
                        }
                    }
                    if (text.ToString().Trim().Length > ctcrst.rxbajm(0))
                    {
                        ctcqsg textElement = new ctcqsg(text.ToString());
                        textElement.vjvkrw(mwyyup);
                        mwyyvn.Add(textElement);
                    }
                }
                foreach (ctcqni item in list)
                {
                    ctcqpo[] converted = document.yet().xrbquj(item);
                    for (int i = ctcrst.rxbajm(0); i < converted.Length; i = i + ctcrst.rxbajm(1))
                    {
                        // Null conversion results are dropped, so later loops over mwyyvn need no
                        // null check.
                        if ((converted[i] != null))
                        {
                            mwyyvn.Add(converted[i]);
                        }
                    }
                }
                // A ctcqmx thrown anywhere above skips this call and leaves mwyyvn with the items
                // added so far.
                AdjustIndentation(list.elgucs, list.elguct, list.elgucr);
            }
            catch (ctcqmx)
            {
            }
        }
        /// <summary>
        /// Adds scaled offsets to the existing values: the header gets left and right only, while
        /// child paragraphs get left plus extra. For left 10 and extra 5, a nested list is adjusted
        /// with left 15 and its own extra of ctcrst.yyc(12), so each nesting level adds another
        /// step. Each product with ctcrst.yyd(92) is truncated to int.
        /// </summary>
        private void AdjustIndentation(float left, float right, float extra)
        {
            if ((mwyyvo != null))
            {
                mwyyvo.xxxbwo((int)(mwyyvo.xxxbwo() + (left * ctcrst.yyd(92))));
                mwyyvo.xxxbwp((int)(mwyyvo.xxxbwp() + (right * ctcrst.yyd(92))));
            }
            for (int index = ctcrst.rxbajm(0); index < mwyyvn.Count; index = index + ctcrst.rxbajm(1))
            {
                ctcqpo element = (ctcqpo)mwyyvn[index];
                if ((((object)element) as ctcqqa) != null)
                {
                    ((ctcqqa)(object)element).AdjustIndentation((left + extra), right, ((float)ctcrst.yyc(12)));
                }
                else if ((((object)element) as ctcqpy) != null)
                {
                    ((ctcqpy)(object)element).xxxbwo((int)(((ctcqpy)(object)element).xxxbwo() + ((left + extra) * ctcrst.yyd(92))));
                    ((ctcqpy)(object)element).xxxbwp((int)(((ctcqpy)(object)element).xxxbwp() + (right * ctcrst.yyd(92))));
                }
            }
        }
        public override void vjvkru(bool value)
        {
            // The flag reaches every item in mwyyvn but not the header mwyyvo.
            base.vjvkru(value);
            for (int a = ctcrst.rxbajm(0); a < mwyyvn.Count; a = a + ctcrst.rxbajm(1))
            {
                ((ctcqpo)mwyyvn[a]).vjvkru(value);
            }
        }
        public override void vjvkrv(bool value)
        {
            base.vjvkrv(value);
            for (int a = ctcrst.rxbajm(0); a < mwyyvn.Count; a = a + ctcrst.rxbajm(1))
            {
                ((ctcqpo)mwyyvn[a]).vjvkrv(value);
            }
        }
        public override void yufoxk(System.IO.Stream stream)
        {
            stream.Write(ctcqpy.mwyyvg, ctcrst.rxbajm(0), ctcqpy.mwyyvg.Length);
            if ((mwyyvo != null))
            {
                mwyyvo.yufoxk(stream);
            }
            foreach (ctcqpo a in mwyyvn)
            {
                a.yufoxk(stream);
            }
        }
    }
}
