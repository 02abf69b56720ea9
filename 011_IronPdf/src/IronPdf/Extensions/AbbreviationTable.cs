/*
 * Builds fixed lookup tables once, when the type is first used, and answers queries against them.
 * ResolveName turns a string key into a mumcss name, falling back to a new name made from the key.
 * CreateEntry then wraps a name in a mumcum, attaching a preset parameter object for five keys and
 * a shared default otherwise. Describe turns such an entry back into text, using DescribeName for
 * the parameterised cases. All tables are filled only in the static constructor and only read
 * afterwards.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;

    internal sealed class AbbreviationTable
    {
#pragma warning disable 0618

        /// <summary>
        /// Default parameter value; CreateEntry attaches the same mumcsq.mtslsz value as its
        /// fallback, so Describe treats those entries as having no parameters.
        /// </summary>
        private static readonly mumcqx emptyParameters;
        /// <summary>
        /// Maps a key string to a mumcss name; several keys share one name, so the value side holds
        /// duplicates.
        /// </summary>
        private static readonly IDictionary namesByKey;
        /// <summary>
        /// Holds five entries, one for each key that namesByKey maps to mumczc.ltwasp.
        /// </summary>
        private static readonly IDictionary parametersByKey;
        /// <summary>
        /// Names for which CreateEntry ignores the key and builds a mumcum with no parameter
        /// argument.
        /// </summary>
        private static readonly mumbda namesWithoutParameters;

        /// <summary>
        /// IDictionary.Add rejects a duplicate key, so every key added below must be distinct; a
        /// throw here makes the whole type unusable.
        /// </summary>
        static AbbreviationTable()
        {
            emptyParameters = mumcsq.mtslsz;
            namesByKey = mumbba.ylhrho();
            parametersByKey = mumbba.ylhrho();
            namesWithoutParameters = new mumbcz();

            namesByKey.Add(mumfwt.eyypbu("", 58729), mumdcv.ltxwvb);
            namesByKey.Add(mumfwt.eyypbu("", 61761), mumdcv.ltxwvb);
            namesByKey.Add(mumfwt.eyypbu("", 61288), mumdcv.ltxwvb);
            namesByKey.Add(mumfwt.eyypbu("", 57637), mumdag.gdpdah);
            namesByKey.Add(mumfwt.eyypbu("", 59017), mumdag.gdpdai);
            namesByKey.Add(mumfwt.eyypbu("", 57823), mumdag.gdpdaj);
            namesByKey.Add(mumfwt.eyypbu("", 63644), mumczc.ltwasj);
            namesByKey.Add(mumfwt.eyypbu("", 63218), mumczc.ltwask);
            namesByKey.Add(mumfwt.eyypbu("", 62024), mumczc.ltwask);
            namesByKey.Add(mumfwt.eyypbu("", 58220), mumczc.ltwasq);
            namesByKey.Add(mumfwt.eyypbu("", 61235), mumczc.ltwasr);
            namesByKey.Add(mumfwt.eyypbu("", 59806), mumczc.ltwasr);
            namesByKey.Add(mumfwt.eyypbu("", 62615), mumcuk.fmtdez);
            namesByKey.Add(mumfwt.eyypbu("", 58329), mumcuk.fmtdfa);
            namesByKey.Add(mumfwt.eyypbu("", 58355), mumcuk.fmtdfb);
            namesByKey.Add(mumfwt.eyypbu("", 60728), mumcuk.fmtdfc);
            namesByKey.Add(mumfwt.eyypbu("", 60636), mumdcv.ltxwva);
            namesByKey.Add(mumfwt.eyypbu("", 59326), mumdcv.ltxwva);
            namesByKey.Add(mumfwt.eyypbu("", 58957), mumczc.ltwass);
            namesByKey.Add(mumfwt.eyypbu("", 61924), mumczc.ltwass);
            namesByKey.Add(mumfwt.eyypbu("", 61830), mumczc.ltwasp);
            namesByKey.Add(mumfwt.eyypbu("", 59297), mumczc.ltwast);
            namesByKey.Add(mumfwt.eyypbu("", 58533), mumczc.ltwast);
            namesByKey.Add(mumfwt.eyypbu("", 58940), mumczc.ltwasq);
            namesByKey.Add(mumfwt.eyypbu("", 59328), mumczc.ltwasp);
            namesByKey.Add(mumfwt.eyypbu("", 61185), mumczc.ltwasp);
            namesByKey.Add(mumfwt.eyypbu("", 61614), mumczc.ltwasp);
            namesByKey.Add(mumfwt.eyypbu("", 58502), mumczc.ltwash);
            namesByKey.Add(mumfwt.eyypbu("", 61302), mumczc.ltwash);
            namesByKey.Add(mumfwt.eyypbu("", 59536), mumczc.ltwasj);
            namesByKey.Add(mumfwt.eyypbu("", 59269), mumdag.gdpdak);
            namesByKey.Add(mumfwt.eyypbu("", 58670), mumcuk.fmtdeu);
            namesByKey.Add(mumfwt.eyypbu("", 58966), mumcuk.fmtdeu);
            namesByKey.Add(mumfwt.eyypbu("", 60487), mumcxz.hrwmim);
            namesByKey.Add(mumfwt.eyypbu("", 60926), mumcxz.hrwmim);
            namesByKey.Add(mumfwt.eyypbu("", 63547), mumcxz.hrwmin);
            namesByKey.Add(mumfwt.eyypbu("", 62248), mumcxz.hrwmin);
            namesByKey.Add(mumfwt.eyypbu("", 58492), mumcuk.fmtdgi);
            namesByKey.Add(mumfwt.eyypbu("", 57687), mumcuk.fmtdgi);
            namesByKey.Add(mumfwt.eyypbu("", 59346), mumczc.ltwasp);
            namesByKey.Add(mumfwt.eyypbu("", 57503), mumcxz.hrwmil);
            namesByKey.Add(mumfwt.eyypbu("", 59144), mumcxz.hrwmil);

            // mumczc.ltwasp is not in this set, so keys that resolve to it go on to the
            // parametersByKey lookup in CreateEntry.
            namesWithoutParameters.lqawad(mumdag.gdpdak);
            namesWithoutParameters.lqawad(mumdcv.ltxwva);
            namesWithoutParameters.lqawad(mumdcv.ltxwvb);
            namesWithoutParameters.lqawad(mumcuk.fmtdeu);
            namesWithoutParameters.lqawad(mumcuk.fmtdez);
            namesWithoutParameters.lqawad(mumcuk.fmtdfa);
            namesWithoutParameters.lqawad(mumcuk.fmtdfb);
            namesWithoutParameters.lqawad(mumcuk.fmtdfc);
            namesWithoutParameters.lqawad(mumcuk.fmtdgi);
            namesWithoutParameters.lqawad(mumdag.gdpdah);
            namesWithoutParameters.lqawad(mumdag.gdpdai);
            namesWithoutParameters.lqawad(mumdag.gdpdaj);

            // Each of the five source names here has its own branch in DescribeName, which
            // Describe uses to render these entries.
            mumcum first = new mumcum(mumczm.nfcmnm, mumcsq.mtslsz);
            parametersByKey.Add(mumfwt.eyypbu("", 61830), CreateParameters(first, mumfwq.eyypbk(49)));
            mumcum second = new mumcum(mumdag.gdpcyx, mumcsq.mtslsz);
            parametersByKey.Add(mumfwt.eyypbu("", 59328), CreateParameters(second, mumfwq.eyypbk(86)));
            mumcum third = new mumcum(mumdag.gdpcyu, mumcsq.mtslsz);
            parametersByKey.Add(mumfwt.eyypbu("", 61185), CreateParameters(third, mumfwq.eyypbk(38)));
            mumcum fourth = new mumcum(mumdag.gdpcyv, mumcsq.mtslsz);
            parametersByKey.Add(mumfwt.eyypbu("", 61614), CreateParameters(fourth, mumfwq.eyypbk(98)));
            mumcum fifth = new mumcum(mumdag.gdpcyw, mumcsq.mtslsz);
            parametersByKey.Add(mumfwt.eyypbu("", 59346), CreateParameters(fifth, mumfwq.eyypbk(60)));
        }

        /// <summary>
        /// Checks ten fixed names in turn and returns the matching string; any other name falls
        /// back to its own eqbnac text.
        /// </summary>
        private static string DescribeName(mumcss name)
        {
            if (mumczc.ltwato.Equals(name))
            {
                return mumfwt.eyypbu("", 62031);
            }

            if (mumczm.nfcmnm.Equals(name))
            {
                return mumfwt.eyypbu("", 60492);
            }

            if (mumdag.gdpcyx.Equals(name))
            {
                return mumfwt.eyypbu("", 60837);
            }

            if (mumdag.gdpcyu.Equals(name))
            {
                return mumfwt.eyypbu("", 61004);
            }

            if (mumdag.gdpcyv.Equals(name))
            {
                return mumfwt.eyypbu("", 57710);
            }

            if (mumdag.gdpcyw.Equals(name))
            {
                return mumfwt.eyypbu("", 57849);
            }

            if (mumcxz.hrwmii.Equals(name))
            {
                return mumfwt.eyypbu("", 63629);
            }

            if (mumcxz.hrwmih.Equals(name))
            {
                return mumfwt.eyypbu("", 58952);
            }

            if (mumcxz.hrwmij.Equals(name))
            {
                return mumfwt.eyypbu("", 63354);
            }

            if (mumdcv.ltxwuu.Equals(name))
            {
                return mumfwt.eyypbu("", 61704);
            }

            return name.eqbnac;
        }

        /// <summary>
        /// Picks the text from the entry's name and parameters, checking the plain case first, then
        /// two named cases, and finally falling back to the bare name.
        /// </summary>
        internal static string Describe(mumcum entry)
        {
            mumcqt parameters = entry.ytmehi;
            // Entries built without parameters or with the shared default both end here, giving
            // the same text as the final fallback.
            if (parameters == null || emptyParameters.Equals(parameters))
            {
                return entry.ytmehg.eqbnac;
            }

            // For the five parameterised keys, this reads a name back out of the mumczh built by
            // CreateParameters and adds a fixed suffix.
            if (entry.ytmehg.Equals(mumczc.ltwasp))
            {
                return DescribeName(mumczh.fxwpwl(parameters).hfeqce.ytmehg) + mumfwt.eyypbu("", 60857);
            }

            // Here the parameters are read through mumcrc.pwjmnr, indexed by the value
            // mumfwq.eyypbk(0) returns, and the element is cast to mumcss, so a different element
            // type would throw InvalidCastException.
            if (entry.ytmehg.Equals(mumcuk.fmtdey))
            {
                return DescribeName((mumcss)mumcrc.pwjmnr(parameters)[mumfwq.eyypbk(0)]) + mumfwt.eyypbu("", 60680);
            }

            return entry.ytmehg.eqbnac;
        }

        /// <summary>
        /// Combines the source entry, a new mumcum pairing mumczc.ltwasn with that source, and two
        /// mumcsp values: the given count and the value mumfwq.eyypbk(1) returns.
        /// </summary>
        private static mumczh CreateParameters(mumcum source, int count)
        {
            return new mumczh(source, new mumcum(mumczc.ltwasn, source), new mumcsp(count), new mumcsp(mumfwq.eyypbk(1)));
        }

        /// <summary>
        /// The key is normalised before lookup, so the stored keys only match if they are already
        /// in the form mumbba.ylhrhs produces.
        /// </summary>
        internal static mumcss ResolveName(string key)
        {
            key = mumbba.ylhrhs(key);
            if (namesByKey.Contains(key))
            {
                return (mumcss)namesByKey[key];
            }

            // An unknown key still yields a name, built from the normalised key, so callers never
            // get null back from this method.
            return new mumcss(key);
        }

        /// <summary>
        /// The name and key are passed in separately: the name decides whether parameters are
        /// skipped, and the key chooses which parameters are used.
        /// </summary>
        internal static mumcum CreateEntry(mumcss name, string key)
        {
            if (namesWithoutParameters.pwrqfy(name))
            {
                return new mumcum(name);
            }

            // Normalised in the same way as in ResolveName, so one raw key string gives matching
            // results from both methods.
            key = mumbba.ylhrhs(key);
            if (parametersByKey.Contains(key))
            {
                return new mumcum(name, (mumcqt)parametersByKey[key]);
            }

            return new mumcum(name, mumcsq.mtslsz);
        }

        /// <summary>
        /// Lists the keys of namesByKey only; every key in parametersByKey is also one of them.
        /// </summary>
        internal static IEnumerable GetKnownKeys()
        {
            return new mumbcy(namesByKey.Keys);
        }

#pragma warning restore 0618
    }
}
