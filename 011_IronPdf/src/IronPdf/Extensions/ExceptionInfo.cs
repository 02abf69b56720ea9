/*
 * Packages a caught exception with diagnostic data into a DependenciesInfoObject whose text
 * becomes Message. Collect must run before Message is read, because dependenciesInfo is first
 * assigned there. Collect fills the object with environment, rendering options, exception and
 * context sections, then nests it under a "Dependencies" entry below a header. When a license key
 * yields a fail-safe with an encoder, that entry holds encoded text instead. Message caches the
 * rendered string in infoText, which Collect clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class ExceptionInfo : AbstractExceptionInfo
    {
        public override string Message
        {
            get
            {
                // The text is built once and reused; Collect resets infoText so the next read
                // reflects the newly collected data.
                if (infoText == null)
                {
                    infoText = dependenciesInfo.ToString();
                }

                return infoText;
            }
        }
        public Exception ExceptionReceived
        {
            get { return exceptionReceived; }
        }
        private ExceptionInfoSettings settings;
        private RenderFailSafe renderFailSafe;
        private Exception exceptionReceived;
        private DependenciesInfoObject dependenciesInfo;
        private string infoText;
        internal DependenciesInfoObject DependenciesStringDerivative
        {
            get { return dependenciesInfo; }
        }
        public ExceptionInfo(Exception tException, ExceptionInfoSettings tDependenciesInfo)
            : base(nameof(ExceptionInfo))
        {
            if (tException == null)
            {
                throw new ArgumentNullException(paramName: $"Cannot create {nameof(ExceptionInfo)} with null {nameof(tException)}.");
            }

            if (tDependenciesInfo == null)
            {
                throw new ArgumentNullException(paramName: $"Cannot create {nameof(ExceptionInfo)} with null {nameof(tDependenciesInfo)}.");
            }

            exceptionReceived = tException;
            settings = tDependenciesInfo;

            // A fail-safe is only created for a non-empty key; without one, Collect leaves the
            // Dependencies entry readable.
            if (!string.IsNullOrEmpty(tDependenciesInfo.LicenseKey))
            {
                renderFailSafe = new ClearRenderFailSafe(tDependenciesInfo.LicenseKey);
            }
        }

        public override void Collect()
        {
            // DependenciesStringDerivative returns this field, so the Append helpers below all
            // write into this new object.
            dependenciesInfo = new DependenciesInfoObject();
            infoText = null;
            dependenciesInfo.IsReadable = settings.IsReadable;
            // Each helper swallows its own exceptions, so a failing section is simply absent and
            // the others still run.
            AppendEnvironmentInfo();
            AppendRenderingOptionsInfo();
            AppendExceptionInfo();
            AppendContextInfo();

            DependenciesInfoObject info = CreateHeaderInfo();
            InfoEntry entry = new InfoEntry("Dependencies", dependenciesInfo);
            if (renderFailSafe != null)
            {
                InfoEncoder encoder = renderFailSafe.GetEncoder();
                if (encoder != null)
                {
                    // The entry's value is replaced by the encoded string of the collected data,
                    // and the object is marked unreadable.
                    dependenciesInfo.IsReadable = false;
                    entry.Value = encoder.Encode(entry.Value.ToString());
                }
            }

            info.Add(entry);
            // From here the field holds the header that wraps the Dependencies entry, so Message
            // and DependenciesStringDerivative expose that wrapped form.
            dependenciesInfo = info;
        }

        private DependenciesInfoObject CreateHeaderInfo()
        {
            DependenciesInfoObject info = new DependenciesInfoObject { IsReadable = settings.IsReadable };
            info.Append("Type", nameof(ExceptionInfo));
            info.Append("Version", AbstractExceptionInfo.LibraryVersion);
            // Time falls back to the current UTC time when OccurredAt has no value.
            DateTime? occurredAt = OccurredAt;
            info.Append("Time", occurredAt.HasValue ? occurredAt.GetValueOrDefault() : DateTime.UtcNow);
            // Mirrors the same non-empty test the constructor uses to decide on a fail-safe.
            info.Append("HasLicenseKey", !string.IsNullOrEmpty(settings.LicenseKey));
            return info;
        }

        private void AppendContextInfo()
        {
            try
            {
                DependenciesStringDerivative.Append("Context", Context);
            }
            catch
            {
            }
        }

        private void AppendExceptionInfo()
        {
            // The constructor rejects a null exception, so this check only matters if the field is
            // never set.
            Exception exception = ExceptionReceived;
            if (exception == null)
            {
                return;
            }

            try
            {
                DependenciesInfoObject exceptionInfo = ExceptionInfoSerializer.Serialize(exception, true, true);
                DependenciesStringDerivative.Append("Exception", exceptionInfo);
            }
            catch
            {
            }
        }

        private void AppendEnvironmentInfo()
        {
            try
            {
                new DependenciesInfoObjectCollector(DependenciesStringDerivative, settings.DependenciesOptions).AddToBuilder();
            }
            catch
            {
            }
        }

        private void AppendRenderingOptionsInfo()
        {
            try
            {
                new RenderingOptionsDependenciesInfoObject(DependenciesStringDerivative, settings.RenderingOptions).AddToBuilder();
            }
            catch
            {
            }
        }
    }
}
