/*
 * Creates items in the owning document and records, under a caller's name, the reference string
 * for each one. dqutdm values are wrapped in dquthd. Text becomes a dquthf that is set up with the
 * document and then registered through document.ilsfcr().ehxidc. dquter values become dqutim
 * entries. Plain strings are stored as they are. Each kind has its own table, so a name used for
 * one kind does not affect the others. Each lookup returns the stored string, or a fixed fallback
 * from dquyji when the name is unknown; plain values return null instead.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquthm
    {
        private dqutdr parent;

        private readonly System.Collections.Hashtable objectRefs;

        private readonly System.Collections.Hashtable itemRefs;

        private readonly System.Collections.Hashtable plainValues;

        private readonly System.Collections.Hashtable extraRefs;

        private readonly dqutje document;

        public dquthm(dqutje owner, dqutdr parentItem)
        {
            document = owner;
            parent = parentItem;
            itemRefs = new System.Collections.Hashtable();
            objectRefs = new System.Collections.Hashtable();
            extraRefs = new System.Collections.Hashtable();
            plainValues = new System.Collections.Hashtable();
        }

        public void fywegu(string name, dqutdm value)
        {
            dquthd item = new dquthd(document, value);
            // Only the string form of the item's pijerd() value is kept, not the item itself.
            objectRefs[name] = item.pijerd().ToString();
        }

        public bool fywegv(string name, string text)
        {
            dquthf item = new dquthf(text);
            item.ysifil(document);
            // Registering a name again creates a new item and overwrites the stored reference; the
            // earlier item is not removed from the document.
            itemRefs[name] = document.ilsfcr().ehxidc(item).ToString();
            // The result comes from a constant call, so it is the same on every call and does not
            // depend on the registration.
            return dquyjj.rdaihh(1) != 0;
        }

        public bool fywegw(string name, string text, int value)
        {
            dquthf item = new dquthf(text);
            // fnsssl is applied only when value is at least dquyjj.rdaihh(0); otherwise the item
            // keeps its default for that setting.
            if (value >= dquyjj.rdaihh(0))
            {
                item.fnsssl(value);
            }
            item.ysifil(document);
            itemRefs[name] = document.ilsfcr().ehxidc(item).ToString();
            return dquyjj.rdaihh(1) != 0;
        }

        public bool fywegx(string name, string text, string extra, int value)
        {
            dquthf item = new dquthf(text);
            if (value >= dquyjj.rdaihh(0))
            {
                item.fnsssl(value);
            }
            // A null or empty extra skips shhlvr altogether.
            if (!string.IsNullOrEmpty(extra))
            {
                item.shhlvr(extra);
            }
            // As in the other text methods, the item is set up with the document before it is
            // registered, and the number returned by registration is what gets stored.
            item.ysifil(document);
            itemRefs[name] = document.ilsfcr().ehxidc(item).ToString();
            return dquyjj.rdaihh(1) != 0;
        }

        public void fywegy(string name, string value)
        {
            plainValues[name] = value;
        }

        /// <summary>
        /// The item's number is recorded under name, for fywehd.
        /// </summary>
        public bool fywegz(string name, dquter value)
        {
            dqutim entry = new dqutim(document, value);
            entry.ysifil(document);
            extraRefs[name] = entry.xsbehv().ToString();
            return dquyjj.rdaihh(1) != 0;
        }

        public string fyweha(string name)
        {
            if (objectRefs.ContainsKey(name))
            {
                return (string)objectRefs[name];
            }
            // An unknown name gets a fallback string from dquyji; each lookup method uses its own
            // fallback key.
            return dquyji.rdaihe(460180);
        }

        public string fywehb(string name)
        {
            if (itemRefs.ContainsKey(name))
            {
                return (string)itemRefs[name];
            }
            return dquyji.rdaihe(460170);
        }

        public string fywehc(string name)
        {
            if (plainValues.ContainsKey(name))
            {
                return (string)plainValues[name];
            }
            // Unlike the other lookups, a missing plain value yields null.
            return null;
        }

        public string fywehd(string name)
        {
            if (extraRefs.ContainsKey(name))
            {
                return (string)extraRefs[name];
            }
            return dquyji.rdaihe(460168);
        }
    }
}
