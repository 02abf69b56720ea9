/*
 * Builds a report by running three checks against sections of a tomivb criteria object, then wraps
 * the result in a summary. Call xupaal before reading uperxm or uperxl: it fills a fresh tomiwk,
 * runs the checks and the detail step in order, builds the summary, signs the entry when the
 * criteria carry a key, and finally replaces report with the summary.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomiuz : tomivc
    {
        private tomivb criteria;

        private tomivf signer;

        private tomiwk report;

        /// <summary>
        /// Caches report.ToString(); xupaal resets it so the text follows the latest run. Reading
        /// uperxm before any run dereferences a null report.
        /// </summary>
        private string reportText;

        public override string uperxm
        {
            get
            {
                if (reportText == null)
                {
                    reportText = report.ToString();
                }
                return reportText;
            }
        }

        internal tomiwk uperxl
        {
            get
            {
                return report;
            }
        }

        public tomiuz(tomivb aof) : base(tomjhj.qbxjsf(tomokk.bfpxhq("", 60374), tomokh.bfpxhg(719)))
        {
            if (aof == null)
            {
                throw new System.ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60196), tomokh.bfpxhg(720)));
            }
            criteria = aof;
            // A null or empty cvdtmz means no signer is created, so runs produce unsigned entries.
            if (!string.IsNullOrEmpty(aof.cvdtmz))
            {
                signer = new tomivh(aof.cvdtmz);
            }
        }

        public override void xupaal()
        {
            report = new tomiwk();
            reportText = null;
            report.fvhxvz = criteria.cvdtnb;
            RunFirstCheck();
            RunSecondCheck();
            RunThirdCheck();
            AddDetails();
            tomiwk summary = CreateSummary();
            // The entry wraps the detailed report; further down, report is swapped for the summary
            // that contains this entry.
            tomiwi entry = new tomiwi(tomjhj.qbxjsf(tomokk.bfpxhq("", 62010), tomokh.bfpxhg(433)), report);
            if (signer != null)
            {
                tomivd signature = signer.ctwxrd();
                if (signature != null)
                {
                    // Only when a signature is produced: the inner report's flag is cleared and
                    // the entry's kftyyz becomes the signed form of its own text, while the
                    // summary keeps criteria.cvdtnb.
                    report.fvhxvz = false;
                    entry.kftyyz = signature.rldgxn(entry.kftyyz.ToString());
                }
            }
            summary.Add(entry);
            report = summary;
        }

        private tomiwk CreateSummary()
        {
            tomiwk summary = new tomiwk();
            summary.fvhxvz = criteria.cvdtnb;
            summary.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 60210), tomokh.bfpxhg(721)), tomjhj.qbxjsf(tomokk.bfpxhq("", 62695), tomokh.bfpxhg(722)));
            summary.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 61291), tomokh.bfpxhg(723)), skmvqv);
            // Falls back to the current UTC time when ghpudb has no value.
            summary.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 59592), tomokh.bfpxhg(724)), ghpudb != null ? ghpudb.GetValueOrDefault() : System.DateTime.UtcNow);
            // Records whether a key was supplied, the same condition that created the signer in
            // the constructor.
            summary.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 57974), tomokh.bfpxhg(725)), !string.IsNullOrEmpty(criteria.cvdtmz));
            return summary;
        }

        private void AddDetails()
        {
            try
            {
                report.jwaisd(tomjhj.qbxjsf(tomokk.bfpxhq("", 63554), tomokh.bfpxhg(726)), ghpucz);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each check receives the shared report and one options section; an exception inside one
        /// is dropped, so the later checks and the summary still run.
        /// </summary>
        private void RunFirstCheck()
        {
            try
            {
                new tomiui(report, criteria.cvdtmv).yupkxj();
            }
            catch
            {
            }
        }

        private void RunSecondCheck()
        {
            try
            {
                new tomiug(report, criteria.cvdtmw).yupkxj();
            }
            catch
            {
            }
        }

        private void RunThirdCheck()
        {
            try
            {
                new tomiun(report, criteria.cvdtmx).yupkxj();
            }
            catch
            {
            }
        }
    }
}
