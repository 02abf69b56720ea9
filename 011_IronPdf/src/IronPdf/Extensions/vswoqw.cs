/*
 * Keeps a table of formatting properties under dotted string keys and notifies registered
 * listeners around each change. Every mutating method follows the same sequence. It skips when
 * nothing would change, calls hxkuah on each listener, updates the Hashtable, calls hxkuag on each
 * listener, and then passes the key to knaxgc, which sets one of four change flags chosen by the
 * key's prefix. knaxgj writes defaults for a named group of keys, knaxgk flips a key between
 * stored and removed, and knaxfu copies out the entries under one prefix. knaxfw combines the four
 * change flags into one answer.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class vswoqw
    {
        /// <summary>
        /// The string constants come in families: a bare prefix ending in a dot, such as
        /// "character.", followed by the full keys that begin with it, which is the form knaxfu
        /// filters on.
        /// </summary>
        public const string txcjsb = "character.";

        public const string txcjsc = "character.bold";

        public const string txcjsd = "character.font";

        public const string txcjse = "character.italic";

        public const string txcjsf = "character.size";

        public const string txcjsg = "character.style";

        public const string txcjsh = "character.underline";

        public const string txcjsi = "color.";

        public const string txcjsj = "color.bg";

        public const string txcjsk = "color.fg";

        public const string txcjsl = "document.";

        public const string txcjsm = "document.defaultFontNumber";

        public const string txcjsn = "document.enableFacingPages";

        public const string txcjso = "document.marginBottomTwips";

        public const string txcjsp = "document.marginLeftTwips";

        public const string txcjsq = "document.marginRightTwips";

        public const string txcjsr = "document.marginTopTwips";

        public const string txcjss = "document.pageHeightTwips";

        public const string txcjst = "document.pageNumberStart";

        public const string txcjsu = "document.pageOrientation";

        public const string txcjsv = "document.pageWidthTwips";

        public const int txcjsw = 2;

        public const int txcjsx = 3;

        public const int txcjsy = 0;

        public const int txcjsz = 1;

        public const int txcjta = 0;

        public const int txcjtb = 1;

        public const string txcjtc = "1";

        public const string txcjtd = "0";

        public const string txcjte = "paragraph.";

        public const string txcjtf = "paragraph.border";

        /// <summary>
        /// txcjtg, txcjti through txcjtk and txcjtm through txcjtp are distinct powers of two (1,
        /// 16, 32, 4, 8, 64, 128, 2) and txcjtl is 0, so any subset can be combined with bitwise OR
        /// into one int, the operation OrIntFlags applies.
        /// </summary>
        public const int txcjtg = 1;

        public const string txcjth = "paragraph.borderCell";

        public const int txcjti = 16;

        public const int txcjtj = 32;

        public const int txcjtk = 4;

        public const int txcjtl = 0;

        public const int txcjtm = 8;

        public const int txcjtn = 64;

        public const int txcjto = 128;

        public const int txcjtp = 2;

        public const string txcjtq = "paragraph.indentFirstLine";

        public const string txcjtr = "paragraph.indentLeft";

        public const string txcjts = "paragraph.indentRight";

        public const string txcjtt = "paragraph.justification";

        public const int txcjtu = 0;

        public const int txcjtv = 4;

        public const int txcjtw = 3;

        public const int txcjtx = 2;

        public const int txcjty = 1;

        public const int txcjtz = 1;

        public const int txcjua = 2;

        public const int txcjub = 0;

        public const int txcjuc = 3;

        public const int txcjud = 4;

        public const string txcjue = "section.";

        public const string txcjuf = "section.SectionBreakType";

        public const string txcjug = "section.numberOfColumns";

        public const string txcjuh = "section.pageNumberFormat";

        public const string txcjui = "section.pageNumberPositionX";

        public const string txcjuj = "section.pageNumberPositionY";

        /// <summary>
        /// Listeners are kept in registration order and duplicates are allowed, so a listener added
        /// twice receives each notification twice.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();

        /// <summary>
        /// Maps string keys to boxed values; a missing key reads as null through the Hashtable
        /// indexer, which knaxgk relies on to tell an absent key from a stored one.
        /// </summary>
        protected Hashtable properties = new Hashtable();

        /// <summary>
        /// Four change flags, written by knaxgd through knaxgg; knaxgc chooses which one a key
        /// affects.
        /// </summary>
        private bool changedA;

        private bool changedB;

        private bool changedC;

        private bool changedD;

        public vswoqw()
        {
        }

        public void knaxfr(vswoqu listener)
        {
            listeners.Add(listener);
        }

        /// <summary>
        /// Runs after a property has changed and calls hxkuag on every listener in registration
        /// order; a listener that adds or removes a listener during the call makes the ArrayList
        /// enumerator throw InvalidOperationException on the next MoveNext.
        /// </summary>
        public void knaxfs(string key)
        {
            IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    vswoqu listener = (vswoqu)enumerator.Current;
                    listener.hxkuag(key);
                }
            }
            finally
            {
                // Mirrors what foreach generates; the ArrayList enumerator is not IDisposable, so
                // this branch does nothing for it.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Counterpart run before a property changes, calling hxkuah on every listener in the same
        /// order and under the same rule about modifying the list during the call.
        /// </summary>
        public void knaxft(string key)
        {
            IEnumerator enumerator = listeners.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    vswoqu listener = (vswoqu)enumerator.Current;
                    listener.hxkuah(key);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// The key must already hold a boxed int: an absent key unboxes null and throws
        /// NullReferenceException, and a boxed long throws InvalidCastException. If every bit of
        /// flags is already set, e.g. current 5 with flags 4, it returns without notifying; with
        /// flags 2 it stores 7 between the two listener passes.
        /// </summary>
        private bool OrIntFlags(string key, int flags)
        {
            if (key == null)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            int current = (int)properties[key];
            if ((current | flags) == current)
            {
                return vswqqf.ymnhmm(1) != 0;
            }
            current |= flags;
            knaxft(key);
            properties[key] = current;
            knaxfs(key);
            knaxgc(key, vswqqf.ymnhmm(1) != 0);
            return vswqqf.ymnhmm(1) != 0;
        }

        /// <summary>
        /// Same steps as OrIntFlags for a stored long; a boxed int under the key throws
        /// InvalidCastException when unboxed.
        /// </summary>
        private bool OrLongFlags(string key, long flags)
        {
            if (key == null)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            long current = (long)properties[key];
            if ((current | flags) == current)
            {
                return vswqqf.ymnhmm(1) != 0;
            }
            current |= flags;
            knaxft(key);
            properties[key] = current;
            knaxfs(key);
            knaxgc(key, vswqqf.ymnhmm(1) != 0);
            return vswqqf.ymnhmm(1) != 0;
        }

        private bool RemoveProperty(string key)
        {
            if (key == null)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            // Removing an absent key returns early, without notifying listeners or touching the
            // change flags.
            if (!properties.ContainsKey(key))
            {
                return vswqqf.ymnhmm(1) != 0;
            }
            knaxft(key);
            properties.Remove(key);
            knaxfs(key);
            knaxgc(key, vswqqf.ymnhmm(1) != 0);
            return vswqqf.ymnhmm(1) != 0;
        }

        private bool SetProperty(string key, object value)
        {
            // Null keys or values are rejected before any lookup.
            if (key == null || value == null)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            object current = knaxfv(key);
            // The equality shortcut covers only int against int and long against long: storing 5
            // over 5 does nothing, but 5L over an int 5, or any other object type even if equal,
            // is written and announced.
            if (current is int && value is int)
            {
                if ((int)current == (int)value)
                {
                    return vswqqf.ymnhmm(1) != 0;
                }
            }
            else if (current is long && value is long && (long)current == (long)value)
            {
                return vswqqf.ymnhmm(1) != 0;
            }
            // Listeners get hxkuah while the old value is still stored and hxkuag once the new one
            // is in place; the change flag is set last.
            knaxft(key);
            properties[key] = value;
            knaxfs(key);
            knaxgc(key, vswqqf.ymnhmm(1) != 0);
            return vswqqf.ymnhmm(1) != 0;
        }

        /// <summary>
        /// Builds a new Hashtable of the entries whose key starts with prefix, sharing the value
        /// references. string.StartsWith(string) compares culture-sensitively, and a null prefix
        /// throws ArgumentNullException once the table has an entry; an empty table gives an empty
        /// result without checking prefix.
        /// </summary>
        public Hashtable knaxfu(string prefix)
        {
            Hashtable hashtable = new Hashtable();
            if (properties.Count != 0)
            {
                IEnumerator enumerator = properties.Keys.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        string text = (string)enumerator.Current;
                        if (text.StartsWith(prefix))
                        {
                            hashtable[text] = properties[text];
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            return hashtable;
        }

        /// <summary>
        /// Returns null for an absent key; a null key throws ArgumentNullException from the
        /// Hashtable indexer, which is why knaxgk checks for null or empty first.
        /// </summary>
        public object knaxfv(string key)
        {
            return properties[key];
        }

        /// <summary>
        /// Returns changedB only when changedA, changedC and changedD are all clear; if any of
        /// those is set it returns the vswqqf.ymnhmm(1) result instead, so all four flags feed the
        /// answer.
        /// </summary>
        public bool knaxfw()
        {
            bool anyChanged = changedA;
            if (!anyChanged && !changedC && !changedD)
            {
                return changedB;
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        public bool knaxfx()
        {
            return changedA;
        }

        public bool knaxfy()
        {
            return changedB;
        }

        public bool knaxfz()
        {
            return changedC;
        }

        public bool knaxga()
        {
            return changedD;
        }

        /// <summary>
        /// ArrayList.Remove drops only the first equal entry, so a listener registered twice stays
        /// registered once; removing an unregistered listener does nothing.
        /// </summary>
        public void knaxgb(vswoqu listener)
        {
            listeners.Remove(listener);
        }

        /// <summary>
        /// Tests the key against four prefixes in order and stops at the first match, so a key
        /// matching several sets only the earlier flag, and a key matching none sets nothing. The
        /// key must not be null, since StartsWith is called on it. The second prefix routes to
        /// changedC and the fourth to changedB.
        /// </summary>
        public void knaxgc(string key, bool changed)
        {
            bool matchesFirst = key.StartsWith(vswqqi.ymnhmw("", 63266));
            if (matchesFirst)
            {
                knaxgd(changed);
                return;
            }
            bool matchesSecond = key.StartsWith(vswqqi.ymnhmw("", 60479));
            if (matchesSecond)
            {
                knaxgf(changed);
                return;
            }
            bool matchesThird = key.StartsWith(vswqqi.ymnhmw("", 62598));
            if (matchesThird)
            {
                knaxgg(changed);
                return;
            }
            bool matchesFourth = key.StartsWith(vswqqi.ymnhmw("", 59524));
            if (matchesFourth)
            {
                knaxge(changed);
            }
        }

        public void knaxgd(bool value)
        {
            changedA = value;
        }

        public void knaxge(bool value)
        {
            changedB = value;
        }

        public void knaxgf(bool value)
        {
            changedC = value;
        }

        public void knaxgg(bool value)
        {
            changedD = value;
        }

        /// <summary>
        /// Compares group with Equals against five strings, so a null or unknown group changes
        /// nothing. The first branch stores new vswomr objects through SetProperty, whose int and
        /// long shortcut does not apply to them, so each call rewrites and announces both; the
        /// other branches go through knaxfp.
        /// </summary>
        public void knaxgj(string group)
        {
            bool isFirstGroup = vswqqi.ymnhmw("", 60063).Equals(group);
            if (isFirstGroup)
            {
                SetProperty(vswqqi.ymnhmw("", 60444), new vswomr(vswqqf.ymnhmm(0), vswqqf.ymnhmm(0), vswqqf.ymnhmm(0)));
                SetProperty(vswqqi.ymnhmw("", 62266), new vswomr(vswqqf.ymnhmm(28), vswqqf.ymnhmm(28), vswqqf.ymnhmm(28)));
                return;
            }
            bool isSecondGroup = vswqqi.ymnhmw("", 61258).Equals(group);
            if (isSecondGroup)
            {
                knaxfp(vswqqi.ymnhmw("", 59539), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 62628), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 59600), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 59872), vswqqf.ymnhmm(82));
                knaxfp(vswqqi.ymnhmw("", 60565), vswqqf.ymnhmm(0));
                return;
            }
            bool isThirdGroup = vswqqi.ymnhmw("", 63332).Equals(group);
            if (isThirdGroup)
            {
                knaxfp(vswqqi.ymnhmw("", 59502), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 58667), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 61878), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 59482), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 61443), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 62252), vswqqf.ymnhmm(0));
                return;
            }
            bool isFourthGroup = vswqqi.ymnhmw("", 57914).Equals(group);
            if (isFourthGroup)
            {
                knaxfp(vswqqi.ymnhmw("", 58863), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 60644), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 58704), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 61952), vswqqf.ymnhmm(0));
                knaxfp(vswqqi.ymnhmw("", 59840), vswqqf.ymnhmm(0));
                return;
            }
            bool isFifthGroup = vswqqi.ymnhmw("", 63069).Equals(group);
            if (isFifthGroup)
            {
                knaxfp(vswqqi.ymnhmw("", 59154), vswqqf.ymnhmm(3934));
                knaxfp(vswqqi.ymnhmw("", 59515), vswqqf.ymnhmm(3935));
                knaxfp(vswqqi.ymnhmw("", 60732), vswqqf.ymnhmm(3936));
                knaxfp(vswqqi.ymnhmw("", 59697), vswqqf.ymnhmm(2559));
                knaxfp(vswqqi.ymnhmw("", 59143), vswqqf.ymnhmm(3936));
                knaxfp(vswqqi.ymnhmw("", 59807), vswqqf.ymnhmm(2559));
                knaxfp(vswqqi.ymnhmw("", 58297), vswqqf.ymnhmm(1));
                knaxfp(vswqqi.ymnhmw("", 59233), vswqqf.ymnhmm(1));
                // This is the one value in the method stored as a string, through SetProperty
                // rather than knaxfp.
                SetProperty(vswqqi.ymnhmw("", 63075), vswqqi.ymnhmw("", 63164));
                knaxfp(vswqqi.ymnhmw("", 62783), vswqqf.ymnhmm(0));
            }
        }

        /// <summary>
        /// Toggles the key named by command.enddqv. A null or empty key returns early. An absent
        /// key is stored as the vswqqf.ymnhmm(1) value, a nonzero int or long such as 1 is removed,
        /// and a zero int or long is left in place.
        /// </summary>
        public bool knaxgk(vsworm command)
        {
            string key = command.enddqv;
            if (string.IsNullOrEmpty(key))
            {
                return vswqqf.ymnhmm(0) != 0;
            }
            object current = knaxfv(key);
            if (current == null)
            {
                current = vswqqf.ymnhmm(1);
            }
            else if (current is int)
            {
                if ((int)current != 0)
                {
                    RemoveProperty(key);
                }
                return vswqqf.ymnhmm(1) != 0;
            }
            else if (current is long)
            {
                if ((long)current != 0L)
                {
                    RemoveProperty(key);
                }
                return vswqqf.ymnhmm(1) != 0;
            }
            // Reached for an absent key or for a stored value that is neither int nor long; in the
            // second case the same object is written back, which SetProperty does not
            // short-circuit, so listeners are still notified.
            SetProperty(key, current);
            return vswqqf.ymnhmm(1) != 0;
        }
    }
}
