/*
 * Builds and caches named entries from source data. A static factory turns a name and options into
 * a cache key. It returns the cached instance for that key if there is one; otherwise it resolves
 * the entry, loads its source data, builds an instance and registers it. The constructor copies
 * the name, alias, suffix, qualified name and two flags out of the source data's settings object.
 */
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    [System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class tmlbfs
    {
        private const string TokenPrefix = @"tk:";
        private string qualifiedName;
        private string alias;
        private string name;
        private readonly tmlbcr settings;
        private readonly tmlbfn store;
        private readonly tmlbfp source;
        private bool primaryFlag;
        private bool secondaryFlag;
        private readonly string cacheKey;
        private string suffix;
        private tmlbeo kind;

        /// <summary>
        /// The settings field must be assigned before LoadSettings runs, because LoadSettings reads
        /// every value through it.
        /// </summary>
        public tmlbfs(string key, tmlbfp sourceData)
        {
            string settingName = sourceData.sevnup.kwxkgw.nwmjhb;
            cacheKey = key;
            settings = sourceData.sevnup;
            LoadSettings();
            store = new tmlbfn(settingName, false);
            source = sourceData;
            secondaryFlag = settings.kwxkhb.hrrlti;
            primaryFlag = settings.kwxkhb.hrrlth;
        }

        /// <summary>
        /// Maps the two flags to text: primary set picks one of two strings by the secondary flag;
        /// primary clear gives one string when secondary is set and an empty string when both are
        /// clear.
        /// </summary>
        private string GetModeText()
        {
            if (gwyxuw)
                return gwyxux ? tmlesr.cilcds(613658) : tmlesr.cilcds(613660);
            return gwyxux ? tmlesr.cilcds(613646) : string.Empty;
        }

        private void LoadSettings()
        {
            name = settings.kwxkgw.nwmjhb;
            // The alias is still null when this runs from the constructor, so it always takes the
            // name there.
            if (string.IsNullOrEmpty(alias) || alias.StartsWith(tmlesr.cilcds(613686)))
                alias = name;
            suffix = settings.kwxkgw.nwmjhc;
            qualifiedName = settings.kwxkgw.nwmjhd;
            // With no explicit qualified name, the name is used, and a non-empty suffix is
            // appended between two fixed strings.
            if (string.IsNullOrEmpty(qualifiedName))
            {
                qualifiedName = name;
                if (!string.IsNullOrEmpty(suffix))
                    qualifiedName += (tmlesr.cilcds(613680) + suffix + tmlesr.cilcds(613683));
            }
            primaryFlag = settings.kwxkhb.hrrlth;
            secondaryFlag = settings.kwxkhb.hrrlti;
        }

        /// <summary>
        /// Keys lowercase the name invariantly, so names differing only in case share one key; the
        /// two option booleans each choose one of two fixed pieces.
        /// </summary>
        internal static string vktpyr(string name, tmlbcd options)
        {
            string part = string.Empty;
            if (options.pijowz)
            {
                // This part is only added when pijowz is set; kind rcjsog adds nothing, and any
                // kind not listed throws tmlatd.
                switch (options.pijoxa)
                {
                    case tmlbeo.rcjsog:
                        break;
                    case tmlbeo.rcjsoh:
                        part = tmlesr.cilcds(613693);
                        break;
                    case tmlbeo.rcjsoi:
                        part = tmlesr.cilcds(613668);
                        break;
                    case tmlbeo.rcjsoj:
                        part = tmlesr.cilcds(613667);
                        break;
                    default:
                        throw new tmlatd();
                }
            }

            return tmlesr.cilcds(613674) +
                name.ToLowerInvariant() +
                (options.uxqwot ? tmlesr.cilcds(611025) : tmlesr.cilcds(611030)) +
                (options.uxqwor ? tmlesr.cilcds(611033) : tmlesr.cilcds(611036)) +
                tmlesr.cilcds(611014) +
                part;
        }

        /// <summary>
        /// Packs the two booleans into an options object through tmlbes.tehhxa, so the key is built
        /// the same way as in vktpyr.
        /// </summary>
        internal static string vktpys(string name, bool first, bool second)
        {
            return vktpyr(name, new tmlbcd(tmlbes.tehhxa(first, second)));
        }

        internal string gwyxup
        {
            // Formats name, suffix and alias with the invariant culture, so the text does not
            // change with the current culture.
            get { return string.Format(CultureInfo.InvariantCulture, tmlesr.cilcds(611061), gwyxut, gwyxuz, gwyxuq); }
        }

        internal string gwyxuq
        {
            get { return alias; }
        }

        internal tmlbcr gwyxur
        {
            get { return settings; }
        }

        public static tmlbfs vktpyu(string name, tmlbcd options)
        {
            string key = vktpyr(name, options);
            tmlbfs instance;
            // A hit returns the instance already registered under this key, so later calls with an
            // equal key share one object.
            if (tmlbcn.dgiefd(key, out instance))
                return instance;
            tmlbcc cacheEntry = tmlbcb.khdmnx(name, options, key);
            // A null entry means the name and options could not be resolved, which is reported as
            // an InvalidOperationException.
            if (cacheEntry == null) throw new InvalidOperationException(tmlesr.cilcds(611045));
            // tmlbfn.uhroav is called with the entry's hprkvz only for entries that are not
            // tmlbci, and it runs before the source data is loaded.
            if (!(cacheEntry is tmlbci)) tmlbfn.uhroav(cacheEntry.hprkvz);
            tmlbfp sourceData = tmlbcb.khdmnv(cacheEntry.hprkvz);
            instance = new tmlbfs(key, sourceData);
            // The new instance is registered after construction, so the next lookup for this key
            // finds it.
            tmlbcn.dgiefc(instance);
            return instance;
        }

        public string gwyxus
        {
            get { return qualifiedName; }
        }

        public string gwyxut
        {
            get { return name; }
        }

        public tmlbfn gwyxuu
        {
            get { return store; }
        }

        public tmlbfp gwyxuv
        {
            get { return source; }
        }

        public bool gwyxuw
        {
            get { return primaryFlag; }
        }

        public bool gwyxux
        {
            get { return secondaryFlag; }
        }

        public string gwyxuy
        {
            get { return cacheKey; }
        }

        public string gwyxuz
        {
            get { return suffix; }
        }

        public tmlbeo gwyxva
        {
            get { return kind; }
        }
    }
}
