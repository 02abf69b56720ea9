/*
 * Builds an error report around an exception and can attach machine diagnostics to it.
 * vswkyw.myhjgi fills a fresh vswkzy payload with details and exception data, then wraps it as a
 * vswkzw body inside an envelope of header fields. When the report options carry a non-empty
 * sknrvf, it also runs the environment collector (vswkyr) and the diagnostics collector (vswkyv)
 * into that payload and may replace the body with ciphered text. vswkyv runs whichever
 * sub-collectors its vswkzn flags turn on, all writing into one shared vswkzy, and vswkyu is one
 * of them, summing memory counters across every running process.
 */
using IronPdf;
using System;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Collector that records a value from the vswlcw instance and four memory totals summed over
    /// all processes, writing them through fofhbp.
    /// </summary>
    internal sealed class vswkyu : vswkyl
    {
        public vswkyu(vswkzy entries) : base(entries) { }

        public override void resjqx()
        {
            // Looks the instance up by type; if none is registered, or the result is not a vswlcw,
            // the method returns and writes nothing.
            vswlcw systemInfo = (vswlau.wpjvji.lwwdjs(typeof(vswlcw))) as vswlcw;
            if (systemInfo == null)
                return;

            fofhbp.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 61969), vswqqf.ymnhmm(746)), (object)(systemInfo.pqplfz));

            long privateMemory = vswqqf.ymnhmm(0);
            Process[] processes = Process.GetProcesses();
            long pagedSystemMemory = vswqqf.ymnhmm(0);
            long pagedMemory = vswqqf.ymnhmm(0);
            long workingSet = vswqqf.ymnhmm(0);

            // Each process is read inside its own try, so one that has exited or can't be read is
            // skipped without stopping the loop. If a later property throws, the values already
            // added for that process stay in the totals, so the four sums can cover slightly
            // different sets of processes.
            for (int index = vswqqf.ymnhmm(0); index < processes.Length; index += vswqqf.ymnhmm(1))
            {
                Process process = processes[index];
                try
                {
                    workingSet += process.WorkingSet64;
                    pagedSystemMemory += process.PagedSystemMemorySize64;
                    pagedMemory += process.PagedMemorySize64;
                    privateMemory += process.PrivateMemorySize64;
                }
                catch { }
            }

            fofhbp.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 58678), vswqqf.ymnhmm(362)), (object)(workingSet));
            fofhbp.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 60839), vswqqf.ymnhmm(747)), (object)(pagedMemory));
            fofhbp.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 62844), vswqqf.ymnhmm(748)), (object)(pagedSystemMemory));
            fofhbp.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 61393), vswqqf.ymnhmm(749)), (object)(privateMemory));
        }
    }

    /// <summary>
    /// Diagnostics collector: gathers system info and the output of the sub-collectors enabled in
    /// vswkzn into one new vswkzy, then adds that object to its own target as a single nested
    /// entry.
    /// </summary>
    internal sealed class vswkyv : vswkyl
    {
        private vswkzn settings;
        private vswlcw systemInfo;

        public vswkyv(vswkzy entries, vswkzn options) : base(entries)
        {
            this.settings = options;
        }

        public override void resjqx()
        {
            // Without options nothing is collected and nothing is written.
            if (settings == null)
                return;

            vswkzy collected = new vswkzy();
            // Kept in a field so that AddSystemInfo can read it; it may be null, in which case the
            // system-info entries are left out.
            systemInfo = (vswlau.wpjvji.lwwdjs(typeof(vswlcw))) as vswlcw;
            AddSystemInfo(collected);

            System.Collections.Generic.List<vswkyl> collectors = new System.Collections.Generic.List<vswkyl>();

            if (settings.pexpbj)
                collectors.Add(new vswkyu(collected));

            if (settings.pexpbg)
                collectors.Add(new vswkyn(collected));

            if (settings.pexpbh)
                collectors.Add(new vswkyo(collected));

            if (settings.pexpbi)
                collectors.Add(new vswkyp(collected));

            if (settings.pexpbk)
                collectors.Add(new vswkyq(collected));

            if (settings.pexpbl)
                collectors.Add(new vswkym(collected));

            // A failing sub-collector is handed to nfcgrn and the loop moves on, so the others
            // still add their entries to the shared object.
            foreach (vswkyl collector in collectors)
                try { collector.resjqx(); }
                catch (Exception ex) { nfcgrn(ex); }

            // Runs only after every sub-collector has finished, before the combined object is
            // added.
            nfcgrm(collected);

            fofhbp.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 60195), vswqqf.ymnhmm(750)), collected);
        }

        /// <summary>
        /// Writes five vswlcw properties only when pexpbf is set. If reading one throws, the
        /// entries added before it stay in place.
        /// </summary>
        private void AddSystemInfo(vswkzy target)
        {
            if (!settings.pexpbf)
                return;

            if (systemInfo != null)
            {
                try
                {
                    target.adsymc(vswlnh.clrklj(vswqqi.ymnhmw("", 62619), vswqqf.ymnhmm(751)), ((systemInfo).pqplfw));
                    target.adsymc(vswlnh.clrklj(vswqqi.ymnhmw("", 58565), vswqqf.ymnhmm(752)), ((systemInfo).pqplgk));
                    target.adsymc(vswlnh.clrklj(vswqqi.ymnhmw("", 60541), vswqqf.ymnhmm(753)), ((systemInfo).pqplgl));
                    target.adsymc(vswlnh.clrklj(vswqqi.ymnhmw("", 61527), vswqqf.ymnhmm(754)), ((systemInfo).pqplfx));
                    target.adsymc(vswlnh.clrklj(vswqqi.ymnhmw("", 60505), vswqqf.ymnhmm(755)), ((systemInfo).pqplfy));
                }
                catch (Exception ex) { nfcgrn(ex); }
            }
        }
    }

    /// <summary>
    /// Error report: holds the exception and options, and its payload becomes usable only after
    /// myhjgi has run.
    /// </summary>
    internal sealed class vswkyw : vswkzg
    {
        private vswkzp options;
        private vswkzj encryptor;
        private Exception exception;
        private vswkzy payload;
        private string cachedText;

        public Exception wseekl => exception;

        /// <summary>
        /// The text is built once and reused; myhjgi clears it so a rebuilt payload is not shadowed
        /// by old text.
        /// </summary>
        public override string wseekn => cachedText ?? (cachedText = payload.ToString());

        /// <summary>
        /// During myhjgi this refers to the inner payload, so the Add* helpers write into the body;
        /// once myhjgi finishes, it refers to the envelope.
        /// </summary>
        internal vswkzy wseekm => payload;

        public vswkyw(Exception error, vswkzp reportOptions) : base(vswlnh.clrklj(vswqqi.ymnhmw("", 59914), vswqqf.ymnhmm(756)))
        {
            if (((!(error == null))? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) != 0)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62904), vswqqf.ymnhmm(757)));

            if (((!(reportOptions == null))? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) != 0)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62615), vswqqf.ymnhmm(758)));

            exception = error;
            options = reportOptions;
            // An encryptor exists only when sknrvf is non-empty, and that in turn decides whether
            // myhjgi adds environment and diagnostics data.
            if (((!(!string.IsNullOrEmpty(reportOptions.sknrvf)))? vswqqf.ymnhmm(0) : vswqqf.ymnhmm(1)) != 0)
                encryptor = new vswkzl(reportOptions.sknrvf);
        }

        public override void myhjgi()
        {
            payload = new vswkzy();
            cachedText = null;
            // The body wraps the inner payload so that, later on, its value can be swapped for
            // ciphered text without touching the envelope.
            vswkzw body = new vswkzw(vswlnh.clrklj(vswqqi.ymnhmw("", 59813), vswqqf.ymnhmm(759)), (object)payload);
            AddDetails();
            AddException();
            vswkzy envelope = CreateEnvelope();
            payload.kpmopb = options.sknrvh;

            // Environment and diagnostics data are gathered only on this path, before encryption,
            // so they end up inside the ciphered body.
            if (encryptor != null)
            {
                AddEnvironment();
                AddDiagnostics();

                vswkzh cipher = encryptor.xbooxl();
                // If xbooxl returns null, the body stays as plain data and the kpmopb flag keeps
                // the value taken from sknrvh.
                if (cipher != null)
                {
                    payload.kpmopb = vswqqf.ymnhmm(0) != 0;
                    body.jurukw = cipher.lmebac(body.jurukw.ToString());
                }
            }

            // The body is added after the header fields, and the envelope then becomes the payload
            // that wseekm and wseekn expose.
            envelope.Add(body);
            payload = envelope;
        }

        private vswkzy CreateEnvelope()
        {
            vswkzy envelope = new vswkzy() { kpmopb = options.sknrvh };
            envelope.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 57450), vswqqf.ymnhmm(761)), vswlnh.clrklj(vswqqi.ymnhmw("", 58251), vswqqf.ymnhmm(762)));
            envelope.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 58169), vswqqf.ymnhmm(763)), vswkzg.jsywsn);
            // Uses mlgoiz when it has a value and otherwise the current UTC time.
            envelope.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 61943), vswqqf.ymnhmm(764)), (object)(mlgoiz ?? DateTime.UtcNow));
            // The flag is computed from whether sknrvf is empty, the same test that decides
            // whether an encryptor is created.
            envelope.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 58799), vswqqf.ymnhmm(765)), (object)((string.IsNullOrEmpty(options.sknrvf) ? 1 : 0) == vswqqf.ymnhmm(0)));
            return envelope;
        }

        private void AddDetails()
        {
            try
            {
                wseekm.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 59233), vswqqf.ymnhmm(766)), mlgoix);
            }
            catch
            {
                // ignore
            }
        }

        private void AddException()
        {
            Exception error = wseekl;
            if (error != null)
            {
                try
                {
                    vswkzy details = vswlbx.ivvmwl(error, ((vswqqf.ymnhmm(1) != 0)), ((vswqqf.ymnhmm(1) != 0)));
                    wseekm.adsyma(vswlnh.clrklj(vswqqi.ymnhmw("", 60291), vswqqf.ymnhmm(767)), details);
                }
                catch
                {
                    // ignore
                }
            }
        }

        private void AddDiagnostics()
        {
            try
            {
                // Failures are swallowed, so a broken collector never stops the report from being
                // built.
                new vswkyv(wseekm, options.sknrvd).resjqx();
            }
            catch
            {
                // ignore
            }
        }

        private void AddEnvironment()
        {
            try
            {
                new vswkyr(wseekm, options.sknrvc).resjqx();
            }
            catch
            {
                // ignore
            }
        }
    }
}
