/*
 * Wires crash and process-exit hooks to an emailing sink and builds environment snapshots for its
 * reports. WithDiagnosticInfo and WithFlawInfo store a filler callback in a static field and
 * subscribe to AppDomain events. When an event fires, the handler fetches mumagh.dgecoo, lets the
 * stored filler populate a fresh info object, wraps it and hands it to xttydw. The
 * EnvironmentInformation subclasses each write one group of process, machine or application values
 * into a shared mumait through ysijxp.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    internal static class IronPdfEventPublisher
    {
        /// <summary>
        /// The static fillers are shared by every mumagh, so the last With call wins for all of
        /// them.
        /// </summary>
        private static Action<mumahb> crashedInfoFiller;
        private static Action<mumahk> flawedInfoFiller;

        /// <summary>
        /// Passing null clears any earlier filler; Email then sends an unfilled mumahb.
        /// </summary>
        public static mumagh WithDiagnosticInfo(this mumagh info, Action<mumahb> diagnosticInfoFiller = null)
        {
            lock (info)
            {
                // Assignment happens under the lock so concurrent configuration calls on the same
                // info do not interleave with the subscription.
                crashedInfoFiller = diagnosticInfoFiller;
                EnableCrashedExceptionPublication();
            }

            return info;
        }

        public static bool Email(this mumagh info, Exception exception)
        {
            var diagnosticInfo = new mumahb();
            // The field is copied to a local first, so a concurrent reassignment cannot null it
            // between the check and the Invoke.
            var diagnosticInfoFiller = crashedInfoFiller;
            (diagnosticInfoFiller)?.Invoke(diagnosticInfo);
            var emailInformation = new mumagx(exception, diagnosticInfo);
            return info.xttydw(emailInformation);
        }

        private static void EnableCrashedExceptionPublication()
        {
            // Removing before adding keeps exactly one subscription no matter how many times
            // WithDiagnosticInfo is called.
            AppDomain.CurrentDomain.UnhandledException -= UseCrashedInformation;
            AppDomain.CurrentDomain.UnhandledException += UseCrashedInformation;
        }

        private static void UseCrashedInformation(object sender, UnhandledExceptionEventArgs e)
        {
            if (e == null)
                return;

            // The handler uses the static mumagh.dgecoo, not the instance configured earlier, and
            // does nothing if it is unset.
            var info = mumagh.dgecoo;
            if (info == null)
                return;

            // ExceptionObject is typed object and need not derive from Exception; such cases are
            // dropped.
            if (!(e.ExceptionObject is Exception exception))
                return;

            info.Email(exception);
        }

        public static mumagh WithFlawInfo(this mumagh info, Action<mumahk> diagnosticInfoFiller = null)
        {
            lock (info)
            {
                flawedInfoFiller = diagnosticInfoFiller;

                // Only the first call registers mumahe under mumahc and hooks ProcessExit; later
                // calls just replace the filler, so the handler is never added twice.
                if (mumafu.lnkisg.wrxqsc(typeof(mumahc)) == null)
                {
                    mumafu.lnkisg.wrxqsb(typeof(mumahc), new mumahe());
                    EnableFlawedExceptionPublication();
                }
            }

            return info;
        }

        public static bool EmailWhenCrashed(this mumagh info)
        {
            // Same read-once pattern as Email, but the report carries only the filled mumahk and
            // no exception.
            var diagnosticInfo = new mumahk();
            var diagnosticInfoFiller = flawedInfoFiller;
            (diagnosticInfoFiller)?.Invoke(diagnosticInfo);
            var emailInformation = new mumahi(diagnosticInfo);
            return info.xttydw(emailInformation);
        }

        private static void EnableFlawedExceptionPublication()
        {
            // Unlike the crash hook there is no -= here; duplication is prevented by the registry
            // check in WithFlawInfo.
            AppDomain.CurrentDomain.ProcessExit += UseFlawedInformation;
        }

        private static void UseFlawedInformation(object sender, EventArgs e)
        {
            var infoRecord = mumagh.dgecoo;
            if (infoRecord == null)
                return;

            infoRecord.EmailWhenCrashed();
        }
    }

    /// <summary>
    /// Carries a read-only mumahl plus a mutable Handled flag that receivers can set.
    /// </summary>
    internal sealed class InformationEventArgs : EventArgs
    {
        private readonly mumahl information;
        private bool handled;

        public mumahl Information
        {
            get
            {
                return this.information;
            }
        }

        public bool Handled
        {
            get
            {
                return this.handled;
            }
            set
            {
                this.handled = value;
            }
        }

        public InformationEventArgs(mumahl information)
        {
            this.information = information;
        }
    }

    internal sealed class EnvironmentInformationAsProcess : EnvironmentInformation
    {
        private mumagy settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentInformationAsProcess" /> class.
        /// </summary>
        public EnvironmentInformationAsProcess(mumait information, mumagy settings) : base(information)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Host fields are added only when the registry holds a mumaey under that type; the
        /// bitness, process and debugger values are always written.
        /// </summary>
        public override void ysijxp()
        {
            var hostInformation = mumafu.lnkisg.wrxqsc(typeof(mumaey)) as mumaey;
            if (hostInformation != null)
            {
                this.Information.qnsuiy(gemzla.lnkirj.HostFirstField, hostInformation.scwqbf);
                this.Information.qnsuiy(gemzla.lnkirj.HostSecondField, hostInformation.scwqbg);
            }

            this.Information.qnsuiw(gemzla.lnkirj.Is64BitProcess, Environment.Is64BitProcess);

            var process = Process.GetCurrentProcess();
            // Process details are converted with the thftbs setting taken from the settings passed
            // to the constructor.
            this.Information.qnsuiw(gemzla.lnkirj.ProcessDetails, mumaiy.asqrbh(process, this.settings.thftbs));
            this.Information.qnsuiw(gemzla.lnkirj.DebuggerAttached, Debugger.IsAttached);
        }
    }

    internal abstract class EnvironmentInformation : mumagq
    {
        private mumait information;

        public mumait Information
        {
            get
            {
                return this.information;
            }
        }

        /// <summary>
        /// Collects converted exceptions from AddError until AddErrors copies them onto an
        /// information object.
        /// </summary>
        private readonly List<mumait> myTypeIndexerStorage;

        public List<mumait> Errors
        {
            get
            {
                return this.myTypeIndexerStorage;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentInformation"/> class.
        /// </summary>
        public EnvironmentInformation(mumait information)
        {
            this.information = information;
            this.myTypeIndexerStorage = new List<mumait>();
        }

        public abstract void ysijxp();

        /// <summary>
        /// Does nothing while no errors were recorded, so an empty FirstError entry is never
        /// written.
        /// </summary>
        protected void AddErrors(mumait information)
        {
            if (this.Errors.Count == 0)
                return;

            information.qnsuiw(gemzla.lnkirj.FirstError, this.Errors);
        }

        /// <summary>
        /// Conversion failures are swallowed so that recording an error cannot itself throw out of
        /// a ysijxp run.
        /// </summary>
        protected void AddError(Exception exception)
        {
            try
            {
                this.Errors.Add(mumaiy.asqrbe(exception, false, true));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one query string from SplitField, the splits joined by SplitConcat, SplitField
        /// again and then text, for example A, SplitConcat, B for two splits. It turns every
        /// non-empty result row into a mumait holding only the requested keys that are present.
        /// </summary>
        protected virtual List<mumait> With(string[] splits, string text)
        {
            var informations = new List<mumait>();

            foreach (var first in mumaks.gdadym(gemzla.lnkirj.SplitField + string.Join(gemzla.lnkirj.SplitConcat, splits) + gemzla.lnkirj.SplitField + text))
            {
                // Null or empty rows are skipped, so the list can be shorter than the number of
                // rows returned.
                if (first == null || first.Count == 0)
                    continue;

                var information = new mumait();
                for (int i = 0, n = splits.Length; i < n; i++)
                {
                    var split = splits[i];
                    // A key missing from the row is left out rather than stored as null; e.g. row
                    // {A:1} with splits A,B yields only A's value.
                    if (!first.TryGetValue(split, out object detail))
                        continue;

                    // Each key is renamed through mumaiy.asqrar before storing.
                    information.qnsuiv(mumaiy.asqrar(split), detail);
                }

                informations.Add(information);
            }

            return informations;
        }
    }

    internal sealed class EnvironmentInformationAsMachine : EnvironmentInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentInformationAsMachine" /> class.
        /// </summary>
        public EnvironmentInformationAsMachine(mumait information) : base(information)
        {
        }

        /// <summary>
        /// Stores the whole list under a fixed literal key, replacing nothing else in Information.
        /// </summary>
        public override void ysijxp()
        {
            // environment information
            this.Information.qnsuiv("EnvironmentInformationAsMachine", this.With(new[]
            {
                gemzla.lnkirj.NewLine,
                gemzla.lnkirj.AssemblyFullName,
                gemzla.lnkirj.SystemDirectory,
                gemzla.lnkirj.CurrentDirectory,
                gemzla.lnkirj.TickCount,
                gemzla.lnkirj.ProcessorCount,
                gemzla.lnkirj.MachineName,
                gemzla.lnkirj.UserDomainName
            }, gemzla.lnkirj.Environment));
        }
    }

    internal sealed class EnvironmentInformationAsApplication : EnvironmentInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnvironmentInformationAsApplication" /> class.
        /// </summary>
        public EnvironmentInformationAsApplication(mumait information) : base(information)
        {
        }

        /// <summary>
        /// Uses the same Environment source as the machine snapshot but asks for a different field
        /// list, and stores it under its own literal key.
        /// </summary>
        public override void ysijxp()
        {
            // application information
            this.Information.qnsuiv("EnvironmentInformationAsApplication", this.With(new[]
            {
                gemzla.lnkirj.NewLine,
                gemzla.lnkirj.SuggestionField,
                gemzla.lnkirj.ConcludingField,
                gemzla.lnkirj.Title,
                gemzla.lnkirj.ApplicationName,
                gemzla.lnkirj.ApplicationBase,
                gemzla.lnkirj.WorkingSet,
                gemzla.lnkirj.Arguments,
                gemzla.lnkirj.UserInteractive,
                gemzla.lnkirj.ProcessId,
                gemzla.lnkirj.ProcessName,
                gemzla.lnkirj.HostingPlatform,
                gemzla.lnkirj.Is64,
                gemzla.lnkirj.Silent
            }, gemzla.lnkirj.Environment));
        }
    }
}
