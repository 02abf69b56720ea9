/*
 * Builds one shared fvduwx from optional steps that the fvduvd settings switch on. wbsvar first
 * writes five document-info values, then runs each enabled step against the same output. A step
 * that throws is reported through qxkgxo without stopping the others. The finished output goes to
 * qxkgxn and is then stored through mwtbkq.gqhtqt under a fixed key.
 */
using System;
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class fvduvd : fvduut
    {
        private fvduvg settings; private fvduty documentInfo;
        public fvduvd(fvduwx document, fvduvg options) : base(document)
        {
            settings = options;
        }
        public override void wbsvar()
        {
            // With no settings, the run does nothing, so neither qxkgxn nor mwtbkq receives any
            // output.
            if (settings is null)
            {
                return;
            }

            fvduwx output = new fvduwx();
            List<fvduut> steps = new List<fvduut>();
            // If the lookup returns some other type, the as cast leaves documentInfo null, and
            // WriteDocumentInfo then skips writing.
            documentInfo = fvduuf.pyksor.xthjiv(typeof(fvduty)) as fvduty;
            WriteDocumentInfo(output);
            // Every step writes into the same output in this fixed order, so with only unbwkp and
            // unbwkt set, fvduvb runs before fvduuv.
            if (settings.unbwks) steps.Add(new fvduuz(output));
            if (settings.unbwkp) steps.Add(new fvduvb(output));
            if (settings.unbwkq) steps.Add(new fvduvc(output));
            if (settings.unbwkr) steps.Add(new fvduuu(output));
            if (settings.unbwkt) steps.Add(new fvduuv(output));
            if (settings.unbwku) steps.Add(new fvduva(output));

            List<fvduut>.Enumerator enumerator = steps.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    fvduut step = enumerator.Current;
                    // The catch is per step, so an exception reaches qxkgxo while later steps
                    // still run.
                    try
                    {
                        step.wbsvar();
                    }
                    catch (Exception f)
                    {
                        qxkgxo(f);
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }

            // The output may include partial writes from steps that failed.
            qxkgxn(output);
            mwtbkq.gqhtqt(fvdvhf.lgbvvv(fvedlo.igfdbp(86059), fvedlp.igfdbs(1644)), output);
        }

        private void WriteDocumentInfo(fvduwx target)
        {
            if (!settings.unbwko)
            {
                return;
            }

            if (documentInfo is null)
            {
                return;
            }

            // If one write throws, the earlier writes stay in target and the later ones are
            // skipped.
            try
            {
                target.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(86072), fvedlp.igfdbs(1645)), documentInfo.xkosxa);
                target.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(86041), fvedlp.igfdbs(1646)), documentInfo.xkosxb);
                target.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(90066), fvedlp.igfdbs(1647)), documentInfo.xkosxo);
                target.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(90004), fvedlp.igfdbs(1648)), documentInfo.xkosxp);
                target.gqhtqv(fvdvhf.lgbvvv(fvedlo.igfdbp(89931), fvedlp.igfdbs(1649)), documentInfo.xkosxc);
            }
            catch (Exception e)
            {
                qxkgxo(e);
            }
        }
    }
}
