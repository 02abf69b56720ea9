/*
 * Models a named entry that is itself a dictionary. It is registered with a writer when created
 * and can be nested under at most one parent. The setters and mvbjiq through mvbjit write fresh
 * sub-dictionaries into one shared entry, which UsageDictionary creates on first use. Each call
 * replaces whatever was stored under its own key. The title, the two on/off flags, the parent and
 * the child list are kept in fields rather than in the dictionary.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class xmuxwt : xmuxwb, xmuxus
    {
        private bool isOn;
        private bool isOnPanel;
        private ArrayList children;
        private xmuxwt parent;
        private xmuxws reference;
        private string title;

        /// <summary>
        /// Used only by mvbjip. It does not set a Name entry, a dictionary type or a reference, and
        /// it does not register the instance itself.
        /// </summary>
        internal xmuxwt(string layerTitle)
        {
            isOn = xmuzqi.dmgoao(1) != 0;
            isOnPanel = xmuzqi.dmgoao(1) != 0;
            title = layerTitle;
        }

        /// <summary>
        /// The writer supplies the reference through ktcrtt, and adcobv registers this instance
        /// with the writer before the constructor returns.
        /// </summary>
        public xmuxwt(string name, xmuxyr writer) : base(xmuxwy.ktakrg)
        {
            Name = name;
            reference = writer.ktcrtt;
            writer.adcobv(this);
        }

        private xmuxwb UsageDictionary
        {
            get
            {
                // Creates the entry on the first read and stores it under ktakzg, so every later
                // setter writes into the same dictionary.
                xmuxwb usage = (xmuxwb)egshoi(xmuxwy.ktakzg);
                if (usage == null)
                {
                    usage = new xmuxwb();
                    egshoz(xmuxwy.ktakzg, usage);
                }

                return usage;
            }
        }

        internal string bwkfry
        {
            get { return title; }
        }

        public void mvbjio(xmuxwt child)
        {
            // A child can have only one parent. Adding the same child twice, to this parent or
            // another, throws here on the second call. The message includes the child's ktakqk
            // entry.
            if (child.parent != null)
            {
                throw new ArgumentException(xmuzql.dmgoay("", 61771) +
                                            ((xmuxyj)child.egshoi(xmuxwy.ktakqk)).ntgyhx() +
                                            xmuzql.dmgoay("", 61744));
            }

            child.parent = this;
            // The list is created on the first child, so bwkfrz returns null until then.
            if (children == null)
            {
                children = new ArrayList();
            }

            children.Add(child);
        }

        public static xmuxwt mvbjip(string layerTitle, xmuxyr writer)
        {
            // Rejects a null title before creating anything, so nothing is registered with the
            // writer on failure.
            if (layerTitle == null)
            {
                throw new ArgumentNullException(xmuzql.dmgoay("", 60348));
            }

            xmuxwt layer = new xmuxwt(layerTitle);
            writer.adcobv(layer);
            return layer;
        }

        public void mvbjiq(string creator, string subtype)
        {
            xmuxwb usage = UsageDictionary;
            xmuxwb dictionary = new xmuxwb();
            dictionary.egshoz(xmuxwy.ktakhr,
                new xmuxyj(creator, xmuzql.dmgoay("", 57809)));
            dictionary.egshoz(xmuxwy.ktakwy, new xmuxwy(subtype));
            usage.egshoz(xmuxwy.ktakhs, dictionary);
        }

        public void mvbjir(string language, bool preferred)
        {
            xmuxwb usage = UsageDictionary;
            xmuxwb dictionary = new xmuxwb();
            dictionary.egshoz(xmuxwy.ktakor,
                new xmuxyj(language, xmuzql.dmgoay("", 59161)));

            // When preferred is false, the ktaktc key is left out entirely rather than written
            // with a false value.
            if (preferred)
            {
                dictionary.egshoz(xmuxwy.ktaktc, xmuxwy.ktakrm);
            }

            usage.egshoz(xmuxwy.ktakos, dictionary);
        }

        public void mvbjis(string subtype, bool printState)
        {
            xmuxwb usage = UsageDictionary;
            xmuxwb dictionary = new xmuxwb();
            dictionary.egshoz(xmuxwy.ktakwy, new xmuxwy(subtype));
            dictionary.egshoz(xmuxwy.ktaktm, printState ? xmuxwy.ktakrm : xmuxwy.ktakrl);
            usage.egshoz(xmuxwy.ktakth, dictionary);
        }

        public void mvbjit(float min, float max)
        {
            // With T = dmgoaq(1): if min ≤ T and max < T, nothing is written and an earlier ktalbf
            // entry stays. Otherwise min is stored only when it is above T, and max only when it
            // is at least T. For example, min = T and max = T stores just max.
            if (min <= xmuzqi.dmgoaq(1) && max < xmuzqi.dmgoaq(1))
            {
                return;
            }

            xmuxwb usage = UsageDictionary;
            xmuxwb dictionary = new xmuxwb();
            if (min > xmuzqi.dmgoaq(1))
            {
                dictionary.egshoz(xmuxwy.ktakqa, new xmuxxb(min));
            }

            if (max >= xmuzqi.dmgoaq(1))
            {
                dictionary.egshoz(xmuxwy.ktakpu, new xmuxxb(max));
            }

            usage.egshoz(xmuxwy.ktalbf, dictionary);
        }

        public ArrayList bwkfrz
        {
            get { return children; }
        }

        public bool bwkfsa
        {
            set
            {
                xmuxwb usage = UsageDictionary;
                xmuxwb dictionary = new xmuxwb();
                // The bool is mapped to one of two shared names, ktakrm or ktakrl, rather than
                // stored as a value.
                dictionary.egshoz(xmuxwy.ktakkf, value ? xmuxwy.ktakrm : xmuxwy.ktakrl);
                usage.egshoz(xmuxwy.ktakke, dictionary);
            }
        }

        public string Name
        {
            set
            {
                egshoz(xmuxwy.ktakqk,
                    new xmuxyj(value, xmuzql.dmgoay("", 61829)));
            }
        }

        public bool bwkfsb
        {
            get { return isOn; }
            set { isOn = value; }
        }

        public bool bwkfsc
        {
            get { return isOnPanel; }
            set { isOnPanel = value; }
        }

        public xmuxwt bwkfsd
        {
            get { return parent; }
        }

        public xmuxxd xemmyn
        {
            get { return this; }
        }

        public xmuxws xemmyo
        {
            get { return reference; }
            set { reference = value; }
        }

        public bool bwkfse
        {
            set
            {
                xmuxwb usage = UsageDictionary;
                xmuxwb dictionary = new xmuxwb();
                // Follows the same pattern as bwkfsa: a fresh sub-dictionary under ktakzv holding
                // ktakrm or ktakrl.
                dictionary.egshoz(xmuxwy.ktalaa, value ? xmuxwy.ktakrm : xmuxwy.ktakrl);
                usage.egshoz(xmuxwy.ktakzv, dictionary);
            }
        }
    }
}
