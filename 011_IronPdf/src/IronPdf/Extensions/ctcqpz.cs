using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts a phrase into a list of output items and writes them behind a fixed header. The
    /// constructor scales the phrase's line spacing, restyles each run through a font built from
    /// the phrase's own font, and appends to mwyyvm whatever document.yet().xrbquj returns for each
    /// child. The vjvkru, vjvkrv and vjvkrw overrides pass the same call on to every child. yufoxk
    /// writes the header markers, an optional spacing value and then each child in order.
    /// </summary>
    internal class ctcqpz : ctcqpr
    {
        /// <summary>
        /// This static array hides the inherited boolean mwyyur, so code here uses base.mwyyur for
        /// the flag and the bare name for the bytes.
        /// </summary>
        public static readonly byte[] mwyyur = ctcqmy.ybh(ctcrsw.rxbajm("", 57409));
        public static readonly byte[] mwyyvi = ctcqmy.ybh(ctcrsw.rxbajm("", 63287));
        public static readonly byte[] mwyyvj = ctcqmy.ybh(ctcrsw.rxbajm("", 61989));
        public static readonly byte[] mwyyvk = ctcqmy.ybh(ctcrsw.rxbajm("", 60497));
        private readonly int lineSpacing;
        protected ArrayList mwyyvm = new ArrayList();
        protected internal ctcqpz(ctcqsj document)
            : base(document)
        {
        }
        public ctcqpz(ctcqsj document, ctcqod phrase)
            : base(document)
        {
            // A null phrase leaves lineSpacing at 0 and mwyyvm empty, so yufoxk writes only the
            // header markers and, when flagged, mwyyur.
            if (phrase != null)
            {
                if (phrase.gqkrlu())
                {
                    // The cast truncates, so a scaled spacing of 239.7 becomes 239; a result of 0
                    // or below later suppresses the spacing output.
                    lineSpacing = ((int)((phrase.ilajlr * ctcrst.yyd(92))));
                }
                else
                {
                    lineSpacing = ((int)ctcrst.rxbajm(0));
                }
                ctcqqk phraseFont = new ctcqqk(((ctcqsj)null), phrase.cigxov);
                for (int index = ctcrst.rxbajm(0); index < phrase.Count;)
                {
                    ctcqni element = (ctcqni)phrase[index];
                    if ((((object)element) as ctcqmv) != null)
                    {
                        ((ctcqmv)(object)element).uvhkdc = phraseFont.rggxej(((ctcqmv)(object)element).uvhkdc);
                    }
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
                    // The index advances after the try block, so a child whose conversion throws
                    // ctcqmx is skipped rather than retried.
                    index = index + ctcrst.rxbajm(1);
                }
            }
        }
        public override void vjvkru(bool value)
        {
            base.vjvkru(value);
            for (int a = ctcrst.rxbajm(0); a < mwyyvm.Count; a = a + ctcrst.rxbajm(1))
            {
                ((ctcqpo)mwyyvm[a]).vjvkru(value);
            }
        }
        public override void vjvkrv(bool value)
        {
            base.vjvkrv(value);
            for (int a = ctcrst.rxbajm(0); a < mwyyvm.Count; a = a + ctcrst.rxbajm(1))
            {
                ((ctcqpo)mwyyvm[a]).vjvkrv(value);
            }
        }
        public override void vjvkrw(ctcqsj document)
        {
            base.vjvkrw(document);
            for (int a = ctcrst.rxbajm(0); a < mwyyvm.Count; a = a + ctcrst.rxbajm(1))
            {
                ((ctcqpo)mwyyvm[a]).vjvkrw(mwyyup);
            }
        }
        public override void yufoxk(Stream stream)
        {
            stream.Write(mwyyvj, ctcrst.rxbajm(0), mwyyvj.Length);
            stream.Write(mwyyvk, ctcrst.rxbajm(0), mwyyvk.Length);
            if ((base.mwyyur))
            {
                stream.Write(mwyyur, ctcrst.rxbajm(0), mwyyur.Length);
            }
            if ((lineSpacing > ctcrst.rxbajm(0)))
            {
                stream.Write(mwyyvi, ctcrst.rxbajm(0), mwyyvi.Length);
                byte[] spacing = lyuied(lineSpacing);
                stream.Write(spacing, ctcrst.rxbajm(0), spacing.Length);
            }
            foreach (ctcqpo a in mwyyvm)
            {
                a.yufoxk(stream);
            }
        }
    }
}
