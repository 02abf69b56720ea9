/*
 * Builds one container node from either a source section or a template, then writes it out in two
 * separate parts. The constructors that take a writer and settings run InitFromSection or
 * InitFromTemplate, which turn each source item into seytvf children through
 * writer.xtxcka().mivoak. Before conversion, each run of items that are neither seyttt nor seyttn
 * is merged into one new seyttt. ydujlp writes the children's output, or a fixed fallback when
 * there are none. sxqufl writes a block built from layoutMode, viujsh, attributes, box,
 * contentNumber, size and parentNumber, and the two numbers come only from rutagb, rutagc or
 * rutaga, so they stay 0 unless those run before it.
 */
using System.IO;
using System.Collections;
using System.Collections.Concurrent;

namespace IronPdf.Extensions
{
    /// <summary>
    /// telicy has an empty body here, so the flag that the Init methods pass to every child is not
    /// kept by the node itself.
    /// </summary>
    internal sealed class seytvw : seytsj, seytvg, seytvf, seytti
    {
        private const int LayoutModeNone = 0;

        private const int LayoutModeCopied = 2;

        private const int LayoutModeMultiple = 1;

        /// <summary>
        /// Built from the source's cfrbpf, or from three vgnykc(28) values when that is null; the
        /// parameterless, name, content and bool constructors never set it, and a null section or
        /// template leaves it unset too, and sxqufl then skips the box group.
        /// </summary>
        private seytvz box;

        /// <summary>
        /// The bool constructor leaves this unset, and sxqufl calls attributes.ydujlp without a
        /// null check, so such a node needs rutagf or rutaga before sxqufl.
        /// </summary>
        private seytvv attributes;

        /// <summary>
        /// Taken from the settings' vprreu and truncated by the int cast; sxqufl writes the size
        /// group only when it is above vgnykc(0).
        /// </summary>
        private int size;

        private float marginLeft;

        private float marginRight;

        private float marginTop;

        private float marginBottom;

        /// <summary>
        /// Written last by sxqufl; only rutagb and rutaga assign it.
        /// </summary>
        private int parentNumber;

        /// <summary>
        /// Written by sxqufl after the second xtxckd call; only rutagc and rutaga assign it.
        /// </summary>
        private int contentNumber;

        /// <summary>
        /// Keeps children in conversion order, which is the order ydujlp writes them; both Init
        /// methods replace it with a fresh list.
        /// </summary>
        private ArrayList children = new ArrayList();

        /// <summary>
        /// True only when the bool constructor is given true; every other constructor leaves it
        /// false.
        /// </summary>
        private readonly bool isStandalone;

        /// <summary>
        /// Null after the public constructors until telicz sets it, and sxqufl, rutagf and both
        /// Init methods use it.
        /// </summary>
        private seytya writer;

        private bool enabled;

        /// <summary>
        /// Readonly and set only by the two writer constructors, so nodes from the other
        /// constructors can never get settings; the Init methods and ydujlp both read
        /// context.xnhszb().
        /// </summary>
        private readonly seytvx context;

        /// <summary>
        /// InitFromSection sets this to vgnykc(1) and rutaga sets it to vgnykc(6); sxqufl writes a
        /// mode sequence only for those two values.
        /// </summary>
        private int layoutMode;

        protected internal seytvw(bool standalone) {
            isStandalone = standalone;
            viujsh = seyvvw.vgnykc(29);
        }

        protected internal seytvw(seytya documentWriter, seytvx settingsSource, seytsj section) {
            writer = documentWriter;
            context = settingsSource;
            // writer and context are assigned first because InitFromSection reads both of them.
            InitFromSection(section);
        }

        protected internal seytvw(seytya documentWriter, seytvx settingsSource, seyuda template) {
            writer = documentWriter;
            context = settingsSource;
            InitFromTemplate(template);
        }

        /// <summary>
        /// Creates an empty attributes object but leaves writer, context and box unset.
        /// </summary>
        public seytvw() {
            attributes = new seytvv();
            viujsh = seyvvw.vgnykc(29);
        }

        public seytvw(string name)
         : base(name) {
            attributes = new seytvv();
            viujsh = seyvvw.vgnykc(29);
        }

        public seytvw(seytsz content)
         : base(content) {
            attributes = new seytvv();
            viujsh = seyvvw.vgnykc(29);
        }

        private void InitFromSection(seytsj section) {
            children = new ArrayList();
            // A null section gives a node with only default attributes from the settings' vprret;
            // box, size and viujsh keep their default values.
            if(section == null) {
                attributes = new seytvv(writer, seyvvw.vgnykc(6), context.xnhszb().vprret());
                return;
            }
            viujrw = section.kybugn;
            // Only a kybugw above vgnykc(1) is copied into viujsd, and it also switches
            // layoutMode.
            if(section.kybugw > seyvvw.vgnykc(1)) {
                viujsd = section.kybugw;
                layoutMode = seyvvw.vgnykc(1);
            }
            // Another seytvw passes on its attributes through rutafv; any other section type
            // builds them from cfrbpg, cfrbpm and cfrbph.
            if(section is seytvw) 
                attributes = new seytvv(writer, seyvvw.vgnykc(6), ((seytvw)section).rutafv());
            else 
                attributes = new seytvv(writer, seyvvw.vgnykc(6), section.cfrbpg, section.cfrbpm, section.cfrbph);
            viujsh = section.kybuhc;
            if(section.cfrbpf == null) 
                box = new seytvz(writer, seyvvw.vgnykc(28), seyvvw.vgnykc(28), seyvvw.vgnykc(28));
            else 
                box = new seytvz(writer, section.cfrbpf);
            size = (int)context.xnhszb().vprreu();
            // For a run A, B, then a seyttt C, A and B go into one new seyttt with ldxglf from
            // kybugs, so mivoak is called twice: once for that group and once for C.
            seyttt pending = null;
            foreach (seytsz item in section.kybugp)
             {
                try {
                    if(!(item is seyttt) && !(item is seyttn)) {
                        if(pending != null) {
                            pending.yyaacg(item);
                        }
                        else {
                            pending = new seyttt();
                            pending.ldxglf = section.kybugs;
                            pending.yyaacg(item);
                        }
                        continue;
                    }

                    // The pending group is flushed before a seyttt or seyttn is converted, so the
                    // children keep the order of the source.
                    if(pending != null) {
                        try {
                            foreach (seytvf child in writer.xtxcka().mivoak(pending))
                             {
                                child.telicy(seyvvw.vgnykc(1) != 0);
                                children.Add(child);
                            }
                        }
                        catch(seytso)
                        {
                        }

                        // pending is cleared even when its conversion threw seytso, so a failed
                        // group is dropped and not merged with later items.
                        pending = null;
                    }

                    // A source seyttt whose ldxglf is -1 gets the section's kybugs, and this
                    // changes the source item itself.
                    if(item is seyttt && ((seyttt)item).ldxglf == -1) {
                        ((seyttt)item).ldxglf = section.kybugs;
                    }

                    // A seytso from this conversion goes to the outer handler, which skips only
                    // this item and goes on with the next one.
                    foreach (seytvf child in writer.xtxcka().mivoak(item))
                     {
                        child.telicy(seyvvw.vgnykc(1) != 0);
                        children.Add(child);
                    }
                }
                catch(seytso)
                {
                }
            }
            // A run at the end with no seyttt or seyttn after it is flushed only here, since the
            // loop flushes only when such an item arrives.
            if(pending != null) {
                try {
                    foreach (seytvf child in writer.xtxcka().mivoak(pending))
                     {
                        child.telicy(seyvvw.vgnykc(1) != 0);
                        children.Add(child);
                    }
                }
                catch(seytso)
                {
                }
            }
        }

        private void InitFromTemplate(seyuda template) {
            children = new ArrayList();
            if(template == null) {
                attributes = new seytvv(writer, seyvvw.vgnykc(6), context.xnhszb().vprret());
                return;
            }
            // Follows the same steps as InitFromSection but reads template members, and it also
            // copies margins and the viujy settings.
            size = (int)context.xnhszb().vprreu();
            viujrw = template.burqmy;
            marginLeft = template.burqnq;
            marginRight = template.burqnr;
            marginTop = template.burqns;
            marginBottom = template.burqnt;
            attributes = new seytvv(writer, seyvvw.vgnykc(6), template.cfrbpg, template.cfrbpm, template.cfrbph);
            viujsh = template.burqoe;
            viujyf = template.cfrbph;
            viujyg = template.cfrbpi;
            viujyh = template.cfrbpj;
            viujyi = template.cfrbpk;
            viujyj = template.cfrbpl;
            viujys = template.cfrbpn;
            viujyt = template.cfrbpo;
            viujyq = template.cfrbpg;
            viujyr = template.cfrbpm;
            viujyu = template.cfrbpp;
            viujyv = template.cfrbpq;
            // Unlike the section path, viujsd is set to vgnykc(1) whatever the template says, and
            // layoutMode is left unchanged.
            viujsd = seyvvw.vgnykc(1);
            if(template.cfrbpf == null) 
                box = new seytvz(writer, seyvvw.vgnykc(28), seyvvw.vgnykc(28), seyvvw.vgnykc(28));
            else 
                box = new seytvz(writer, template.cfrbpf);
            // When the template has no item list, only the header, footer and burqoa object become
            // children.
            ArrayList items = template.burqna;
            if(items != null) {
                seyttt pending = null;
                foreach (seytsz item in items)
                 {
                    try {
                        if(!(item is seyttt) && !(item is seyttn)) {
                            if(pending != null) {
                                pending.yyaacg(item);
                                continue;
                            }
                            pending = new seyttt();
                            // Grouped items take ldxglf from burqni, which also fills an ldxglf of
                            // -1 further below.
                            pending.ldxglf = template.burqni;
                            pending.yyaacg(item);
                            continue;
                        }
                        seytvf[] created = null;
                        if(pending != null) {
                            try {
                                created = writer.xtxcka().mivoak(pending);
                                for(int index = seyvvw.vgnykc(0); index < created.Length; index += seyvvw.vgnykc(1))
                                 {
                                    created[index].telicy(seyvvw.vgnykc(1) != 0);
                                    children.Add(created[index]);
                                }
                            }
                            catch(seytso)
                            {
                            }

                            pending = null;
                        }

                        if(item is seyttt && ((seyttt)item).ldxglf == -1) {
                            ((seyttt)item).ldxglf = template.burqni;
                        }

                        created = writer.xtxcka().mivoak(item);
                        for(int index = seyvvw.vgnykc(0); index < created.Length; index += seyvvw.vgnykc(1))
                         {
                            created[index].telicy(seyvvw.vgnykc(1) != 0);
                            children.Add(created[index]);
                        }
                    }
                    catch(seytso)
                    {
                    }
                }
                if(pending != null) {
                    try {
                        seytvf[] created = writer.xtxcka().mivoak(pending);
                        for(int index = seyvvw.vgnykc(0); index < created.Length; index += seyvvw.vgnykc(1))
                         {
                            created[index].telicy(seyvvw.vgnykc(1) != 0);
                            children.Add(created[index]);
                        }
                    }
                    catch(seytso)
                    {
                    }
                }
            }

            // The header and then the footer are appended after all body items, each in its own
            // try, so a seytso in one does not stop the other.
            seyttc header = template.burqnj;
            if(header != null) {
                try {
                    seytvf[] created = writer.xtxcka().mivoak(header);
                    for(int index = seyvvw.vgnykc(0); index < created.Length; index += seyvvw.vgnykc(1))
                     {
                        created[index].telicy(seyvvw.vgnykc(1) != 0);
                        children.Add(created[index]);
                    }
                }
                catch(seytso)
                {
                }
            }

            seyttu footer = template.burqnu;
            if(footer != null) {
                try {
                    seytvf[] created = writer.xtxcka().mivoak(footer);
                    for(int index = seyvvw.vgnykc(0); index < created.Length; index += seyvvw.vgnykc(1))
                     {
                        created[index].telicy(seyvvw.vgnykc(1) != 0);
                        children.Add(created[index]);
                    }
                }
                catch(seytso)
                {
                }
            }

            // The burqoa object goes to the inherited yyaacg and not into children.
            seyude extra = template.burqoa;
            if(extra != null) {
                yyaacg(extra);
            }
        }

        /// <summary>
        /// Formats the number with int.ToString, so 12 becomes the text "12" before seytsp.dvydvm
        /// turns it into bytes.
        /// </summary>
        private byte[] ToBytes(int value) {
            return seytsp.dvydvm(value.ToString());
        }

        protected internal seytvv rutafv() {
            return attributes;
        }

        protected internal int rutafw() {
            return size;
        }

        protected internal int rutafx() {
            return parentNumber;
        }

        protected internal int rutafy() {
            return contentNumber;
        }

        protected internal seytvz rutafz() {
            return box;
        }

        /// <summary>
        /// Takes size, both numbers, attributes, viujsh and box from the other node and sets
        /// layoutMode to vgnykc(6); children, writer and context stay as they were.
        /// </summary>
        protected internal void rutaga(seytvw other) {
            layoutMode = seyvvw.vgnykc(6);
            size = other.rutafw();
            contentNumber = other.rutafy();
            attributes = other.rutafv();
            parentNumber = other.rutafx();
            viujsh = other.kybuhc;
            box = other.rutafz();
        }

        protected internal void rutagb(int value) {
            parentNumber = value;
        }

        protected internal void rutagc(int value) {
            contentNumber = value;
        }

        public bool rutagd() {
            return isStandalone;
        }

        public bool rutage() {
            return enabled;
        }

        /// <summary>
        /// Wraps source with the current writer, so telicz must run first on nodes made by the
        /// public constructors.
        /// </summary>
        public void rutagf(seytvv source) {
            attributes = new seytvv(writer, seyvvw.vgnykc(6), source);
        }

        /// <summary>
        /// Sends the flag to every child present at call time; children added later do not get it.
        /// </summary>
        public void telicx(bool value) {
            enabled = value;
            for(int index = seyvvw.vgnykc(0); index < children.Count; index += seyvvw.vgnykc(1)) {
                ((seytvf)children[index]).telicx(value);
            }
        }

        public void telicy(bool value) {
        }

        public void telicz(seytya documentWriter) {
            writer = documentWriter;
        }

        /// <summary>
        /// Each seytvp child gets nxsuoj from vprrfa before it is written, and wvqvml follows each
        /// seytvp that is not the last entry: with children seytvp, seytvp, other, it is written
        /// after index 0 and after index 1.
        /// </summary>
        public void ydujlp(Stream output) {
            if(children.Count != 0) {
                for(int index = seyvvw.vgnykc(0); index < children.Count; index += seyvvw.vgnykc(1)) {
                    seytvf child = (seytvf)children[index];
                    if(child is seytvp)
                        ((seytvp)child).nxsuoj(context.xnhszb().vprrfa());
                    child.ydujlp(output);
                    if(child is seytvp && index < children.Count - seyvvw.vgnykc(1))
                        output.Write(seytvp.wvqvml, seyvvw.vgnykc(0), seytvp.wvqvml.Length);
                }
            }
            else {
                // With no children a fixed fallback is written, and its middle sequence appears
                // only when vprrfa is true.
                output.Write(seytvq.wvqvmo, seyvvw.vgnykc(0), seytvq.wvqvmo.Length);
                if(context.xnhszb().vprrfa())
                    output.Write(seytwd.emyxkb, seyvvw.vgnykc(0), seytwd.emyxkb.Length);
                output.Write(seytvq.wvqvlw, seyvvw.vgnykc(0), seytvq.wvqvlw.Length);
            }

            // This closing sequence is written in both branches.
            output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 63696)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 63696)).Length);
        }

        public void sxqufl(Stream output) {
            // layoutMode 0, the default, writes no mode sequence.
            if(layoutMode == seyvvw.vgnykc(1)) {
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59580)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59580)).Length);
            }
            else if(layoutMode == seyvvw.vgnykc(6)) {
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59366)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59366)).Length);
            }

            // Switches on viujsh minus vgnykc(1): cases 0 and 4 share one sequence, 3 and 5 each
            // have their own, and any other value writes nothing.
            switch(viujsh - seyvvw.vgnykc(1)) {
            case 5:
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59949)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59949)).Length);
                break;
            case 0:
            case 4:
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59733)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59733)).Length);
                break;
            case 3:
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59442)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59442)).Length);
                break;
            }

            attributes.ydujlp(output);
            if(box != null) {
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 57385)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 57385)).Length);
                // dwvbey is called twice, once for the bytes and once for the length, so it must
                // give the same number both times.
                output.Write(ToBytes(box.dwvbey()), seyvvw.vgnykc(0), ToBytes(box.dwvbey()).Length);
            }
            // xtxckd runs after the box group, after the next fixed sequence and after
            // contentNumber, so each of those groups ends the same way.
            writer.xtxckd(output);

            output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 60806)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 60806)).Length);
            writer.xtxckd(output);
            output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 60738)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 60738)).Length);
            output.Write(ToBytes(contentNumber), seyvvw.vgnykc(0), ToBytes(contentNumber).Length);
            writer.xtxckd(output);

            // The group writes size / vgnykc(6) four times between fixed sequences; integer
            // division drops any remainder.
            if(size > seyvvw.vgnykc(0)) {
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 62094)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 62094)).Length);
                output.Write(ToBytes(size / seyvvw.vgnykc(6)), seyvvw.vgnykc(0), ToBytes(size / seyvvw.vgnykc(6)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 61238)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 61238)).Length);
                output.Write(ToBytes(size / seyvvw.vgnykc(6)), seyvvw.vgnykc(0), ToBytes(size / seyvvw.vgnykc(6)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59197)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59197)).Length);
                output.Write(ToBytes(size / seyvvw.vgnykc(6)), seyvvw.vgnykc(0), ToBytes(size / seyvvw.vgnykc(6)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59103)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59103)).Length);
                output.Write(ToBytes(size / seyvvw.vgnykc(6)), seyvvw.vgnykc(0), ToBytes(size / seyvvw.vgnykc(6)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 58971)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 58971)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 61744)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 61744)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 59978)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 59978)).Length);
                output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 62306)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 62306)).Length);
            }

            // parentNumber ends the output with no xtxckd after it.
            output.Write(seytsp.dvydvm(seyvvz.vgnykm("", 61098)), seyvvw.vgnykc(0), seytsp.dvydvm(seyvvz.vgnykm("", 61098)).Length);
            output.Write(ToBytes(parentNumber), seyvvw.vgnykc(0), ToBytes(parentNumber).Length);
        }
    }
}
