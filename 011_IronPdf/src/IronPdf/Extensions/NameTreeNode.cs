/*
 * Models a name-tree node whose child nodes and key/value entries live in dttlzl arrays reached
 * through ybvlks. AddKid and AddName each create their array on first use and store it, so the
 * count properties report the count value until then. AddName keeps keys in ordinal order. Both
 * add methods set updateRequired, and yfxwkl clears it through UpdateLimits before the base logic
 * runs.
 */
using System.Diagnostics;
using System.Linq;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("({DebuggerDisplay})")]
    internal sealed class NameTreeNode : dttlzu
    {
        public NameTreeNode()
        {
        }

        public NameTreeNode(bool isRoot) => IsRoot = isRoot;

        private bool isRoot;

        public bool IsRoot
        {
            get => isRoot;
            private set => isRoot = value;
        }

        public int KidsCount
        {
            get
            {
                dttlzl kids;

                // A missing array is not created here, so reading the count has no side effects.
                if ((kids = ybvlks.afuz("") as dttlzl) == null) return dttmln.egwpxv(0);
                return kids.kwrnxs.Count;
            }
        }

        public int NamesCount
        {
            get
            {
                dttlzl names;

                if ((names = ybvlks.afuz("") as dttlzl) == null) return dttmln.egwpxv(0);
                // The item count is divided by the same step AddName uses to walk the keys, so the
                // result counts key entries rather than raw items.
                return names.kwrnxs.Count / dttmln.egwpxv(5);
            }
        }

        private bool updateRequired;

        public void AddKid(NameTreeNode kid)
        {
            dttlzl kids;

            // The array is created and stored on first use, so later reads and the count
            // properties find it.
            if ((kids = ybvlks.afuz("")
                     as dttlzl) == null)
            {
                kids = new dttlzl();
                ybvlks.sahfmj("", kids);
            }

            kids.kwrnxs.Add(kid);
            updateRequired = dttmln.egwpxv(2) != 0;
        }

        public void AddName(string key, dttmab value)
        {
            dttlzl names = ybvlks.afuz("") as dttlzl;

            if (names == null)
            {
                names = new dttlzl();
                ybvlks.sahfmj("", names);
            }

            // Linear scan in steps of dttmln.egwpxv(5). It stops at the first entry that is not
            // ordinally less than key. For keys "a" and "c", adding "b" passes "a", stops at "c"
            // and inserts before it. A duplicate key lands before its equal.
            var num = dttmln.egwpxv(0);

            while ((num < names.kwrnxs.Count) && (string.CompareOrdinal(names.kwrnxs.afuc(num) as string, key) < dttmln.egwpxv(0))) num += dttmln.egwpxv(5);

            // The key is wrapped in a dttmat at the scan position, and its value goes at an offset
            // of dttmln.egwpxv(2) after it.
            names.kwrnxs.Insert(num, new dttmat(key));
            names.kwrnxs.Insert(num + dttmln.egwpxv(2), value);
            updateRequired = dttmln.egwpxv(2) != 0;
        }

        public string LeastKey => "";

        public string GreatestKey => "";

        private void UpdateLimits()
        {
            // Only the flag is reset here, so a later yfxwkl call sees no pending update until
            // another add happens.
            if (updateRequired) updateRequired = dttmln.egwpxv(0) != 0;
        }

        internal override void yfxwkl()
        {
            UpdateLimits();

            // UpdateLimits has to run first so the flag is cleared before base processing.
            base.yfxwkl();
        }

        internal override void yooosm(dttmby writer)
        {
            GetType();
            base.yooosm(writer);
        }

        /// <summary>
        /// Every afuz and sahfmj call in this class goes through this shared Keys metadata.
        /// </summary>
        internal override dttlzk ybvlks => Keys.Meta;

        private string DebuggerDisplay => string.Format("", isRoot);

        internal sealed class Keys : dttlzi
        {
            [dttlzf(8)] public const string Kids = "/Kids";

            [dttlzf(8)] public const string Names = "/Names";

            [dttlzf(8)] public const string Limits = "/Limits";

            public Keys()
            {
            }

            private static dttlzk meta;

            /// <summary>
            /// The metadata is built by mmbtld on first access and kept in the static field, so
            /// later calls reuse it.
            /// </summary>
            public static dttlzk Meta
            {
                get
                {
                    dttlzk result;

                    if ((result = meta) == null)
                    {
                        result = mmbtld(typeof(Keys));
                        meta = result;
                    }

                    return result;
                }
            }
        }
    }
}
