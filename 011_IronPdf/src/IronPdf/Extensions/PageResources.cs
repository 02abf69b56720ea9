/*
 * Collects a page's resources into per-category dictionaries and renames each added name so it
 * cannot collide with names already present in a set of original resources. SetOriginalResources
 * enables renaming: before it is called, TranslateName returns names unchanged. The Resources
 * property then merges a copy of the originals with the category dictionaries built here.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class PageResources
    {
        /// <summary>
        /// Holds every key found in the original resources' dictionary entries; only its keys are
        /// used, and generated names must avoid all of them.
        /// </summary>
        protected Hashtable mForbiddenNames;
        protected curaod mOriginalResources;
        /// <summary>
        /// Maps each incoming name to its generated name so the same name added again, even in a
        /// different category, gets the same translation.
        /// </summary>
        protected Hashtable mUsedNames;
        protected curaod mColorDictionary = new curaod();
        protected curaod mXObjectDictionary = new curaod();
        protected curaod mFontDictionary = new curaod();
        /// <summary>
        /// A one-element array so the name counter can be shared: SetOriginalResources may swap in
        /// a caller's array, letting several instances draw from one sequence and avoid generating
        /// the same name twice.
        /// </summary>
        protected int[] mNamePtr = new int[1];
        protected curaod mShadingDictionary = new curaod();
        protected curaod mPropertyDictionary = new curaod();
        protected curaod mExtGStateDictionary = new curaod();
        protected curaod mPatternDictionary = new curaod();

        internal PageResources()
        {
        }

        internal curapa AddColor(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mColorDictionary.nfwtpl(name, reference);
            return name;
        }

        /// <summary>
        /// Unlike the Add methods, this and SetDefaultColor do not translate names, so entries keep
        /// their given keys.
        /// </summary>
        internal void AddDefaultColors(curaod colors)
        {
            mColorDictionary.nfwtpj(colors);
        }

        internal void SetDefaultColor(curapa name,
            curapf value)
        {
            // A null value, or one for which fbddon returns true, removes the entry instead of
            // storing it.
            if (value == null || value.fbddon())
            {
                mColorDictionary.nfwtpn(name);
                return;
            }

            mColorDictionary.nfwtpl(name, value);
        }

        internal void AddDefaultColorsDiff(curaod colors)
        {
            mColorDictionary.nfwtpk(colors);
        }

        internal curapa AddXObject(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mXObjectDictionary.nfwtpl(name, reference);
            return name;
        }

        internal curapa AddFont(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mFontDictionary.nfwtpl(name, reference);
            return name;
        }

        internal curapa AddShading(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mShadingDictionary.nfwtpl(name, reference);
            return name;
        }

        internal curapa AddProperty(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mPropertyDictionary.nfwtpl(name, reference);
            return name;
        }

        internal curapa AddExtGState(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mExtGStateDictionary.nfwtpl(name, reference);
            return name;
        }

        internal curapa AddPattern(curapa name,
            curaou reference)
        {
            name = TranslateName(name);
            mPatternDictionary.nfwtpl(name, reference);
            return name;
        }

        /// <summary>
        /// Looks only at the dictionaries filled by this instance; original resources alone do not
        /// make this true.
        /// </summary>
        internal bool HasResources()
        {
            return mFontDictionary.beffpq > 0
                || mXObjectDictionary.beffpq > 0
                || mColorDictionary.beffpq > 0
                || mPatternDictionary.beffpq > 0
                || mShadingDictionary.beffpq > 0
                || mExtGStateDictionary.beffpq > 0
                || mPropertyDictionary.beffpq > 0;
        }

        internal void SetOriginalResources(curaod resources,
            int[] namePtr)
        {
            if (namePtr != null)
            {
                mNamePtr = namePtr;
            }

            // Both tables are rebuilt on every call, so earlier translations are discarded and
            // later names are mapped afresh.
            mForbiddenNames = new Hashtable();
            mUsedNames = new Hashtable();

            // With null resources renaming is still enabled, but no name is forbidden.
            if (resources == null)
            {
                return;
            }

            mOriginalResources = new curaod();
            mOriginalResources.nfwtpj(resources);

            foreach (curapa key in resources.beffpp)
            {
                // Each entry is resolved first; only entries that resolve to a dictionary add
                // forbidden names and are replaced by a separate copy, while other entries stay as
                // copied above.
                var sub = curapv.dugloc(resources.nfwtou(key));
                if (sub == null || !sub.fbddok())
                {
                    continue;
                }

                var dictionary = (curaod)sub;
                foreach (curapa name in dictionary.beffpp)
                {
                    mForbiddenNames[name] = null;
                }

                var copy = new curaod();
                copy.nfwtpj(dictionary);
                mOriginalResources.nfwtpl(key, copy);
            }
        }

        internal curapa TranslateName(curapa name)
        {
            var translated = name;
            if (mForbiddenNames != null)
            {
                // A name already translated reuses its mapping without advancing the counter.
                translated = (curapa)mUsedNames[name];
                if (translated == null)
                {
                    // The counter advances on every attempt, including ones rejected as forbidden,
                    // so generated names can skip numbers.
                    do
                    {
                        var templateString = curcin.empldf("", 58180);
                        translated = new curapa(string.Format(templateString, mNamePtr[0]++));
                    }
                    while (mForbiddenNames.ContainsKey(translated));

                    mUsedNames[name] = translated;
                }
            }

            return translated;
        }

        internal curaod Resources
        {
            get
            {
                // A new object is built on each access, so changes made to the returned value do
                // not affect this instance.
                var rval = new curaqa();
                if (mOriginalResources != null)
                {
                    rval.nfwtpj(mOriginalResources);
                }

                // The original resources are copied first, then this fixed entry and the seven
                // category dictionaries are applied on top.
                rval.nfwtpl(curapa.swfktx, new curaoy(curcin.empldf("", 62346)));
                rval.iugfjy(curapa.swfksw, mShadingDictionary);
                rval.iugfjy(curapa.swfkks, mXObjectDictionary);
                rval.iugfjy(curapa.swfkvz, mExtGStateDictionary);
                rval.iugfjy(curapa.swfkhl, mColorDictionary);
                rval.iugfjy(curapa.swflbg, mPatternDictionary);
                rval.iugfjy(curapa.swfktz, mPropertyDictionary);
                rval.iugfjy(curapa.swfkaq, mFontDictionary);

                return rval;
            }
        }
    }
}
