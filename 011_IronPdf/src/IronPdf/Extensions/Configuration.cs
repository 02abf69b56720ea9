/*
 * Loads configuration through a host type: the constructor builds a chain of host wrappers and a
 * root object, asks the host to resolve the config and location paths, and keeps one record
 * (oqljdo) that every later call uses. Sections, section groups, locations and the evaluation
 * context all come from that record, and most of them are built on first access and then cached.
 * Save and SaveAs pass through SaveAsImpl, which turns a file name into a full path and can walk
 * the section-group tree first before handing over to the record. The host type and its init
 * arguments are kept so that OpenLocationConfiguration can build a sibling instance the same way.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Versioning;

namespace IronPdf.Extensions
{
    internal sealed class Configuration
    {
        /// <summary>
        /// Chosen in the constructor and never replaced afterward; every section, group and save
        /// call uses it.
        /// </summary>
        private readonly oqljdo configRecord;
        private readonly object[] hostInitConfigurationParams;
        private readonly Type typeConfigHost;
        private Func<string, string> assemblyStringTransformer;
        private oqljbz evaluationContext;
        private oqljas locations;
        private oqljbe rootSectionGroup;
        private Stack sectionsStack;
        private Func<string, string> typeStringTransformer;
        private FrameworkName targetFramework;
        private bool typeStringTransformerIsSet;
        private bool assemblyStringTransformerIsSet;

        internal Configuration(string locationSubPath, Type configHostType, params object[] initParams)
        {
            // The order matters: the host is wrapped twice, and the root is started with initHost
            // before wdtvmi runs, because wdtvmi takes configRoot and can rewrite locationSubPath.
            oqljhq host = default;
            oqljgq updateHost = default;
            oqljhq initHost = default;
            oqljia configRoot = default;
            string configPath = default, locationConfigPath = default;
            typeConfigHost = configHostType;
            hostInitConfigurationParams = initParams;
            host = (oqljhq)oqljgo.rbhdyd(configHostType);
            updateHost = new oqljgq(host);
            initHost = new oqljcx(updateHost);
            configRoot = new oqljia(this, updateHost);
            ((oqljht)configRoot).sohyyl(initHost, oqlkwl.mkhgyn(1) != 0);
            initHost.wdtvmi(ref locationSubPath, out configPath, out locationConfigPath, configRoot, initParams);

            // A location sub path is only accepted when the host's ypthaz flag allows it.
            if (!string.IsNullOrEmpty(locationSubPath) && !initHost.ypthaz)
            {
                throw oqljcm.awlp(oqlkwk.mkhgyn(443729));
            }

            // The sub path and the resolved location path must either both be set or both be
            // empty. A mismatch throws the same exception as the check above.
            if (string.IsNullOrEmpty(locationSubPath) != string.IsNullOrEmpty(locationConfigPath))
            {
                throw oqljcm.awlp(oqlkwk.mkhgyn(443729));
            }

            configRecord = (oqljdo) configRoot.sohyyp(configPath);
            if (!string.IsNullOrEmpty(locationSubPath))
            {
                // With a sub path, the record for configPath becomes the parent of a new location
                // record, and the new record replaces it.
                configRecord = oqljdo.Create(configRoot, configRecord, locationConfigPath, locationSubPath);
            }

            configRecord.xyslof();
        }

        public oqlizt AppSettings => (oqlizt) GetSection(oqlkwk.mkhgyn(443837));

        public oqljby ConnectionStrings => (oqljby) GetSection(oqlkwk.mkhgyn(443825));

        public string FilePath => configRecord.lmbmue;

        public bool HasFile => configRecord.fjukrj;

        /// <summary>
        /// Built from the record on the first read and cached in the field after that.
        /// </summary>
        public oqljas Locations
        {
            get
            {
                var result = locations;
                if (result == null)
                {
                    locations = result = configRecord.xxbegs(this);
                }

                return result;
            }
        }

        public oqljbz EvaluationContext
        {
            get
            {
                var result = evaluationContext;
                if (result == null)
                {
                    evaluationContext = result = new oqljbz(configRecord);
                }

                return result;
            }
        }

        public oqljbe RootSectionGroup
        {
            get
            {
                if (rootSectionGroup == null)
                {
                    rootSectionGroup = new oqljbe();
                    rootSectionGroup.ilgkbn(configRecord);
                }

                return rootSectionGroup;
            }
        }

        /// <summary>
        /// Sections and SectionGroups read the same yacruz member of the root group and cast it to
        /// different types.
        /// </summary>
        public oqljbd Sections => RootSectionGroup.yacruz;

        public oqljbf SectionGroups => RootSectionGroup.yacruz;

        public bool NamespaceDeclared
        {
            get => configRecord.lmbmug;
            set => configRecord.lmbmug = value;
        }

        public Func<string, string> TypeStringTransformer
        {
            get => typeStringTransformer;
            set
            {
                // The IsSet flag changes only when a different delegate is assigned. It becomes
                // false when null is assigned and true for any other delegate.
                if (typeStringTransformer != value)
                {
                    TypeStringTransformerIsSet = value != null;
                    typeStringTransformer = value;
                }
            }
        }

        public Func<string, string> AssemblyStringTransformer
        {
            get => assemblyStringTransformer;
            set
            {
                if (assemblyStringTransformer != value)
                {
                    AssemblyStringTransformerIsSet = value != null;
                    assemblyStringTransformer = value;
                }
            }
        }

        public FrameworkName TargetFramework
        {
            get => targetFramework;
            set => targetFramework = value;
        }

        internal bool TypeStringTransformerIsSet
        {
            get => typeStringTransformerIsSet;
            private set => typeStringTransformerIsSet = value;
        }

        internal bool AssemblyStringTransformerIsSet
        {
            get => assemblyStringTransformerIsSet;
            private set => assemblyStringTransformerIsSet = value;
        }

        internal Stack SectionsStack
        {
            get
            {
                var result = sectionsStack;
                if (result == null)
                {
                    sectionsStack = result = new Stack();
                }

                return result;
            }
        }

        /// <summary>
        /// Uses the host type and init arguments stored by the constructor, so the new instance
        /// resolves its paths through the same kind of host.
        /// </summary>
        internal Configuration OpenLocationConfiguration(string locationSubPath)
        {
            return new Configuration(locationSubPath, typeConfigHost, hostInitConfigurationParams);
        }

        public oqljbc GetSection(string sectionName)
        {
            return (oqljbc) configRecord.xyslog(sectionName);
        }

        public oqljbe GetSectionGroup(string sectionGroupName)
        {
            return configRecord.xxbegr(sectionGroupName);
        }

        public void Save()
        {
            SaveAsImpl(null, (oqljba) oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0) != 0);
        }

        public void Save(oqljba saveMode)
        {
            SaveAsImpl(null, saveMode, oqlkwl.mkhgyn(0) != 0);
        }

        public void Save(oqljba saveMode, bool forceSaveAll)
        {
            SaveAsImpl(null, saveMode, forceSaveAll);
        }

        public void SaveAs(string filename)
        {
            SaveAs(filename, (oqljba) oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0) != 0);
        }

        public void SaveAs(string filename, oqljba saveMode)
        {
            SaveAs(filename, saveMode, oqlkwl.mkhgyn(0) != 0);
        }

        /// <summary>
        /// Null or empty names are refused here. Save, by contrast, passes null on purpose.
        /// </summary>
        public void SaveAs(string filename, oqljba saveMode, bool forceSaveAll)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw oqljcm.wguxmv(oqlkwk.mkhgyn(443811));
            }
            SaveAsImpl(filename, saveMode, forceSaveAll);
        }

        private void SaveAsImpl(string filename, oqljba saveMode, bool forceSaveAll)
        {
            // A relative name is resolved against the current directory by Path.GetFullPath, and
            // an empty name becomes null.
            filename = string.IsNullOrEmpty(filename) ? null : Path.GetFullPath(filename);
            if (forceSaveAll)
            {
                // The whole group tree is walked before the record saves, and only when
                // forceSaveAll is true.
                ForceGroupsRecursive(RootSectionGroup);
            }
            configRecord.xxbehi(filename, saveMode, forceSaveAll);
        }

        /// <summary>
        /// Both loops walk group.yacruz. The first casts each item to a section and looks it up by
        /// name, then throws the result away, so only the effect of the lookup matters. The second
        /// casts each item to a group and recurses into the lookup result. An item of the wrong
        /// type throws InvalidCastException.
        /// </summary>
        private void ForceGroupsRecursive(oqljbe group)
        {
            foreach (var item in group.yacruz)
            {
                var section = (oqljbc) item;
                var loaded = group.yacruz[section.nqirox.Name];
            }

            var enumerator = group.yacruz.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var childGroup = (oqljbe) enumerator.Current;
                    ForceGroupsRecursive(group.yacruz[childGroup.Name]);
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable, which a plain
                // IEnumerator does not have to do.
                var disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}
