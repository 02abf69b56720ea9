/*
 * Builds a tree node that registers itself with a writer, links to child nodes and keeps a
 * settings dictionary that is created on first use. Each setting method builds a small entry
 * dictionary and stores it in that settings dictionary under its own key. clfyxk links the tree
 * and allows each child only one parent.
 */
using System;
using System.Collections;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class wxezhq : wxezgy, wxezfp
    {
        /// <summary>
        /// Plain flags, read and written only through lfuiiy and lfuiiz, and both start false.
        /// </summary>
        private bool firstFlag;
        private bool secondFlag;
        protected ArrayList kids;
        protected wxezhq parent;
        protected wxezhp reference;
        protected string key;
        /// <summary>
        /// Key-only constructor used by clfyxl. It sets no reference, and the caller registers the
        /// node with the writer.
        /// </summary>
        internal wxezhq(string nodeKey)
        {
            firstFlag = false;
            secondFlag = false;
            key = nodeKey;
        }
        /// <summary>
        /// The node is registered through jvcdfb before writer.blrxxr is read as its reference.
        /// </summary>
        public wxezhq(string name, wxezjo writer) : base(wxezhv.hkruik)
        {
            Name = name;
            writer.jvcdfb(this);
            reference = writer.blrxxr;
        }
        /// <summary>
        /// Looks up the dictionary stored under hkruqk and stores a new empty one when there is
        /// none, so later calls share the same instance.
        /// </summary>
        private wxezgy SettingsDictionary
        {
            get
            {
                wxezgy settings = (wxezgy)vurwod(wxezhv.hkruqk);
                if (settings == null)
                {
                    settings = new wxezgy();
                    vurwou(wxezhv.hkruqk, settings);
                }
                return settings;
            }
        }
        internal string lfuiiv
        {
            get
            {
                return key;
            }
        }
        public void clfyxk(wxezhq child)
        {
            // A child that already has a parent is rejected, and the message reads the child's
            // name set through Name.
            if (child.parent != null) throw new ArgumentException("A page cannot have an inherited resource (e.g., page " + ((wxezjg)child.vurwod(wxezhv.hkruho)).kgaeek() + ')');
            child.parent = this;
            // The kids list is created with the first child, so lfuiiw returns null for a node
            // without children.
            if (kids == null) kids = new ArrayList();
            kids.Add(child);
        }
        public static wxezhq clfyxl(string nodeKey, wxezjo writer)
        {
            // A null key is rejected before any node is created or registered.
            if (nodeKey == null) throw new ArgumentNullException("The name of page node is null");
            wxezhq node = new wxezhq(nodeKey);
            writer.jvcdfb(node);
            return node;
        }
        public void clfyxm(string text, string name)
        {
            wxezgy settings = SettingsDictionary;
            wxezgy entry = new wxezgy();
            // The text is wrapped as a UTF-16BE encoded wxezjg.
            entry.vurwou(wxezhv.hkrtyv, new wxezjg(text, "UTF-16BE"));
            entry.vurwou(wxezhv.hkruoc, new wxezhv(name));
            settings.vurwou(wxezhv.hkrtyw, entry);
        }
        public void clfyxn(string text, bool enabled)
        {
            wxezgy settings = SettingsDictionary;
            wxezgy entry = new wxezgy();
            entry.vurwou(wxezhv.hkrufv, new wxezjg(text, "UTF-16BE"));
            // hkrukg is added only when enabled is true, so otherwise the entry carries only the
            // text.
            if (enabled) entry.vurwou(wxezhv.hkrukg, wxezhv.hkruiq);
            settings.vurwou(wxezhv.hkrufw, entry);
        }
        public void clfyxo(string name, bool enabled)
        {
            wxezgy settings = SettingsDictionary;
            wxezgy entry = new wxezgy();
            entry.vurwou(wxezhv.hkruoc, new wxezhv(name));
            // Unlike in clfyxn, the flag is always written, as hkruiq or hkruip.
            if (enabled) entry.vurwou(wxezhv.hkrukq, wxezhv.hkruiq); else entry.vurwou(wxezhv.hkrukq, wxezhv.hkruip);
            settings.vurwou(wxezhv.hkrukl, entry);
        }
        public void clfyxp(float first, float second)
        {
            // Returns before touching settings when neither value qualifies, so no settings
            // dictionary is created. For example, (0, -1) writes nothing and (0, 0) writes only
            // second.
            if (first <= 0 && second < 0) return; wxezgy settings = SettingsDictionary;
            wxezgy entry = new wxezgy();
            if (first > 0) entry.vurwou(wxezhv.hkruhe, new wxezhy(first));
            // Zero is kept for second but dropped for first.
            if (second >= 0) entry.vurwou(wxezhv.hkrugy, new wxezhy(second));
            settings.vurwou(wxezhv.hkrusj, entry);
        }
        public ArrayList lfuiiw
        {
            get
            {
                return kids;
            }
        }
        public bool lfuiix
        {
            set
            {
                wxezgy settings = SettingsDictionary;
                wxezgy entry = new wxezgy();
                if (value) entry.vurwou(wxezhv.hkrubj, wxezhv.hkruiq); else entry.vurwou(wxezhv.hkrubj, wxezhv.hkruip);
                settings.vurwou(wxezhv.hkrubi, entry);
            }
        }
        public string Name
        {
            set
            {
                // The name is stored under hkruho, the key clfyxk reads for its error message.
                vurwou(wxezhv.hkruho, new wxezjg(value, "PDF"));
            }
        }
        public bool lfuiiy
        {
            get
            {
                return firstFlag;
            }
            set
            {
                firstFlag = value;
            }
        }
        public bool lfuiiz
        {
            get
            {
                return secondFlag;
            }
            set
            {
                secondFlag = value;
            }
        }
        public wxezhq lfuija
        {
            get
            {
                return parent;
            }
        }
        public wxezia tadfbu
        {
            get
            {
                // The node serves as its own value.
                return this;
            }
        }
        public wxezhp tadfbv
        {
            get
            {
                return reference;
            }
            set
            {
                reference = value;
            }
        }
        public bool lfuijb
        {
            set
            {
                wxezgy settings = SettingsDictionary;
                wxezgy entry = new wxezgy();
                if (value) entry.vurwou(wxezhv.hkrure, wxezhv.hkruiq); else entry.vurwou(wxezhv.hkrure, wxezhv.hkruip);
                settings.vurwou(wxezhv.hkruqz, entry);
            }
        }
    }
}
