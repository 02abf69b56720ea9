/*
 * Holds process-wide switches that decide which background checkers run once a license is loaded.
 * UnlockWindows stores the reconstructed license the first time it succeeds. It then starts the
 * sampler, usage logging or the resource checker, according to three flags. Setting a flag
 * afterwards starts or stops the matching checker. Each flag takes a default on its first read.
 * The logging and property methods forward to the resource checker only while its flag is on and
 * the checker exists, and the checker's creation and teardown are serialized by one lock.
 */
using System;
using System.Diagnostics;
using IronSoftware.Exceptions;
using Iron.Pdf.Extensions;
using System.Reflection;
using System.Collections.Generic;


namespace Iron.Pdf.Extensions
{
    internal static partial class LicenseChecks
    {
        /// <summary>
        /// Created by SingleLock or the IsUnLockedAllLogging setter and cleared by that setter or
        /// ResetResourceCheck, always under _singleLock.
        /// </summary>
        static private ResourceAppCheck _resourceChecker = null;
        /// <summary>
        /// One sampler for the whole process; Interval, GraceSeconds and OverrideChecker write
        /// straight through to it, and it is started and stopped rather than replaced.
        /// </summary>
        static private readonly ResourceSampler _sport = new ResourceSampler();
        static private readonly object _singleLock = new();
        /// <summary>
        /// Null means the flag has not been settled yet; the getters fill these fields lazily on
        /// read.
        /// </summary>
        static private bool? _isDevelopment = null;
        static private bool? _loggingDev = null;
        static private bool? _allLoggingDev = null;

        static public bool IsUnLocked
        {
            get
            {
                // If the default comes back null, the field stays unset, the getter reports true,
                // and the default is asked for again on the next read.
                if (!_isDevelopment.HasValue) _isDevelopment = GetConfiguredDefault();
                return _isDevelopment ?? true;
            }
            set
            {
                // Toggling is refused until UnlockWindows has stored a license, and also when that
                // license does not allow toggling; in both cases the flag keeps its old value.
                if (IntelLicense == null)
                {
                    IronSoftware.Logger.Log("", ConsoleColor.Blue);
                    return;
                }
                if (IntelLicense != null && !IntelLicense.canToggle)
                {
                    IronSoftware.Logger.Log("", ConsoleColor.Blue);
                    return;
                }
                _isDevelopment = value;
                // Turning the flag on starts the sampler with the stored key and dev license;
                // turning it off stops it.
                if (value)
                {
                    IronSoftware.Logger.Log("", ConsoleColor.Blue);
                    _sport.Start(IntelLicense?.key, IntelDevLicense);
                    return;
                }
                IronSoftware.Logger.Log("", ConsoleColor.Blue);
                _sport.Stop();
            }
        }

        static public bool IsUnLockedLogging
        {
            get
            {
                // GetDebugDefault returns null when a debugger is attached and no license is
                // stored, so this flag then reads as true and is recomputed on every read.
                if (!_loggingDev.HasValue) _loggingDev = GetDebugDefault();
                return _loggingDev ?? true;
            }
            set
            {
                // Unlike IsUnLocked, this setter needs no license and starts nothing; it only
                // changes whether a later UnlockWindows starts usage logging.
                _loggingDev = value;
                if (_loggingDev.Value)
                {
                    IronSoftware.Logger.Log("", ConsoleColor.Blue);
                    return;
                }
                IronSoftware.Logger.Log("", ConsoleColor.Blue);
            }
        }

        static public bool IsUnLockedAllLogging
        {
            get
            {
                if (!_allLoggingDev.HasValue) _allLoggingDev = GetConfiguredDefault();
                return _allLoggingDev ?? true;
            }
            set
            {
                _allLoggingDev = value;
                if (_allLoggingDev.Value)
                {
                    IronSoftware.Logger.Log("", ConsoleColor.Blue);
                    lock (_singleLock)
                    {
                        // The checker is created only when a license is stored and none exists
                        // yet, so enabling the flag before UnlockWindows just records the choice
                        // for UnlockWindows to act on.
                        if (_resourceChecker == null && IntelLicense != null && IntelDevLicense != null)
                        {
                            _resourceChecker = new ResourceAppCheck();
                            _resourceChecker.Start(IntelLicense?.key, IntelDevLicense);
                        }
                    }
                    return;
                }
                IronSoftware.Logger.Log("", ConsoleColor.Blue);
                lock (_singleLock)
                {
                    if (_resourceChecker != null)
                    {
                        _resourceChecker.Stop();
                        // Clearing the field lets a later enable or UnlockWindows create a fresh
                        // checker.
                        _resourceChecker = null;
                    }
                }
            }
        }

        static public WindowsLicense IntelLicense
        { get; private set; }

        static public DevLicense IntelDevLicense
        { get; private set; }

        static public decimal ResourceInterval
        { get => _sport.Interval; set => _sport.Interval = value;}

        static public decimal SecondsToWaitOutGrace
        { get => _sport.GraceSeconds; set => _sport.GraceSeconds = value;}

        static public string OverrideResourceChecker
        { set => _sport.OverrideChecker = value;}
        /// <summary>
        /// Sampling happens only while IsUnLocked is true, and a null entrypoint is ignored.
        /// </summary>
        static public void AuthorResourceCheck(MethodBase entrypoint, params object[] args){
            if (!IsUnLocked || entrypoint == null) return;
            _sport.Check(entrypoint, args);
        }
        static public void UnlockWindows(string licenseKey, DevLicense devLicense)
        {
            // Only the first successful unlock takes effect, while a failed reconstruction leaves
            // IntelLicense null so a later call can try again.
            if (IntelLicense != null) return;

            if (IsUnLocked || IsUnLockedLogging || IsUnLockedAllLogging)
                IronSoftware.Logger.Log("Enabling licensed console output.", ConsoleColor.Blue);

            try
            {
                IntelLicense = WindowsLicense.Reconstruct(licenseKey, devLicense);
            }
            catch (LicensingException e)
            {
                IronSoftware.Logger.Log("Unable to reconstruct WindowsLicense due to error: " + e.Message, ConsoleColor.Blue);
                return;
            }
            // Set only after reconstruction succeeds, so on failure both license properties stay
            // null together and the setters above keep refusing.
            IntelDevLicense = devLicense;

            if (IsUnLocked) _sport.Start(licenseKey, devLicense);

            if (IsUnLockedLogging) UsageLogging.Start(licenseKey, devLicense);

            if(IsUnLockedAllLogging ) SingleLock(devLicense, licenseKey);
        }

        /// <summary>
        /// Creates and starts the resource checker at most once; the null check inside the lock
        /// stops two racing callers from each starting one.
        /// </summary>
        static private void SingleLock(DevLicense devLicense, string licenseKey)
        {
            lock (_singleLock){
            if (_resourceChecker != null) return;
            _resourceChecker = new ResourceAppCheck();
            _resourceChecker.Start(licenseKey, devLicense);

            }
        }

        static public void LogMethodCall(DevLicense devLicense, int callerLine, string callerMemberName, double millisecondsSinceLastMethodCall)
        {
            if (!IsUnLockedAllLogging) return;
            // The flag can be on while no checker exists, for example before UnlockWindows, so
            // both guards are needed before forwarding.
            if (_resourceChecker == null) return;

            _resourceChecker.LogMethodCall(devLicense, callerLine, callerMemberName, millisecondsSinceLastMethodCall);
        }
        static public void LogDateTime(DevLicense devLicense, bool isStart, int callerLine, long millisecondsSinceLastMethodCall)
        {
            if (!IsUnLockedAllLogging) return;
            if (_resourceChecker == null) return;

            _resourceChecker.LogDateTime(devLicense, isStart, callerLine, millisecondsSinceLastMethodCall);
        }
        static public void AddResourceProperties(string resourceName, Dictionary<string, object> properties)
        {
            if (!IsUnLockedAllLogging) return;
            if (_resourceChecker == null) return;

            _resourceChecker.AddProperties(resourceName, properties);
        }
        static public void ResetResourceCheck()
        {
            // Stops the sampler and disposes the checker but leaves IntelLicense and the flags
            // untouched, so a later UnlockWindows returns early and does not restart them.
            _sport.Stop();

            lock (_singleLock){
                if (_resourceChecker == null) return;

                _resourceChecker.Dispose();
                _resourceChecker = null;
            }
        }

        static private bool? GetDebugDefault()
        {
            if(Debugger.IsAttached) return IntelLicense?.dev;
            return true;
        }
    }
}
