/*
 * Turns an exception and its settings into a report object. `rkuesp` builds a fresh `seyqfq` in
 * steps: context, exception details, system information through `seyqen`, and application
 * information through `seyqej`. It then wraps that report in an envelope of metadata. When a key
 * is configured and a cipher is available, the wrapped content is replaced by its encrypted string
 * form. Afterwards `brabem` and `waltsg` expose the envelope. `rkuesp` must run before `waltsg` is
 * read, because until then `report` is null.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Schema;
namespace IronPdf.Extensions
{
    internal sealed class seyqeo : seyqey
    {
        private seyqfh settings;
        private seyqfb protector;
        private Exception exception;
        private seyqfq report;
        private string reportText;
        public Exception brabel => exception;
        public override string waltsg
        {
            get
            {
                // The text is built once and cached. `rkuesp` clears the cache, so a rebuilt
                // report produces fresh text.
                if (reportText == null)
                {
                    reportText = report.ToString();
                }
                return reportText;
            }
        }

        internal seyqfq brabem => report;
        public seyqeo(Exception error, seyqfh reportSettings) : base(
                                                       "")
        {
            if (error == null)
            {
                throw new ArgumentNullException("");
            }
            if (reportSettings == null)
            {
                throw new ArgumentNullException("");
            }
            exception = error;
            settings = reportSettings;
            // Encryption is set up only when `lfofhf` is non-empty; otherwise `protector` stays
            // null and the content is stored unencrypted.
            if (string.IsNullOrEmpty(reportSettings.lfofhf) == false)
            {
                protector = new seyqfd(reportSettings.lfofhf);
            }
        }

        public override void rkuesp()
        {
            report = new seyqfq();
            reportText = null;
            // `cgwsaf` starts from the setting but is forced to false further down once the
            // content has been encrypted.
            report.cgwsaf = settings.lfofhh;
            AddContext();
            AddExceptionDetails();
            CollectSystemInfo();
            CollectApplicationInfo();
            // The envelope is created before the report is wrapped, so it holds only metadata, and
            // `content` is appended as its last entry.
            seyqfq envelope = CreateEnvelope();
            seyqfo content = new seyqfo("", report);
            if (protector != null)
            {
                seyqez cipher = protector.bxncop();
                // A null cipher leaves the content in plain form even though a key was configured,
                // while the envelope flag written from `lfofhf` still says true.
                if (cipher != null)
                {
                    report.cgwsaf = false;
                    content.iusckk = cipher.pucynj(content.iusckk.ToString());
                }
            }
            envelope.Add(content);
            // Replacing `report` with the envelope means `brabem`, `waltsg` and any later reader
            // see the envelope rather than the inner report.
            report = envelope;
        }

        private seyqfq CreateEnvelope()
        {
            seyqfq envelope = new seyqfq { cgwsaf = settings.lfofhh };
            envelope.wrecla("", "");
            envelope.wrecla("", seyqey.weovtw);
            DateTime? created = txsbkn;
            // The creation time comes from `txsbkn` when it is set; otherwise the current UTC time
            // is used.
            envelope.wrecla("", created.HasValue ? created.GetValueOrDefault() : DateTime.UtcNow);
            envelope.wrecla("", !string.IsNullOrEmpty(settings.lfofhf));
            return envelope;
        }

        private void AddContext()
        {
            // Each collection step swallows its own exceptions, so a failure in one step does not
            // stop the later steps from adding their parts.
            try
            {
                brabem.wrecla("", txsbkl);
            }
            catch
            {
            }
        }

        private void AddExceptionDetails()
        {
            Exception error = brabel;
            if (error == null)
            {
                return;
            }
            try
            {
                seyqfq details = seyqhp.euvsiu(error, true, true);
                brabem.wrecla("", details);
            }
            catch
            {
            }
        }

        private void CollectSystemInfo()
        {
            try
            {
                // `seyqen` writes its system section into `brabem` using the `lfofhd` options, and
                // does nothing if those options are null.
                new seyqen(brabem, settings.lfofhd).xohgbe();
            }
            catch
            {
            }
        }

        private void CollectApplicationInfo()
        {
            try
            {
                new seyqej(brabem, settings.lfofhc).xohgbe();
            }
            catch
            {
            }
        }
    }
}
