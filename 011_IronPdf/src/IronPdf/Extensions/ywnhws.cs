/*
 * Builds a layer dictionary (a ywnhwa) that can be linked into a parent and child tree and carries
 * a usage sub-dictionary that is created when first needed. The public constructor names the
 * layer, registers it with the writer and takes the writer's hjmlyp as its reference. The
 * title-only constructor, reached through lccist, keeps a title and two flags and sets no
 * reference. The usage methods and the write-only bool setters each build a fresh entry dictionary
 * and store it in the usage dictionary under their own key.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ywnhws : ywnhwa, ywnhur
    {
        /// <summary>
        /// Name is set first, so the name entry is already in this dictionary when the writer
        /// receives the layer through dwwtcp.
        /// </summary>
        public ywnhws(string name, ywnhyq writer) : base(ywnhwx.dxkfxf)
        {
            Name = name;
            writer.dwwtcp(this);
            dxkfgm = writer.hjmlyp;
        }

        /// <summary>
        /// Both flags start from the same test on ywnjqh.llstbb(1); dxkfgm stays null here, so
        /// sdcchm returns null until it is set.
        /// </summary>
        internal ywnhws(string title)
        {
            isOn = ywnjqh.llstbb(1) != 0;
            isOnPanel = ywnjqh.llstbb(1) != 0;
            dxkfix = title;
        }

        /// <summary>
        /// A layer can have only one parent, so a second call with the same child throws before
        /// anything changes, even on the same parent. The message reads the child's name entry,
        /// which the Name setter stores under dxkfwj. The child list is created on first use, so
        /// sdcchf is null for a layer with no children.
        /// </summary>
        public void lcciss(ywnhws child)
        {
            if (child.dxkfhz != null)
                throw new ArgumentException(ywnjqk.llstbl("", 60241) + ((ywnhyi)child.mtnnvt(ywnhwx.dxkfwj)).ygugsl() + ywnjqk.llstbl("", 58387));
            child.dxkfhz = this;
            if (dxkfiw == null)
            {
                dxkfiw = new ArrayList();
            }
            dxkfiw.Add(child);
        }

        /// <summary>
        /// Rejects a null title with ArgumentNullException before creating anything, then registers
        /// the new layer with the writer; unlike the named constructor it sets no reference.
        /// </summary>
        public static ywnhws lccist(string title, ywnhyq writer)
        {
            if (title == null)
                throw new ArgumentNullException(ywnjqk.llstbl("", 59430));
            ywnhws layer = new ywnhws(title);
            writer.dwwtcp(layer);
            return layer;
        }

        public void lccisu(string name, string kind)
        {
            ywnhwa usage = UsageDictionary;
            ywnhwa entry = new ywnhwa();
            entry.mtnnwk(ywnhwx.dxkfnq, new ywnhyi(name, ywnjqk.llstbl("", 62130)));
            entry.mtnnwk(ywnhwx.dxkgcx, new ywnhwx(kind));
            usage.mtnnwk(ywnhwx.dxkfnr, entry);
        }

        public void lccisv(string language, bool preferred)
        {
            ywnhwa usage = UsageDictionary;
            ywnhwa entry = new ywnhwa();
            entry.mtnnwk(ywnhwx.dxkfuq, new ywnhyi(language, ywnjqk.llstbl("", 60892)));
            if (preferred)
                entry.mtnnwk(ywnhwx.dxkfzb, ywnhwx.dxkfxl);
            usage.mtnnwk(ywnhwx.dxkfur, entry);
        }

        public void lccisw(string state, bool enabled)
        {
            ywnhwa usage = UsageDictionary;
            ywnhwa entry = new ywnhwa();
            entry.mtnnwk(ywnhwx.dxkgcx, new ywnhwx(state));
            entry.mtnnwk(ywnhwx.dxkfzl, enabled ? ywnhwx.dxkfxl : ywnhwx.dxkfxk);
            usage.mtnnwk(ywnhwx.dxkfzg, entry);
        }

        /// <summary>
        /// Adds an entry only when at least one bound passes its test: minimum must be strictly
        /// above ywnjqh.llstbd(1), while maximum may also equal it. Each bound is written only if
        /// it passes its own test, and when both fail nothing is written and the usage dictionary
        /// is not created.
        /// </summary>
        public void lccisx(float minimum, float maximum)
        {
            if (minimum > ywnjqh.llstbd(1) || maximum >= ywnjqh.llstbd(1))
            {
                ywnhwa usage = UsageDictionary;
                ywnhwa entry = new ywnhwa();
                if (minimum > ywnjqh.llstbd(1))
                    entry.mtnnwk(ywnhwx.dxkfvz, new ywnhxa(minimum));
                if (maximum >= ywnjqh.llstbd(1))
                    entry.mtnnwk(ywnhwx.dxkfvt, new ywnhxa(maximum));
                usage.mtnnwk(ywnhwx.dxkghe, entry);
            }
        }

        /// <summary>
        /// Looks up the usage dictionary under dxkfgff and, if it is absent, creates it and stores
        /// it there, so the first usage call adds the key and later calls find it.
        /// </summary>
        private ywnhwa UsageDictionary
        {
            get
            {
                ywnhwa usage = (ywnhwa)mtnnvt(ywnhwx.dxkgff);
                if (usage == null)
                {
                    usage = new ywnhwa();
                    mtnnwk(ywnhwx.dxkgff, usage);
                }
                return usage;
            }
        }

        public System.Collections.ArrayList sdcchf
        {
            get
            {
                return dxkfiw;
            }
        }

        internal string sdcche
        {
            get
            {
                return dxkfix;
            }
        }

        public bool sdcchg
        {
            set
            {
                ywnhwa usage = UsageDictionary;
                ywnhwa entry = new ywnhwa();
                entry.mtnnwk(ywnhwx.dxkfqe, value ? ywnhwx.dxkfxl : ywnhwx.dxkfxk);
                usage.mtnnwk(ywnhwx.dxkfqd, entry);
            }
        }

        public string Name
        {
            set
            {
                mtnnwk(ywnhwx.dxkfwj, new ywnhyi(value, ywnjqk.llstbl("", 60699)));
            }
        }

        public bool sdcchh
        {
            get
            {
                return isOn;
            }
            set
            {
                isOn = value;
            }
        }

        public bool sdcchi
        {
            get
            {
                return isOnPanel;
            }
            set
            {
                isOnPanel = value;
            }
        }

        /// <summary>
        /// Parent assigned by lcciss; null for a layer never added as a child.
        /// </summary>
        public ywnhws sdcchj
        {
            get
            {
                return dxkfhz;
            }
        }

        /// <summary>
        /// Returns the layer itself in its ywnhxc form.
        /// </summary>
        public ywnhxc sdcchl
        {
            get
            {
                return this;
            }
        }

        public ywnhwr sdcchm
        {
            get
            {
                return dxkfgm;
            }
            set
            {
                dxkfgm = value;
            }
        }

        public bool sdcchk
        {
            set
            {
                ywnhwa usage = UsageDictionary;
                ywnhwa entry = new ywnhwa();
                entry.mtnnwk(ywnhwx.dxkgfz, value ? ywnhwx.dxkfxl : ywnhwx.dxkfxk);
                usage.mtnnwk(ywnhwx.dxkgfu, entry);
            }
        }

        protected string dxkfix;

        private bool isOn;

        private bool isOnPanel;

        protected System.Collections.ArrayList dxkfiw;

        protected ywnhws dxkfhz;

        protected ywnhwr dxkfgm;
    }
}
