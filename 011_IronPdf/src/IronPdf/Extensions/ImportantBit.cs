/*
 * Gathers details about an exception and about the running environment into a tree of tmkwdz
 * nodes. ExceptionLog.fbayny creates a fresh inner node and fills it in order with additional
 * info, the source exception, the context name and the environment. It then wraps that node in a
 * trace entry and hangs the trace under a header node, which becomes the final Output. Each
 * collector gets the node it fills through its constructor, and EnvironmentCollector picks which
 * collectors to run from flags on its options. Each of ExceptionLog's four fill steps has its own
 * catch, so one failing step does not stop the others.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Records the name and version from the shared assembly info object, and writes nothing when
    /// that object is missing.
    /// </summary>
    internal sealed class EntryAssemblyCollector : tmkwbv
    {
        public EntryAssemblyCollector(tmkwdz output) : base(output) {}

        /// <summary>Executes this instance.</summary>
        public override void xnglxn()
        {
            // The `as` cast yields null if wnhqlo returns something other than a tmkwba, and the
            // method then returns before writing any entry.
            var assemblyInfo = tmkwbh.negywg.wnhqlo(typeof(tmkwba)) as tmkwba;
            if (assemblyInfo == null)
            {
                return;
            }

            tipaqc.lurqak("EntryAssemblyName", (object) assemblyInfo.smcwal);
            tipaqc.lurqak("EntryAssemblyVersion", (object) assemblyInfo.smcwam);
        }
    }

    /// <summary>
    /// Selected by the ktdmet flag, but its xnglxn adds no entries.
    /// </summary>
    internal sealed class EmptyCollector : tmkwbv
    {
        public EmptyCollector(tmkwdz output) : base(output) {}

        /// <summary>Executes this instance.</summary>
        public override void xnglxn() { }
    }

    internal sealed class OperatingSystemCollector : tmkwbv
    {
        public OperatingSystemCollector(tmkwdz output) : base(output) {}

        /// <summary>Executes this instance.</summary>
        public override void xnglxn()
        {
            // Any exception raised while reading OS data goes to vcejmi instead of propagating, so
            // a partial details node is discarded and "OperatingSystem" is not written.
            try
            {
                var operatingSystem = System.Environment.OSVersion;
                if (operatingSystem == null)
                {
                    return;
                }

                // The OS values are grouped in their own node so they appear together under the
                // single "OperatingSystem" key.
                var details = new tmkwdz();
                details.lurqak("PlatformName", (object) operatingSystem.Platform);
                details.lurqak("PlatformVersion", operatingSystem.Version);
                details.lurqak("OSx64", (object) System.Environment.Is64BitOperatingSystem);
                details.lurqak("ServicePack", operatingSystem.ServicePack);
                tipaqc.lurqak("OperatingSystem", details);
            }
            catch (System.Exception ex)
            {
                this.vcejmi(ex);
            }
        }
    }

    internal sealed class PathsCollector : tmkwbv
    {
        public PathsCollector(tmkwdz output) : base(output) {}

        /// <summary>Executes this instance.</summary>
        public override void xnglxn()
        {
            var assemblyInfo = tmkwbh.negywg.wnhqlo(typeof(tmkwba)) as tmkwba;
            if (assemblyInfo == null)
            {
                return;
            }

            var paths = new tmkwdz();
            paths.lurqam("ApplicationPath", assemblyInfo.smcwar);
            paths.lurqam("ApplicationBase", assemblyInfo.smcwap);
            paths.lurqak("BaseDirectory", assemblyInfo.smcwat);
            paths.lurqak("CurrentDirectory", (object) assemblyInfo.smcwao);
            paths.lurqak("ConfigFilePath", (object) assemblyInfo.smcwan);
            paths.lurqam("DynamicBase", assemblyInfo.smcwaq);
            // The paths node is stored inside a one-element array, not as a bare node.
            tipaqc.lurqak("Paths", new[] { paths });
        }
    }

    internal sealed class EnvironmentCollector : tmkwbv
    {
        private tmkwci options;

        private tmkwba assemblyInfo;

        public EnvironmentCollector(tmkwdz output, tmkwci options)
            : base(output) { this.options = options; }

        /// <summary>Executes this instance.</summary>
        public override void xnglxn()
        {
            // With null options no collector runs and no "FilterOutput" entry is written.
            if (options == null)
            {
                return;
            }

            var details = new tmkwdz();
            var collectors = new List<tmkwbv>();
            // This must come before AddAssemblyDetails, which reads the field, and on a first run
            // the field would otherwise still be null and nothing would be added.
            assemblyInfo = tmkwbh.negywg.wnhqlo(typeof(tmkwba)) as tmkwba;
            AddAssemblyDetails(details);

            // Collectors run in this fixed order whatever the flags, so with ktdmeo and ktdmep
            // both set the OS entries are written before the paths.
            if (options.ktdmer)
            {
                collectors.Add(new EntryAssemblyCollector(details));
            }

            if (options.ktdmeo)
            {
                collectors.Add(new OperatingSystemCollector(details));
            }

            if (options.ktdmep)
            {
                collectors.Add(new PathsCollector(details));
            }

            if (options.ktdmeq)
            {
                collectors.Add(new tmkwbw(details));
            }

            if (options.ktdmes)
            {
                collectors.Add(new tmkwbx(details));
            }

            if (options.ktdmet)
            {
                collectors.Add(new EmptyCollector(details));
            }

            // Each collector runs inside its own try, so one that throws still lets the later ones
            // run, and its exception is passed to vcejmi.
            foreach (var collector in collectors)
            {
                try
                {
                    collector.xnglxn();
                }
                catch (Exception ex)
                {
                    this.vcejmi(ex);
                }
            }

            // vcejmh receives the details node before it is attached under "FilterOutput".
            this.vcejmh(details);
            tipaqc.lurqak("FilterOutput", details);
        }

        /// <summary>
        /// Adds entries only when both the ktdmen flag is set and assembly info was found.
        /// </summary>
        private void AddAssemblyDetails(tmkwdz target)
        {
            if (!options.ktdmen)
            {
                return;
            }

            if (assemblyInfo == null)
            {
                return;
            }

            try
            {
                target.lurqam("EntryAssemblyName", assemblyInfo.smcwai);
                target.lurqam("AssemblyLocation", assemblyInfo.smcwaj);
                target.lurqam("IsReleaseCandidate", assemblyInfo.smcwaw);
                target.lurqam("IsPublicDotNetClrProductVersion", assemblyInfo.smcwax);
                target.lurqam("AssemblyCodeBase", assemblyInfo.smcwak);
            }
            catch (System.Exception ex)
            {
                this.vcejmi(ex);
            }
        }
    }

    internal sealed class ExceptionLog : tmkwcu
    {
        private tmkwck options;

        private tmkwcx transformer;

        private System.Exception sourceException;

        private tmkwdz output;

        private string text;

        public System.Exception SourceException { get { return sourceException; } }

        /// <summary>
        /// The rendered text is cached, and fbayny clears the cache so the next read renders the
        /// rebuilt output.
        /// </summary>
        public override string keqwqg
        {
            get
            {
                if (text == null)
                {
                    text = output.ToString();
                }

                return text;
            }
        }

        internal tmkwdz Output
        {
            get { return output; }
        }

        /// <summary>
        /// Null arguments throw ArgumentNullException, and a transformer is created only when
        /// icmtkz is non-empty.
        /// </summary>
        public ExceptionLog(System.Exception exception, tmkwck configuration)
            : base("2020.12.3.0")
        {
            if (exception == null)
            {
                throw new System.ArgumentNullException("exception");
            }

            if (configuration == null)
            {
                throw new System.ArgumentNullException("configuration");
            }

            sourceException = exception;
            options = configuration;
            if (!string.IsNullOrEmpty(configuration.icmtkz))
            {
                transformer = new tmkwcz(configuration.icmtkz);
            }
        }

        public override void fbayny()
        {
            // A new node on every call means repeated calls never add to old results.
            output = new tmkwdz();
            output.iocprd = options.icmtlb;
            text = null;

            // The header is built now, but output is only swapped to it at the end, so the fill
            // steps below still write into the inner node.
            var details = CreateHeader();

            // The trace holds the inner node under the name "exception", so entries the later
            // steps add to it end up inside the trace.
            var trace = new tmkwdx("exception", (object) output);

            CollectAdditionalInfo();
            AddSourceException();
            AddContextName();
            CollectEnvironment();

            if (transformer != null)
            {
                // When the transformer supplies a converter, iocprd is cleared on the inner node
                // and the trace value is replaced by swqmgn's result on the value's string form.
                var converter = transformer.lcauqb();
                if (converter != null)
                {
                    output.iocprd = false;
                    trace.ydtxrr = converter.swqmgn(trace.ydtxrr.ToString());
                }
            }

            // After this swap Output returns the header holding the trace, not the inner node.
            details.Add(trace);
            output = details;
        }

        private tmkwdz CreateHeader()
        {
            var header = new tmkwdz {
   iocprd = options.icmtlb
  };

            header.lurqak("logLibraryName", "IronPdf.Extensions");
            header.lurqak("logLibraryVersion", fmvlya);
            // keqwqh is used when set, otherwise the current UTC time.
            header.lurqak("generationTimestamp", (object) (keqwqh ?? System.DateTime.UtcNow));
            // True exactly when icmtkz is non-empty, the same test that creates the transformer.
            header.lurqak("isMarkupRepresentation", (object) !string.IsNullOrEmpty(options.icmtkz));

            return header;
        }

        private void AddContextName()
        {
            try
            {
                // The empty catch drops any failure here so the remaining steps still run.
                Output.lurqak("generationContextName", keqwqf);
            }
            catch
            {
            }
        }

        private void AddSourceException()
        {
            var exception = SourceException;
            if (exception == null)
            {
                return;
            }

            try
            {
                // Both flags passed to xfxtwx are true, and its result is stored under
                // "sourceException".
                var exceptionDetails = tmkwev.xfxtwx(exception, true, true);

                Output.lurqak("sourceException", exceptionDetails);
            }
            catch
            {
            }
        }

        private void CollectEnvironment()
        {
            try
            {
                // The collector gets options.icmtkx, and if that is null it returns without
                // writing anything.
                new EnvironmentCollector(Output, options.icmtkx).xnglxn();
            }
            catch
            {
            }
        }

        private void CollectAdditionalInfo()
        {
            try
            {
                new tmkwby(Output, options.icmtkw).xnglxn();
            }
            catch
            {
            }
        }
    }
}
