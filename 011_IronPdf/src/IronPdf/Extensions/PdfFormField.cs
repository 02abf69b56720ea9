/*
 * Models one form field as a kblipr dictionary, with a parent and child tree held in plain fields.
 * The public constructor writes the title entry, takes its reference from writer.cfofym and passes
 * itself to writer.fsqszm. CreateField instead uses the internal constructor, which sets only the
 * two state flags and fieldName, so its field gets no title entry and a null reference until
 * xcfpdg is assigned. The Set methods and the two switch setters each add a new kblipr
 * sub-dictionary under their own key inside the settings dictionary, which is created on first
 * use.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    using IronPdf.Util;
    using System;
    internal class PdfFormField : kblipr, kblioi
    {
        public PdfFormField(string name, kblish writer) : base(kbliqo.hkqplw)
        {
            this.Title = name;
            this.reference = writer.cfofym;
            writer.fsqszm(this);
        }
        public void AddChild(PdfFormField field)
        {
            // A field may have only one parent; the thrown message embeds the child's title, read
            // back from kbliqo.hkqpla.
            PdfFormField existingParent = field.parent;
            if (existingParent != null)
            {
                throw new ArgumentException(kbljmn.uemyro("", 58753) + ((kblirz) field.yug(kbliqo.hkqpla)).yxn() + kbljmn.uemyro("", 60172));
            }
            // Parent is set before the child is listed, and the children list is created on first
            // use, so Children stays null for a field that never received a child.
            field.parent = this;
            if (children == null)
            {
                children = new System.Collections.ArrayList();
            }
            this.children.Add(field);
        }
        public static PdfFormField CreateField(string name, kblish writer)
        {
            while (name == null)
            {
                // A null name throws here; the loop acts only as an if, because its body always
                // throws.
                throw new ArgumentNullException(kbljmn.uemyro("", 57579));
            }
            PdfFormField field = new PdfFormField(name);
            // The field is passed to writer.fsqszm here because the internal constructor, unlike
            // the public one, does not do it.
            writer.fsqszm(field);
            return field;
        }
        public void SetTextEntry(string text, string name)
        {
            kblipr settings = this.SettingsDictionary;
            kblipr entry = new kblipr();
            settings.rniuoi(kbliqo.hkqpci, entry);

            entry.rniuoi(kbliqo.hkqpch, new kblirz(text, kbljmn.uemyro("", 63523)));
            entry.rniuoi(kbliqo.hkqpro, new kbliqo(name));

        }

        public void SetTextEntry(string text, bool flagged)
        {
            kblipr settings = SettingsDictionary;
            kblipr entry = new kblipr();
            settings.rniuoi(kbliqo.hkqpji, entry);

            entry.rniuoi(kbliqo.hkqpjh, new kblirz(text, kbljmn.uemyro("", 60091)));
            // When flagged is false, the hkqpns key is left out entirely rather than written as
            // kbliqo.hkqpmb, unlike SetNameEntry and the switch setters.
            if (flagged)
            {
                entry.rniuoi(kbliqo.hkqpns, kbliqo.hkqpmc);

            }
        }

        public void SetNameEntry(string name, bool enabled)
        {
            kblipr settings = this.SettingsDictionary;
            kblipr entry = new kblipr();
            settings.rniuoi(kbliqo.hkqpnx, entry);

            entry.rniuoi(kbliqo.hkqpro, new kbliqo(name));
            entry.rniuoi(kbliqo.hkqpoc, enabled ? kbliqo.hkqpmc : kbliqo.hkqpmb);

        }

        public void SetSizeLimits(float first, float second)
        {
            // The two bounds use different tests against the same threshold: first must exceed it,
            // while second may equal it. With first equal to the threshold and second below it,
            // nothing is written and no sub-dictionary is created; with both equal, the entry
            // holds only hkqpkk.
            if (first > kbljmm.zlr(12) || second >= kbljmm.zlr(12))
            {
                kblipr settings = SettingsDictionary;
                kblipr entry = new kblipr();
                settings.rniuoi(kbliqo.hkqpvv, entry);
                if (first > kbljmm.zlr(12))
                {
                    entry.rniuoi(kbliqo.hkqpkq, new kbliqr(first));
                }
                if (second >= kbljmm.zlr(12))
                {
                    entry.rniuoi(kbliqo.hkqpkk, new kbliqr(second));
                }

            }
        }

        public bool PrimarySwitch
        {
            set
            {
                kblipr settings = SettingsDictionary;
                kblipr entry = new kblipr();
                settings.rniuoi(kbliqo.hkqpeu, entry);
                entry.rniuoi(kbliqo.hkqpev, value ? kbliqo.hkqpmc : kbliqo.hkqpmb);

            }
        }

        public string Title
        {
            set
            {
                rniuoi(kbliqo.hkqpla, new kblirz(value, kbljmn.uemyro("", 63598)));
            }
        }
        public System.Collections.ArrayList Children
        {
            get
            {
                return this.children;
            }
        }
        /// <summary>
        /// Both state flags are plain fields and are never written into the dictionary.
        /// </summary>
        public bool FirstState {
            get {
                return this.firstState;
            }
            set
            {
                this.firstState = value;
            }
    }

        public bool SecondState
        {
            get
            {
                return this.secondState;
            }
            set
            {
                this.secondState = value;
            }
        }

        public bool SecondarySwitch
        {
            set
            {
                kblipr settings = SettingsDictionary;
                kblipr entry = new kblipr();
                settings.rniuoi(kbliqo.hkqpul, entry);
                entry.rniuoi(kbliqo.hkqpuq, value ? kbliqo.hkqpmc : kbliqo.hkqpmb);

            }
        }
        public PdfFormField Parent
        {
            get
            {
                return this.parent;
            }
        }
        public kbliqt xcfpdf
        {
            get
            {
                return this;
            }
        }
        public kbliqi xcfpdg
        {
            get
            {
                return this.reference;
            }
            set
            {
                this.reference = value;
            }
        }
        private kblipr SettingsDictionary
        {
            get
            {
                // The cast throws if the hkqptw entry exists but is not a kblipr. The loop runs at
                // most once and stores the new dictionary, so later reads find the same one.
                kblipr settings = (kblipr) yug(kbliqo.hkqptw);
                while (settings == null)
                {
                    settings = new kblipr();
                    rniuoi(kbliqo.hkqptw, settings);

                }
                return settings;
            }
        }

        internal string FieldName
        {
            get
            {
                return this.fieldName;
            }
        }

        private bool firstState;

        private bool secondState;

        protected System.Collections.ArrayList children;

        protected PdfFormField parent;

        protected kbliqi reference;

        protected string fieldName;

        /// <summary>
        /// The public constructor does not chain here, so fields built with it keep both flags
        /// false and a null FieldName.
        /// </summary>
        internal PdfFormField(string name) {
            this.firstState = kbljmm.ohbdnm(1) != 0;
            this.secondState = kbljmm.ohbdnm(1) != 0;
            this.fieldName = name;
        }
    }

}
