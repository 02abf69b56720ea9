/*
 * Gathers environment details into a nested DependenciesInfoObject for diagnostics.
 * DependenciesInfoObjectCollector reads DependenciesInfoOptions and may first write application
 * fields from the resolved RenderingEngineInfo. It then builds one section object for each enabled
 * flag, all sharing the same inner info object, and runs their AddToBuilder in list order. A
 * failure in any section is logged and the others still run. The filled object goes through
 * CompleteInfo and is appended under the key "Environment"; sections that need engine data resolve
 * RenderingEngineInfo themselves and add nothing when it is not available.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Adds the engine's IsManaged and Version as flat pairs; nameof gives the keys "IsManaged" and
    /// "Version".
    /// </summary>
    internal sealed class OSPlatformDependenciesInfoObject : AbstractDepenciesInfoObject
    {
        public OSPlatformDependenciesInfoObject(DependenciesInfoObject infoObject)
            : base(infoObject)
        {
        }

        public override void AddToBuilder()
        {
            // The as-cast turns a missing or differently typed registration into null, which the
            // check below treats as nothing to report.
            var engineInfo = ServiceLocator.Current.Resolve(typeof(RenderingEngineInfo)) as RenderingEngineInfo;
            if (engineInfo == null)
            {
                return;
            }

            StringDerivativeInfoBuilder.Append(nameof(RenderingEngineInfo.IsManaged), engineInfo.IsManaged);
            StringDerivativeInfoBuilder.Append(nameof(RenderingEngineInfo.Version), engineInfo.Version);
        }
    }

    internal sealed class PlatformDependenciesInfoObject : AbstractDepenciesInfoObject
    {
        public PlatformDependenciesInfoObject(DependenciesInfoObject infoObject)
            : base(infoObject)
        {
        }

        public override void AddToBuilder()
        {
        }
    }

    internal sealed class OSVersionDependenciesInfoObject : AbstractDepenciesInfoObject
    {
        public OSVersionDependenciesInfoObject(DependenciesInfoObject infoObject)
            : base(infoObject)
        {
        }

        /// <summary>
        /// Groups platform, version, the 64-bit flag and service pack in a child object so they sit
        /// under one key, "OSVersion Type", since nameof(Environment.OSVersion) yields "OSVersion".
        /// Errors reading OS data are logged rather than thrown, so collection goes on.
        /// </summary>
        public override void AddToBuilder()
        {
            try
            {
                var osDescription = System.Environment.OSVersion;
                if (osDescription != null)
                {
                    var encodigInfo = new DependenciesInfoObject();
                    encodigInfo.Append(nameof(osDescription.Platform), osDescription.Platform);
                    encodigInfo.Append(nameof(osDescription.Version), osDescription.Version);
                    encodigInfo.Append("Is64BitOperatingSystem", Environment.Is64BitOperatingSystem);
                    encodigInfo.Append(nameof(osDescription.ServicePack), osDescription.ServicePack);
                    StringDerivativeInfoBuilder.Append($"{nameof(Environment.OSVersion)} Type", encodigInfo);
                }
            }
            catch (Exception ex)
            {
                LogWarning(ex);
            }
        }
    }

    internal sealed class SystemEnvironmentDependenciesInfoObject : AbstractDepenciesInfoObject
    {
        public SystemEnvironmentDependenciesInfoObject(DependenciesInfoObject infoObject)
            : base(infoObject)
        {
        }

        public override void AddToBuilder()
        {
            // Without a resolvable RenderingEngineInfo the whole "Rendering Engine" entry is left
            // out.
            var engineInfo = ServiceLocator.Current.Resolve(typeof(RenderingEngineInfo)) as RenderingEngineInfo;
            if (engineInfo == null)
            {
                return;
            }

            var engineInfoObject = new DependenciesInfoObject();
            engineInfoObject.AppendText(nameof(RenderingEngineInfo.EngineName), engineInfo.EngineName);
            engineInfoObject.AppendText(nameof(RenderingEngineInfo.EngineLocation), engineInfo.EngineLocation);
            engineInfoObject.Append(nameof(RenderingEngineInfo.EngineArchitecture), engineInfo.EngineArchitecture);
            engineInfoObject.Append(nameof(RenderingEngineInfo.IsEngineLoaded), engineInfo.IsEngineLoaded);
            engineInfoObject.Append(nameof(RenderingEngineInfo.IsEngineDeployed), engineInfo.IsEngineDeployed);
            engineInfoObject.AppendText(nameof(RenderingEngineInfo.EngineStatus), engineInfo.EngineStatus);
            // The engine object is wrapped in a one-element array, so it is appended as a list
            // rather than as a single nested object.
            StringDerivativeInfoBuilder.Append("Rendering Engine", new[] { engineInfoObject });
        }
    }

    internal sealed class DependenciesInfoObjectCollector : AbstractDepenciesInfoObject
    {
        /// <summary>
        /// options is set once in the constructor; engineInfo is filled in AddToBuilder and read by
        /// AppendApplicationInfo, so it must be resolved before that call.
        /// </summary>
        private DependenciesInfoOptions options;
        private RenderingEngineInfo engineInfo;

        public DependenciesInfoObjectCollector(DependenciesInfoObject infoObject, DependenciesInfoOptions tOptions)
            : base(infoObject)
        {
            options = tOptions;
        }

        public override void AddToBuilder()
        {
            // With no options nothing is appended at all, not even an empty Environment entry.
            if (options == null)
            {
                return;
            }

            // Every section below writes into this one object, so their output nests under
            // Environment in the order the list is filled.
            DependenciesInfoObject info = new DependenciesInfoObject();
            List<AbstractDepenciesInfoObject> infoObjects = new List<AbstractDepenciesInfoObject>();
            engineInfo = ServiceLocator.Current.Resolve(typeof(RenderingEngineInfo)) as RenderingEngineInfo;
            AppendApplicationInfo(info);

            if (options.IncludeOSPlatform)
            {
                infoObjects.Add(new OSPlatformDependenciesInfoObject(info));
            }

            if (options.IncludeOSVersion)
            {
                infoObjects.Add(new OSVersionDependenciesInfoObject(info));
            }

            if (options.IncludeSystemEnvironment)
            {
                infoObjects.Add(new SystemEnvironmentDependenciesInfoObject(info));
            }

            if (options.IncludeDotNetFramework)
            {
                infoObjects.Add(new DotNetFrameworkDependenciesInfoObject(info));
            }

            if (options.IncludeAssemblies)
            {
                infoObjects.Add(new AssemblyDependenciesInfoObject(info));
            }

            if (options.IncludePlatform)
            {
                infoObjects.Add(new PlatformDependenciesInfoObject(info));
            }

            // Each section runs in its own try so one failure is logged and the remaining sections
            // still add their data.
            foreach (var infoObject in infoObjects)
            {
                try
                {
                    infoObject.AddToBuilder();
                }
                catch (Exception ex)
                {
                    LogWarning(ex);
                }
            }

            CompleteInfo(info);
            StringDerivativeInfoBuilder.Append("Environment", info);
        }

        /// <summary>
        /// Writes application name, version, entry assembly, base and temp directories ahead of all
        /// sections; skipped when IncludeApplicationInfo is off or no engine info was resolved.
        /// </summary>
        private void AppendApplicationInfo(DependenciesInfoObject info)
        {
            if (!options.IncludeApplicationInfo)
            {
                return;
            }

            if (engineInfo == null)
            {
                return;
            }

            try
            {
                info.AppendText(nameof(RenderingEngineInfo.ApplicationName), engineInfo.ApplicationName);
                info.AppendText(nameof(RenderingEngineInfo.ApplicationVersion), engineInfo.ApplicationVersion);
                info.AppendText(nameof(RenderingEngineInfo.EntryAssembly), engineInfo.EntryAssembly);
                info.AppendText(nameof(RenderingEngineInfo.BaseDirectory), engineInfo.BaseDirectory);
                info.AppendText(nameof(RenderingEngineInfo.TempDirectory), engineInfo.TempDirectory);
            }
            catch (Exception ex)
            {
                LogWarning(ex);
            }
        }
    }
}
