/*
 * Wires telemetry into process-wide events and gathers process details for tracking events. The
 * UseExceptionTracking and UseFlushOnExit extensions store a callback in static fields shared by
 * every xmutzt, then subscribe to the AppDomain's UnhandledException and ProcessExit events. Those
 * handlers look up the current xmutzt.foueil and send it a tracking or flush action through
 * nxiwgu. The InfoCollector subclasses write process flags and lists of folder names into the
 * xmuucf they were built with. Failures in InfoCollector are recorded rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using InternalExceptionEventArgs = System.UnhandledExceptionEventArgs;

namespace IronPdf.Extensions
{
    internal static class TelemetryExtensions
    {
        /// <summary>
        /// Static, so the last callback set through any xmutzt replaces the one before it; null
        /// means no callback.
        /// </summary>
        private static Action<xmuuan> trackingAction;
        private static Action<xmuuaw> flushAction;

        public static xmutzt UseExceptionTracking(this xmutzt singleton, Action<xmuuan> onTracingAction = null)
        {
            // Locking on the passed instance serialises concurrent setup calls made through the
            // same singleton.
            lock (singleton)
            {
                // Cache the action once and pass it on to every track event for deallocation purposes.
                trackingAction = onTracingAction;

                // Report every exception that is not handled in the current domain.
                AttachUnhandledExceptionHandler();
            }

            return singleton;
        }

        /// <summary>
        /// The callback sees the new xmuuan before it is wrapped with the exception, so it can
        /// prepare the track; the result is whatever nxiwgu returns.
        /// </summary>
        public static bool TrackException(this xmutzt singleton, Exception exception)
        {
            xmuuan track = new xmuuan();
            // The field is read once into a local so a concurrent reset to null cannot land
            // between the null check and the call.
            Action<xmuuan> onTracingAction = trackingAction;

            if (onTracingAction != null)
            {
                onTracingAction(track);
            }

            xmuuaj action = new xmuuaj(exception, track);

            return singleton.nxiwgu(action);
        }

        private static void AttachUnhandledExceptionHandler()
        {
            // Set a consumer in the current domain for the unhandled exceptions.
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        private static void OnUnhandledException(object sender, InternalExceptionEventArgs e)
        {
            if (e != null)
            {
                // ExceptionObject can be any object; anything that is not an Exception is ignored.
                Exception exception = e.ExceptionObject as Exception;

                if (exception != null)
                {
                    // Get the current singleton as it might have been replaced.
                    xmutzt singleton = xmutzt.foueil;

                    if (singleton != null)
                    {
                        TrackException(singleton, exception);
                    }
                }
            }
        }
        
        /// <summary>
        /// Unlike the callback, which is overwritten on every call, the exit handler is attached
        /// only while no xmuuao entry is registered in xmutzg.secgmx.
        /// </summary>
        public static xmutzt UseFlushOnExit(this xmutzt singleton, Action<xmuuaw> onFlushEvents = null)
        {
            lock (singleton)
            {
                // Cache the action once and pass it on to every flush event for deallocation purposes.
                flushAction = onFlushEvents;

                // The registration doubles as the guard: once xmuuao is registered, later calls
                // skip both registering and attaching, so ProcessExit gets one handler.
                if (xmutzg.secgmx.xbaqjv(typeof(xmuuao)) == null)
                {
                    // When the event is flushed down the pipeline, detects exit events for deallocation.
                    xmutzg.secgmx.dbllsh(typeof(xmuuao), new xmuuaq());

                    // Every time the process quits, attempt to flush the telemetry client.
                    AttachProcessExitHandler();
                }
            }

            return singleton;
        }

        /// <summary>
        /// Follows the same pattern as TrackException: the callback runs on the new xmuuaw, which
        /// is then wrapped in xmuuau and handed to nxiwgu.
        /// </summary>
        public static bool Flush(this xmutzt singleton)
        {
            xmuuaw flush = new xmuuaw();
            Action<xmuuaw> onFlushEvents = flushAction;

            if (onFlushEvents != null)
            {
                onFlushEvents(flush);
            }

            xmuuau action = new xmuuau(flush);

            return singleton.nxiwgu(action);
        }

        private static void AttachProcessExitHandler()
        {
            // Attach an action to the current domain's quit event.
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
        }

        private static void OnProcessExit(object sender, EventArgs e)
        {
            // Get the current singleton as it might have been replaced.
            xmutzt singleton = xmutzt.foueil;

            if (singleton != null)
            {
                Flush(singleton);
            }
        }
    }

    /// <summary>
    /// Context is fixed at construction, while Handled can be set by whoever receives the event.
    /// </summary>
    internal sealed class TelemetryContextEventArgs : EventArgs
    {
        private readonly xmuuax context;
        private bool handled;

        public xmuuax Context { get { return this.context; } }
        public bool Handled { get { return this.handled; } set { this.handled = value; } }

        public TelemetryContextEventArgs(xmuuax context)
        {
            this.context = context;
        }
    }

    internal sealed class ProcessInfoCollector : InfoCollector
    {
        private xmuuak configuration;

        public ProcessInfoCollector(xmuucf track, xmuuak context) : base(track)
        {
            this.configuration = context;
        }

        public override void Collect()
        {
            Process process = Process.GetCurrentProcess();
            // The xmutyk lookup may return nothing; then AppVersion and AppFileName are left out,
            // but the three flags below are still written.
            xmutyk exe = (xmutzg.secgmx.xbaqjv(typeof(xmutyk)) as xmutyk);

            if (exe != null)
            {
                this.TrackEvent.lamwpy("AppVersion", exe.wtpedh);
                this.TrackEvent.lamwpy("AppFileName", exe.wtpedi);
            }

            this.TrackEvent.lamwpw("64BitProcess", Environment.Is64BitProcess);
            this.TrackEvent.lamwpw("DebuggerAttached", Debugger.IsAttached);
            // The value comes from xmuuck.yntuvl, given the current process and the
            // configuration's pxdosf.
            this.TrackEvent.lamwpw("BaseDirectory", xmuuck.yntuvl(process, configuration.pxdosf));
            return;
        }
    }

    internal abstract partial class InfoCollector : xmuuac
    {
        private xmuucf trackEvent;
        /// <summary>
        /// Created in the constructor and never reassigned, so Errors is never null.
        /// </summary>
        private readonly List<xmuucf> errors;

        public abstract void Collect();

        public List<xmuucf> Errors { get { return this.errors; } }
        public xmuucf TrackEvent { get { return this.trackEvent; } }

        public InfoCollector(xmuucf track)
        {
            this.trackEvent = track;
            this.errors = new List<xmuucf>();
        }

        /// <summary>
        /// Writes to the passed track, not TrackEvent, and adds an "Errors" entry only when at
        /// least one error was recorded.
        /// </summary>
        protected void AppendErrors(xmuucf track)
        {
            if (this.Errors.Count != 0)
                track.lamwpw("Errors", this.Errors);
        }

        /// <summary>
        /// Any failure while converting or storing the error is swallowed, so recording an error
        /// never throws; that error is simply lost.
        /// </summary>
        protected void RecordError(System.Exception exception)
        {
            try
            {
                this.Errors.Add(xmuuck.yntuvi(exception, false, true));
            }
            catch (Exception)
            {
                // SWALLOW!
            }
        }
    }

    internal sealed class PathInfoCollector : InfoCollector
    {
        public PathInfoCollector(xmuucf track) : base(track)
        {
        }

        public override void Collect()
        {
            // The six names are handed to jifuwl with the label "Path", and its result is stored
            // under "Paths".
            string[] paths = new[] {
                "AppData",
                "CommonApplicationData",
                "CommonDocuments",
                "CommonPictures",
                "InternetCache",
                "System"
            };

            this.TrackEvent.lamwpv("Paths", this.jifuwl(paths, "Path"));
        }
    }

    internal sealed class SpecialFolderInfoCollector : InfoCollector
    {
        public SpecialFolderInfoCollector(xmuucf track) : base(track)
        {
        }

        public override void Collect()
        {
            // The sixteen names go through jifuwl with the label "Folder", the same way as
            // PathInfoCollector, and the result is stored under "SpecialFolders".
            string[] folders = new[] {
                "AdminTools",
                "ApplicationData",
                "CommonApplicationData",
                "CommonDocuments",
                "Favorites",
                "Fonts",
                "History",
                "InternetCache",
                "LocalApplicationData",
                "MyDocuments",
                "Personal",
                "Programs",
                "Recent",
                "SendTo",
                "Startup",
                "Templates"
            };

            this.TrackEvent.lamwpv("SpecialFolders", this.jifuwl(folders, "Folder"));
        }
    }
}
