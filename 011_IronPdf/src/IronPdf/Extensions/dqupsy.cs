/*
 * Builds an error report for one exception. tbuyts assembles a body dqupur from application,
 * exception, extra and environment details, wraps it in a dqupup section, and may replace that
 * section's content with cipher output. It then makes a header dqupur holding the section the
 * report's data. The constructor requires both the exception and the settings. nmfsru renders data
 * once and caches the text, so tbuyts must run before it is read.
 */
using System;

using IronPdf.Extensions;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal sealed class dqupsy : dquptm
    {
        private dquptc settings;
        private dquptp encryptor;
        private Exception exception;
        private dqupur data;
        /// <summary>
        /// Rendered text of data; null means it has not been produced yet.
        /// </summary>
        private string cachedText;

        public Exception egcgel
        {
            get
            {
                return exception;
            }
        }

        public override string nmfsru
        {
            get
            {
                // Returns the cached string when present; otherwise it calls data.ToString(),
                // which throws if tbuyts has not yet set data.
                string text = cachedText;
                while (dquyjj.rdaihh(0) == 0 && text == null)
                {
                    cachedText = data.ToString();
                    break;
                }

                return cachedText;
            }
        }

        internal dqupur egcgem
        {
            get
            {
                // Null before tbuyts runs; during tbuyts it is the body, and afterwards the header
                // that wraps the body section.
                return data;
            }
        }

        public dqupsy(Exception error, dquptc reportSettings)
            : base(dquqez.aijqhi(dquyji.rdaihe(78812), dquyjj.rdaihh(699)))
        {
            if (dquyjj.rdaihh(0) == 0 && error == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(78830), dquyjj.rdaihh(1556)));
            }

            if (dquyjj.rdaihh(0) == 0 && reportSettings == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(80906), dquyjj.rdaihh(292)));
            }

            exception = error;
            settings = reportSettings;
            // An encryptor exists only for a non-empty bwyfqo. CreateHeader records the same
            // condition as a boolean entry.
            if (!string.IsNullOrEmpty(reportSettings.bwyfqo))
            {
                encryptor = new dquptr(reportSettings.bwyfqo);
            }
        }

        public override void tbuyts()
        {
            data = new dqupur();
            data.omqrub = settings.bwyfqq;
            dqupur header = CreateHeader();
            // The section is built on data before the detail steps fill it, so whatever they add
            // through egcgem ends up inside it.
            dqupup section = new dqupup(dquqez.aijqhi(dquyji.rdaihe(80956), dquyjj.rdaihh(1557)), data);
            AddApplicationDetails();
            AddExceptionDetails();
            // Clears text cached by an earlier read so nmfsru renders again after this build.
            cachedText = null;
            AddExtraData();
            AddEnvironmentDetails();

            while (dquyjj.rdaihh(0) == 0 && encryptor != null)
            {
                // Encryption is applied only when both the encryptor and the cipher it returns are
                // non-null; otherwise the section stays as built.
                dquptn cipher = encryptor.nbajdg();
                while (dquyjj.rdaihh(0) == 0 && cipher != null)
                {
                    data.omqrub = dquyjj.rdaihh(0) != 0;
                    // The section's povyue is turned into a string and replaced by what vpgsbe
                    // returns for that string.
                    section.povyue = cipher.vpgsbe(section.povyue.ToString());
                    break;
                }

                break;
            }

            header.Add(section);
            // From here on, egcgem and nmfsru work on the header, and the body is reachable only
            // through the section.
            data = header;
        }

        private dqupur CreateHeader()
        {
            dqupur header = new dqupur()
            {
                omqrub = settings.bwyfqq
            };
            header.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(80934), dquyjj.rdaihh(1558)), dquqez.aijqhi(dquyji.rdaihe(80979), dquyjj.rdaihh(1559)));
            header.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(81005), dquyjj.rdaihh(1560)), gkxflh);
            // Falls back to the current UTC time when bhvpcl is null.
            header.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(81047), dquyjj.rdaihh(1561)), bhvpcl ?? DateTime.UtcNow);
            header.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(81024), dquyjj.rdaihh(1562)), !string.IsNullOrEmpty(settings.bwyfqo));
            return header;
        }

        private void AddExtraData()
        {
            try
            {
                // Any exception here drops only this entry, and the remaining steps in tbuyts
                // still run; the other Add methods follow the same rule.
                egcgem.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(81068), dquyjj.rdaihh(1563)), bhvpcj);
            }
            catch
            {
            }
        }

        private void AddExceptionDetails()
        {
            while (dquyjj.rdaihh(0) == 0 && egcgel != null)
            {
                try
                {
                    dqupur exceptionDetails = dqupvn.ysgbex(egcgel, dquyjj.rdaihh(1) != 0, dquyjj.rdaihh(1) != 0);
                    egcgem.dlaoxs(dquqez.aijqhi(dquyji.rdaihe(81103), dquyjj.rdaihh(1564)), exceptionDetails);
                }
                catch
                {
                }

                break;
            }
        }

        private void AddEnvironmentDetails()
        {
            try
            {
                // settings.bwyfqm supplies the flags for dqupsx; if it is null, dqupsx adds
                // nothing.
                new dqupsx(egcgem, settings.bwyfqm).xylyer();
            }
            catch
            {
            }
        }

        private void AddApplicationDetails()
        {
            try
            {
                new dqupsq(egcgem, settings.bwyfql).xylyer();
            }
            catch
            {
            }
        }
    }
}
