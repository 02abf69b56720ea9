/*
 * Resolves one esyuyg per resource name and option set, keyed by a generated string. ievfee builds
 * the key with ievfeb and returns the instance esyuvb already holds for it; otherwise it builds a
 * definition through esyuup, constructs the object and registers it. The constructor copies names
 * and two flags from the definition's source, and ievfed later joins the display name with a
 * suffix chosen from those flags.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class esyuyg
    {
        private const string TokenPrefix = "tk:";
        private string displayName;
        private string alias;
        private string name;
        private readonly esyuvf source;
        private readonly esyuyb handler;
        private readonly esyuyd owner;
        private bool primaryFlag;
        private bool secondaryFlag;
        private readonly string cacheKey;
        private string qualifier;
        private esyuxc kind;

        public esyuyg(string key, esyuyd definition)
        {
            var client = definition.bbvqeg.delmya.rfwsug;
            // Must be assigned before LoadNames, which reads source.delmya and source.delmyf.
            source = definition.bbvqeg;
            handler = new esyuyb(client, esyylg.vnctql(0) != 0);
            owner = definition;
            // Holds the string from ievfeb, the same key ievfee looks up in esyuvb.
            cacheKey = key;
            LoadNames();
            primaryFlag = source.delmyf.vwidbc;
            secondaryFlag = source.delmyf.vwidbd;
        }

        /// <summary>
        /// Primary alone gives the vnctqi(610887) text, both flags give vnctqi(610893), secondary
        /// alone gives vnctqi(610929), and neither gives an empty string.
        /// </summary>
        private string BuildFlagSuffix()
        {
            if (ifcsba)
            {
                if (ifcsbb == false)
                {
                    return esyylf.vnctqi(610887);
                }

                return esyylf.vnctqi(610893);
            }

            if (ifcsbb)
            {
                return esyylf.vnctqi(610929);
            }

            return string.Empty;
        }

        private void LoadNames()
        {
            var client = source.delmya.rfwsug;
            name = client;
            // LoadNames runs only from the constructor, where alias is still null, so alias always
            // takes name here.
            if (string.IsNullOrEmpty(alias) || alias.StartsWith(esyylf.vnctqi(610937)))
            {
                alias = name;
            }

            qualifier = source.delmya.rfwsuh;
            displayName = source.delmya.rfwsui;
            // With no display name from the source, name is used, and a non-empty qualifier is
            // appended between the vnctqi(610939) and vnctqi(610918) texts.
            if (string.IsNullOrEmpty(displayName))
            {
                displayName = name;
                if (!string.IsNullOrEmpty(qualifier))
                {
                    displayName = displayName + esyylf.vnctqi(610939) + qualifier + esyylf.vnctqi(610918);
                }
            }

            primaryFlag = source.delmyf.vwidbc;
            secondaryFlag = source.delmyf.vwidbd;
        }

        /// <summary>
        /// resourceName is lowercased with invariant culture, so names differing only in case give
        /// the same key, and a null name throws.
        /// </summary>
        internal static string ievfeb(string resourceName, esyuur options)
        {
            var res = string.Empty;
            // The kind text is added only when qfpupt is set: lpohjx adds nothing, and any kind
            // outside the four listed throws esyulr.
            if (options.qfpupt)
            {
                switch (options.qfpupu)
                {
                    case esyuxc.lpohjx:
                        break;
                    case esyuxc.lpohjy:
                        res = esyylf.vnctqi(610912);
                        break;
                    case esyuxc.lpohjz:
                        res = esyylf.vnctqi(610927);
                        break;
                    case esyuxc.lpohka:
                        res = esyylf.vnctqi(610838);
                        break;
                    default:
                        throw new esyulr();
                }
            }

            // Slots are filled by index and not in order, and any slot left unset stays null,
            // which string.Concat treats as empty.
            var parts = new string[esyylg.vnctql(33)];
            parts[esyylg.vnctql(0)] = esyylf.vnctqi(610845);
            parts[esyylg.vnctql(2)] = resourceName.ToLowerInvariant();
            parts[esyylg.vnctql(4)] = options.sylhiu ? esyylf.vnctqi(610820) : esyylf.vnctqi(610841);
            parts[esyylg.vnctql(5)] = options.sylhis ? esyylf.vnctqi(610828) : esyylf.vnctqi(610823);
            parts[esyylg.vnctql(1)] = esyylf.vnctqi(610825);
            parts[esyylg.vnctql(3)] = res;
            return string.Concat(parts);
        }

        internal static string ievfec(string resourceName, bool first, bool second)
        {
            // Both entry points go through ievfeb, so equal flags give equal keys.
            return ievfeb(resourceName, new esyuur(esyuxg.yjjqeu(first, second)));
        }

        internal string ievfed()
        {
            string res = ifcsaw;
            var comparison = (StringComparison)esyylg.vnctql(3);
            var index = res.IndexOf(esyylf.vnctqi(610868), comparison);
            // A marker is cut only when IndexOf reports a position above esyylg.vnctql(0), and
            // only its first occurrence is removed.
            if (index > esyylg.vnctql(0))
            {
                res = res.Substring(esyylg.vnctql(0), index) + res.Substring(index + esyylg.vnctql(1), res.Length - index - esyylg.vnctql(1));
            }

            index = res.IndexOf(esyylf.vnctqi(610865), comparison);
            if (index > esyylg.vnctql(0))
            {
                // This cut skips esyylg.vnctql(33) characters from the match instead of
                // esyylg.vnctql(1).
                res = res.Substring(esyylg.vnctql(0), index) + res.Substring(index + esyylg.vnctql(33), res.Length - index - esyylg.vnctql(33));
            }

            // Trimming before the suffix drops whitespace left by the cuts but keeps the suffix
            // whole.
            res = res.Trim();
            res += BuildFlagSuffix();
            return res;
        }

        /// <summary>
        /// Invariant culture keeps the formatted name, qualifier and alias the same under any
        /// current culture.
        /// </summary>
        internal string ifcsat { get { return String.Format(CultureInfo.InvariantCulture, esyylf.vnctqi(610872), ifcsax, ifcsbd, ifcsau); } }

        internal string ifcsau { get { return alias; } }

        internal esyuvf ifcsav { get { return source; } }

        public static esyuyg ievfee(string resourceName, esyuur options)
        {
            var text = ievfeb(resourceName, options);
            if (esyuvb.vfpwsv(text, out var result))
            {
                return result;
            }

            var operation = esyuup.uqulin(resourceName, options, text);
            if (operation == null)
            {
                throw new InvalidOperationException(esyylf.vnctqi(610856));
            }

            // Operations of type esyuuw skip esyuyb.ldafra, and every other operation passes
            // pgmunk through it before the definition is built.
            if (!(operation is esyuuw))
            {
                esyuyb.ldafra(operation.pgmunk);
            }

            var linkFactory = esyuup.uqulil(operation.pgmunk);
            result = new esyuyg(text, linkFactory);
            // Registration makes later calls with the same key return this instance from the
            // lookup above.
            esyuvb.vfpwsu(result);
            return result;
        }

        public string ifcsaw { get { return displayName; } }

        public string ifcsax { get { return name; } }

        public esyuyb ifcsay { get { return handler; } }

        public esyuyd ifcsaz { get { return owner; } }

        public bool ifcsba { get { return primaryFlag; } }

        public bool ifcsbb { get { return secondaryFlag; } }

        public string ifcsbc { get { return cacheKey; } }

        public string ifcsbd { get { return qualifier; } }

        public esyuxc ifcsbe { get { return kind; } }
    }
}
