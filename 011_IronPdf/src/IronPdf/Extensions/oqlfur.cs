/*
 * Keeps formatting properties in a Hashtable keyed by dotted names and tells registered oqlfup
 * listeners about each change. SetProperty, AddToProperty and RemoveProperty follow one order:
 * sxkpjh goes to every listener before the table changes, the table is updated, sxkpjg goes to
 * every listener after, and then bokjpk(string, bool) raises one of four modified flags by
 * matching the name's prefix. Control words come in through bokjpk(oqlfvh) and bokjpl(oqlfvh).
 * auzm and bokjpm(string) write default values for whole groups.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlfur
    {
        /// <summary>
        /// Each key is a group prefix plus a name, and the bare prefixes such as this one are what
        /// auzk takes to fetch one group.
        /// </summary>
        public const String grifgj = "character.";
        public const String grifgk = "character.bold";
        public const String grifgl = "character.font";
        public const String grifgm = "character.italic";
        public const String grifgn = "character.size";
        public const String grifgo = "character.style";
        public const String grifgp = "character.underline";
        public const String grifgq = "color.";
        public const String grifgr = "color.bg";
        public const String grifgs = "color.fg";
        public const String grifgt = "document.";
        public const String grifgu = "document.defaultFontNumber";
        public const String grifgv = "document.enableFacingPages";
        public const String grifgw = "document.marginBottomTwips";
        public const String grifgx = "document.marginLeftTwips";
        public const String grifgy = "document.marginRightTwips";
        public const String grifgz = "document.marginTopTwips";
        public const String grifha = "document.pageHeightTwips";
        public const String grifhb = "document.pageNumberStart";
        public const String grifhc = "document.pageOrientation";
        public const String grifhd = "document.pageWidthTwips";
        public const int grifhe = 2;
        public const int grifhf = 3;
        public const int grifhg = 0;
        public const int grifhh = 1;
        public const int grifhi = 0;
        public const int grifhj = 1;
        public const String grifhk = "1";
        public const String grifhl = "0";
        public const String grifhm = "paragraph.";
        public const String grifhn = "paragraph.border";
        public const int grifho = 1;
        public const String grifhp = "paragraph.borderCell";
        public const int grifhq = 16;
        public const int grifhr = 32;
        public const int grifhs = 4;
        public const int grifht = 0;
        public const int grifhu = 8;
        public const int grifhv = 64;
        public const int grifhw = 128;
        public const int grifhx = 2;
        public const String grifhy = "paragraph.indentFirstLine";
        public const String grifhz = "paragraph.indentLeft";
        public const String grifia = "paragraph.indentRight";
        public const String grifib = "paragraph.justification";
        public const int grific = 0;
        public const int grifid = 4;
        public const int grifie = 3;
        public const int grifif = 2;
        public const int grifig = 1;
        public const int grifih = 1;
        public const int grifii = 2;
        public const int grifij = 0;
        public const int grifik = 3;
        public const int grifil = 4;
        public const String grifim = "section.";
        public const String grifin = "section.SectionBreakType";
        public const String grifio = "section.numberOfColumns";
        public const String grifip = "section.pageNumberFormat";
        public const String grifiq = "section.pageNumberPositionX";
        public const String grifir = "section.pageNumberPositionY";

        /// <summary>
        /// ArrayList.Add does not check for duplicates, so a listener registered twice is called
        /// twice per event, and Remove drops only its first occurrence.
        /// </summary>
        private readonly ArrayList listeners = new ArrayList();
        /// <summary>
        /// The Hashtable indexer returns null for a missing key, and auzl and bokjpl(oqlfvh) treat
        /// null as "unset".
        /// </summary>
        protected Hashtable properties = new Hashtable();
        /// <summary>
        /// These flags are set only through bokjpk(string, bool) and the four bool setters; nothing
        /// here clears them unless false is passed.
        /// </summary>
        private bool characterModified;
        private bool documentModified;
        private bool paragraphModified;
        private bool sectionModified;

        /// <summary>
        /// Merges bits into a stored int with OR. The key must already hold a boxed int, because
        /// unboxing a missing (null) entry or a long makes the cast throw.
        /// </summary>
        private bool AddToProperty(String propertyName, int value)
        {
            if (propertyName == null)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            int current = (int)properties[propertyName];
            // If every bit in value is already set, nothing changes and no listener is called. For
            // example, current 5 (0101) with value 4 gives 5, so it returns early, while value 2
            // gives 7, which is stored.
            if ((current | value) == current)
            {
                return oqlkwl.mkhgyn(1) != 0;
            }
            // Listeners hear about the change before the write and again after it, then the group
            // flag is raised, so they can read both the old and the new value.
            current |= value;
            bokjpl(propertyName);
            properties[propertyName] = current;
            auzj(propertyName);
            bokjpk(propertyName, oqlkwl.mkhgyn(1) != 0);
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Works like the int overload but for a stored long; a boxed int under this key makes the
        /// unbox throw.
        /// </summary>
        private bool AddToProperty(String propertyName, long value)
        {
            if (propertyName == null)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            long current = (long)properties[propertyName];
            if ((current | value) == current)
            {
                return oqlkwl.mkhgyn(1) != 0;
            }
            current |= value;
            bokjpl(propertyName);
            properties[propertyName] = current;
            auzj(propertyName);
            bokjpk(propertyName, oqlkwl.mkhgyn(1) != 0);
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// A key that is missing fires no events, and the null-name exit returns a different mkhgyn
        /// result from the others.
        /// </summary>
        private bool RemoveProperty(String propertyName)
        {
            if (propertyName == null)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            if (!properties.ContainsKey(propertyName))
            {
                return oqlkwl.mkhgyn(1) != 0;
            }
            bokjpl(propertyName);
            properties.Remove(propertyName);
            auzj(propertyName);
            bokjpk(propertyName, oqlkwl.mkhgyn(1) != 0);
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Rejects a null name or value. Only int-to-int or long-to-long equality skips the write,
        /// so strings and objects such as oqlfqm always notify, even when equal. A stored int 3 set
        /// to long 3L also matches neither branch and is rewritten.
        /// </summary>
        private bool SetProperty(String propertyName, Object value)
        {
            if (propertyName == null || value == null)
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            Object current = auzl(propertyName);
            if (current is int && value is int)
            {
                if ((int)current == (int)value)
                {
                    return oqlkwl.mkhgyn(1) != 0;
                }
            }
            else if (current is long && value is long)
            {
                if ((long)current == (long)value)
                {
                    return oqlkwl.mkhgyn(1) != 0;
                }
            }
            bokjpl(propertyName);
            properties[propertyName] = value;
            auzj(propertyName);
            bokjpk(propertyName, oqlkwl.mkhgyn(1) != 0);
            return oqlkwl.mkhgyn(1) != 0;
        }

        public void bokjpk(oqlfup listener)
        {
            listeners.Add(listener);
        }

        /// <summary>
        /// Sends the after-change event. Using foreach over the ArrayList means a listener that
        /// adds or removes listeners during the callback makes the enumerator throw
        /// InvalidOperationException.
        /// </summary>
        public void auzj(String propertyName)
        {
            foreach (oqlfup listener in listeners)
            {
                listener.sxkpjg(propertyName);
            }
        }

        /// <summary>
        /// Sends the before-change event with the same enumeration rule as auzj.
        /// </summary>
        public void bokjpl(String propertyName)
        {
            foreach (oqlfup listener in listeners)
            {
                listener.sxkpjh(propertyName);
            }
        }

        /// <summary>
        /// Returns a new table holding every entry whose key starts with prefix. The values are the
        /// same references, not clones, and a null prefix makes StartsWith throw.
        /// </summary>
        public Hashtable auzk(String prefix)
        {
            Hashtable result = new Hashtable();
            if (properties.Count != 0)
            {
                foreach (String key in properties.Keys)
                {
                    if (key.StartsWith(prefix))
                    {
                        result[key] = properties[key];
                    }
                }
            }
            return result;
        }

        public Object auzl(String propertyName) => properties[propertyName];

        /// <summary>
        /// Reports whether any of the four groups has changed since its flag was last set to false.
        /// </summary>
        public bool bokjpk()
        {
            return characterModified || paragraphModified || sectionModified || documentModified;
        }

        public bool bokjpl() => characterModified;
        public bool bokjpm() => documentModified;
        public bool bokjpn() => paragraphModified;
        public bool bokjpo() => sectionModified;

        public void bokjpl(oqlfup listener)
        {
            listeners.Remove(listener);
        }

        /// <summary>
        /// Routes a changed name to its group flag. The first matching prefix wins, so branch order
        /// matters if one prefix begins another, and a name matching none sets no flag.
        /// </summary>
        public void bokjpk(String propertyName, bool modified)
        {
            if (propertyName.StartsWith(oqlkwk.mkhgyn(252901)))
            {
                bokjpk(modified);
            }
            else if (propertyName.StartsWith(oqlkwk.mkhgyn(252894)))
            {
                bokjpm(modified);
            }
            else if (propertyName.StartsWith(oqlkwk.mkhgyn(252883)))
            {
                bokjpn(modified);
            }
            else if (propertyName.StartsWith(oqlkwk.mkhgyn(252874)))
            {
                bokjpl(modified);
            }
        }

        public void bokjpk(bool modified) { characterModified = modified; }
        public void bokjpl(bool modified) { documentModified = modified; }
        public void bokjpm(bool modified) { paragraphModified = modified; }
        public void bokjpn(bool modified) { sectionModified = modified; }

        /// <summary>
        /// Stores the control word's value under its name. The SetProperty result is ignored, so a
        /// null name or value is dropped without notice.
        /// </summary>
        public bool bokjpk(oqlfvh controlWord)
        {
            String propertyName = controlWord.qbvdog;
            Object value = controlWord.qbvdoe;
            SetProperty(propertyName, value);
            return oqlkwl.mkhgyn(1) != 0;
        }

        /// <summary>
        /// Applies bokjpm(string) to five group names in turn, writing each group's defaults.
        /// </summary>
        public void auzm()
        {
            bokjpm(oqlkwk.mkhgyn(271420));
            bokjpm(oqlkwk.mkhgyn(271413));
            bokjpm(oqlkwk.mkhgyn(271404));
            bokjpm(oqlkwk.mkhgyn(271393));
            bokjpm(oqlkwk.mkhgyn(271386));
        }

        /// <summary>
        /// Each branch matches one group name, writes that group's defaults and returns; a name
        /// matching no branch changes nothing.
        /// </summary>
        public void bokjpm(String group)
        {
            if (oqlkwk.mkhgyn(271372).Equals(group))
            {
                // Both values are new oqlfqm objects, and SetProperty compares only int and long,
                // so these writes always notify listeners.
                SetProperty(oqlkwk.mkhgyn(271365), new oqlfqm(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(0)));
                SetProperty(oqlkwk.mkhgyn(271484), new oqlfqm(oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25)));
                return;
            }
            if (oqlkwk.mkhgyn(271479).Equals(group))
            {
                bokjpl(oqlkwk.mkhgyn(271464), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271449), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271429), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271546), oqlkwl.mkhgyn(84));
                bokjpl(oqlkwk.mkhgyn(271531), oqlkwl.mkhgyn(0));
                return;
            }
            if (oqlkwk.mkhgyn(271514).Equals(group))
            {
                bokjpl(oqlkwk.mkhgyn(271503), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271584), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271560), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271641), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271610), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271666), oqlkwl.mkhgyn(0));
                return;
            }
            if (oqlkwk.mkhgyn(271624).Equals(group))
            {
                bokjpl(oqlkwk.mkhgyn(271619), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271723), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271698), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271798), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271770), oqlkwl.mkhgyn(0));
                return;
            }
            if (oqlkwk.mkhgyn(271869).Equals(group))
            {
                bokjpl(oqlkwk.mkhgyn(271863), oqlkwl.mkhgyn(1248));
                // The value here is a string, so this write always fires events.
                SetProperty(oqlkwk.mkhgyn(271839), oqlkwk.mkhgyn(271814));
                bokjpl(oqlkwk.mkhgyn(271808), oqlkwl.mkhgyn(182));
                bokjpl(oqlkwk.mkhgyn(271912), oqlkwl.mkhgyn(1250));
                bokjpl(oqlkwk.mkhgyn(271890), oqlkwl.mkhgyn(1));
                bokjpl(oqlkwk.mkhgyn(271991), oqlkwl.mkhgyn(0));
                bokjpl(oqlkwk.mkhgyn(271960), oqlkwl.mkhgyn(1249));
                bokjpl(oqlkwk.mkhgyn(271939), oqlkwl.mkhgyn(1250));
                bokjpl(oqlkwk.mkhgyn(272042), oqlkwl.mkhgyn(1));
                bokjpl(oqlkwk.mkhgyn(272013), oqlkwl.mkhgyn(182));
            }
        }

        /// <summary>
        /// Handles a control word by the value now stored. An empty name is rejected and null is
        /// replaced by an mkhgyn value and stored. A nonzero int or long is removed and zero is
        /// left as is. For example, a stored 4 is removed, a stored 0 stays, and any other type is
        /// written back.
        /// </summary>
        public bool bokjpl(oqlfvh controlWord)
        {
            String propertyName = controlWord.qbvdog;
            if (string.IsNullOrEmpty(propertyName))
            {
                return oqlkwl.mkhgyn(0) != 0;
            }
            Object value = auzl(propertyName);
            if (value == null)
            {
                value = oqlkwl.mkhgyn(1);
            }
            else if (value is int)
            {
                if ((int)value != 0)
                {
                    RemoveProperty(propertyName);
                }
                return oqlkwl.mkhgyn(1) != 0;
            }
            else if (value is long)
            {
                if ((long)value != 0L)
                {
                    RemoveProperty(propertyName);
                }
                return oqlkwl.mkhgyn(1) != 0;
            }
            // Reached only for null or non-numeric values, and for a non-numeric value it writes
            // the same object again and still notifies.
            SetProperty(propertyName, value);
            return oqlkwl.mkhgyn(1) != 0;
        }
    }
}
