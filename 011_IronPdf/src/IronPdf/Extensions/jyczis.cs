/*
 * Builds a page-like object from either a jyczff source or a jyczpw descriptor, and writes it to a
 * Stream in two parts. Loading runs each content element through document.avke().xvmreo and keeps
 * the resulting jyczib items, in order, in the elements list. Loose elements that are neither
 * jyczgp nor jyczgj are gathered into one pending jyczgp and converted together when the next
 * group arrives or the input ends. yvufco writes those items, or a fixed fallback when there are
 * none. yvufcp writes data built from the page box, color, mode, offset and the two numbers set
 * through avgx and vyokan(int).
 */
using System.Collections;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;
namespace IronPdf.Extensions
{
    internal class jyczis : jyczff, jyczic, jyczib, jyczge
    {
        private const int ModeDefault = 0;
        private const int ModeSecondary = 2;
        private const int ModePrimary = 1;
        /// <summary>
        /// Stays null when loading had no source or descriptor, or when a public constructor was
        /// used; yvufcp then skips the color part.
        /// </summary>
        private jycziv color;
        private jyczir pageBox;
        /// <summary>
        /// Read from settings.avhd().avhf() during loading; yvufcp writes its offset block only
        /// when this is above zero.
        /// </summary>
        private int offset;
        private float firstInset;
        private float secondInset;
        private float thirdInset;
        private float fourthInset;
        /// <summary>
        /// Both numbers stay 0 until avgx and vyokan(int) are called, and yvufcp writes them as
        /// they are, so set them before writing.
        /// </summary>
        private int objectNumber;
        private int contentNumber;
        /// <summary>
        /// Created only by LoadContent and LoadDescriptor. After a public constructor it is still
        /// null, so yhenbn and yvufco need an instance built by one of the document-based
        /// constructors.
        /// </summary>
        private ArrayList elements;
        private readonly bool standalone;
        private jyczkw document;
        private bool enabled;
        private readonly jyczit settings;
        /// <summary>
        /// Left at its default unless LoadContent finds source.mhdbqu above jydelg.pobmof(1);
        /// yvufcp compares it to pobmof(1) and pobmof(2) to pick a prefix.
        /// </summary>
        private int mode;
        protected internal jyczis(bool isStandalone)
        {
            standalone = isStandalone;
            vedoqw = jydelg.pobmof(26);
        }
        protected internal jyczis(jyczkw ownerDocument, jyczit pageSettings, jyczpw descriptor)
        {
            // document and settings are assigned before loading because LoadDescriptor uses both
            // to build the box and read the offset.
            document = ownerDocument;
            settings = pageSettings;
            LoadDescriptor(descriptor);
        }
        protected internal jyczis(jyczkw ownerDocument, jyczit pageSettings, jyczff source)
        {
            document = ownerDocument;
            settings = pageSettings;
            LoadContent(source);
        }
        public jyczis()
        {
            pageBox = new jyczir();
            vedoqw = jydelg.pobmof(26);
        }
        public jyczis(string text) : base(text)
        {
            pageBox = new jyczir();
            vedoqw = jydelg.pobmof(26);
        }
        public jyczis(jyczfv element) : base(element)
        {
            pageBox = new jyczir();
            vedoqw = jydelg.pobmof(26);
        }
        private void LoadContent(jyczff source)
        {
            // elements is created before the null check, so a null source still leaves an empty
            // list and yvufco takes its empty-page branch.
            elements = new ArrayList();
            if (source == null)
            {
                // With no source only the box is built, from the settings default, and color,
                // offset and mode keep their defaults.
                pageBox = new jyczir(document, jydelg.pobmof(2), settings.avhd().avhe());
                return;
            }
            vedoql = source.mhdbqr;
            vedoqs = source.mhdbqu;
            if (source.mhdbqu > jydelg.pobmof(1))
                mode = jydelg.pobmof(1);
            // A jyczis source hands over its own box, which is wrapped again for this document;
            // any other jyczff gives its three box values.
            jyczis sourcePage = source as jyczis;
            if (sourcePage != null)
                pageBox = new jyczir(document, jydelg.pobmof(2), sourcePage.vyokam());
            else
                pageBox = new jyczir(document, jydelg.pobmof(2), source.peaumj, source.peaump, source.peaumk);
            vedoqw = source.mhdbqw;
            if (source.peaumi != null)
                color = new jycziv(document, source.peaumi);
            else
                color = new jycziv(document, jydelg.pobmof(25), jydelg.pobmof(25), jydelg.pobmof(25));
            offset = (int) settings.avhd().avhf();
            jyczgp pending = null;
            // Example: A, B (loose), G (a jyczgp), C (loose). A starts pending and B joins it; G
            // flushes {A,B} and is then converted itself; C starts a new pending group, which the
            // block after the loop converts. Result: items of {A,B}, then G, then {C}.
            foreach (jyczfv element in source.mhdbqr)
            {
                try
                {
                    // A jyczfk thrown anywhere in this body is caught and ignored. Items already
                    // appended stay in place, and the loop goes on with the next element.
                    if (element is jyczgp || element is jyczgj)
                    {
                        // Pending loose elements are flushed before the group, so their items come
                        // before the group's items in elements.
                        if (pending != null)
                        {
                            jyczib[] pendingItems = document.avke().xvmreo(pending);
                            for (int index = jydelg.pobmof(0); index < pendingItems.Length; index += jydelg.pobmof(1))
                            {
                                pendingItems[index].yhenbo(jydelg.pobmof(1) != 0);
                                elements.Add(pendingItems[index]);
                            }
                            pending = null;
                        }
                        // A jyczgp whose cudymk is -1 takes the source's mhdbqs, matching the
                        // value that pending groups get below.
                        if (element is jyczgp && ((jyczgp) element).cudymk == -1) ((jyczgp) element).cudymk = source.mhdbqs;
                        jyczib[] items = document.avke().xvmreo(element);
                        for (int index = jydelg.pobmof(0); index < items.Length; index += jydelg.pobmof(1))
                        {
                            items[index].yhenbo(jydelg.pobmof(1) != 0);
                            elements.Add(items[index]);
                        }
                    }
                    else
                    {
                        if (pending != null)
                        {
                            pending.Add(element);
                            // continue skips nothing else here; it just returns to the loop once
                            // the element has joined the open pending group.
                            continue;
                        }
                        pending = new jyczgp();
                        pending.cudymk = source.mhdbqs;
                        pending.Add(element);
                    }
                }
                catch (jyczfk)
                {
                }
            }

            // Loose elements at the end of the input have no later group to flush them, so they
            // are converted here.
            if (pending != null)
            {
                try
                {
                    jyczib[] remaining = document.avke().xvmreo(pending);
                    for (int index = jydelg.pobmof(0); index < remaining.Length; index += jydelg.pobmof(1))
                    {
                        remaining[index].yhenbo(jydelg.pobmof(1) != 0);
                        elements.Add(remaining[index]);
                    }
                }
                catch (jyczfk)
                {
                }
            }
        }
        /// <summary>
        /// Same grouping as LoadContent, but the fallback cudymk comes from evjosh, vedoqs is
        /// always set to pobmof(1), and mode is never changed.
        /// </summary>
        private void LoadDescriptor(jyczpw descriptor)
        {
            elements = new ArrayList();
            if (descriptor == null)
            {
                pageBox = new jyczir(document, jydelg.pobmof(2), settings.avhd().avhe());
                return;
            }
            offset = (int) settings.avhd().avhf();
            vedoql = descriptor.evjosg;
            firstInset = descriptor.evjosr;
            vedoxk = descriptor.peaumt;
            vedoww = descriptor.peaumm;
            vedoxf = descriptor.peaumj;
            vedoxg = descriptor.peaump;
            if (descriptor.peaumi != null)
                color = new jycziv(document, descriptor.peaumi);
            else
                color = new jycziv(document, jydelg.pobmof(25), jydelg.pobmof(25), jydelg.pobmof(25));
            vedoxj = descriptor.peaums;
            vedowv = descriptor.peauml;
            secondInset = descriptor.evjoss;
            thirdInset = descriptor.evjost;
            fourthInset = descriptor.evjosu;
            vedowx = descriptor.peaumn;
            vedoqw = descriptor.evjosl;
            vedoxh = descriptor.peaumq;
            pageBox = new jyczir(document, jydelg.pobmof(2), descriptor.peaumj, descriptor.peaump, descriptor.peaumk);
            vedowu = descriptor.peaumk;
            vedoxi = descriptor.peaumr;
            vedowy = descriptor.peaumo;
            // Unlike LoadContent, which copies mhdbqu, this path fixes vedoqs at pobmof(1)
            // whatever the descriptor holds.
            vedoqs = jydelg.pobmof(1);
            System.Collections.ArrayList contentItems = descriptor.evjosf;
            if (contentItems != null)
            {
                jyczgp pending = null;
                foreach (jyczfv element in contentItems)
                {
                    try
                    {
                        if (element is jyczgp || element is jyczgj)
                        {
                            jyczib[] items = null;
                            if (pending != null)
                            {
                                items = document.avke().xvmreo(pending);
                                for (int index = jydelg.pobmof(0); index < items.Length; index += jydelg.pobmof(1))
                                {
                                    items[index].yhenbo(jydelg.pobmof(1) != 0);
                                    elements.Add(items[index]);
                                }
                                pending = null;
                            }
                            if (element is jyczgp && ((jyczgp) element).cudymk == -1) ((jyczgp) element).cudymk = descriptor.evjosh;
                            items = document.avke().xvmreo(element);
                            for (int index = jydelg.pobmof(0); index < items.Length; index += jydelg.pobmof(1))
                            {
                                items[index].yhenbo(jydelg.pobmof(1) != 0);
                                elements.Add(items[index]);
                            }
                        }
                        else
                        {
                            if (pending != null)
                            {
                                pending.Add(element);
                                continue;
                            }
                            pending = new jyczgp();
                            pending.cudymk = descriptor.evjosh;
                            pending.Add(element);
                        }
                    }
                    catch (jyczfk)
                    {
                    }
                }

                if (pending != null)
                {
                    try
                    {
                        jyczib[] remaining = document.avke().xvmreo(pending);
                        for (int index = jydelg.pobmof(0); index < remaining.Length; index += jydelg.pobmof(1))
                        {
                            remaining[index].yhenbo(jydelg.pobmof(1) != 0);
                            elements.Add(remaining[index]);
                        }
                    }
                    catch (jyczfk)
                    {
                    }
                }
            }

            // evjosf is read again as jyczfy, as jyczgq and as jyczqa. Each non-null view is
            // converted and appended after the grouped items, and the jyczqa view is passed to
            // this object's Add, not to elements.
            jyczfy firstGroup = descriptor.evjosf;
            if (firstGroup != null)
            {
                try
                {
                    jyczib[] firstItems = document.avke().xvmreo(firstGroup);
                    for (int index = jydelg.pobmof(0); index < firstItems.Length; index += jydelg.pobmof(1))
                    {
                        firstItems[index].yhenbo(jydelg.pobmof(1) != 0);
                        elements.Add(firstItems[index]);
                    }
                }
                catch (jyczfk)
                {
                }
            }
            jyczgq secondGroup = descriptor.evjosf;
            if (secondGroup != null)
            {
                try
                {
                    jyczib[] secondItems = document.avke().xvmreo(secondGroup);
                    for (int index = jydelg.pobmof(0); index < secondItems.Length; index += jydelg.pobmof(1))
                    {
                        secondItems[index].yhenbo(jydelg.pobmof(1) != 0);
                        elements.Add(secondItems[index]);
                    }
                }
                catch (jyczfk)
                {
                }
            }
            jyczqa attachment = descriptor.evjosf;
            if (attachment != null) Add(attachment);
        }

        /// <summary>
        /// Turns the number into its decimal string and then into bytes with jyczfl.avfd. Example:
        /// 12 becomes "12" before avfd.
        /// </summary>
        private byte[] NumberBytes(int value)
        {
            return jyczfl.avfd(value.ToString());
        }
        /// <summary>
        /// Returns the box that loading or vyokam(jyczir) built, or the bare jyczir made by a
        /// public constructor.
        /// </summary>
        protected internal jyczir vyokam()
        {
            return pageBox;
        }
        protected internal int avgy()
        {
            return offset;
        }
        protected internal int vyokan()
        {
            return objectNumber;
        }
        protected internal int vyokao()
        {
            return contentNumber;
        }
        protected internal jycziv avgz()
        {
            return color;
        }
        protected internal void avgx(int value)
        {
            objectNumber = value;
        }
        protected internal void vyokan(int value)
        {
            contentNumber = value;
        }
        public bool avha()
        {
            return standalone;
        }

        public bool avhb()
        {
            return enabled;
        }
        /// <summary>
        /// The new box is built with the current document, so a later yhenbp does not change a box
        /// that already exists.
        /// </summary>
        public void vyokam(jyczir box)
        {
            pageBox = new jyczir(document, jydelg.pobmof(2), box);
        }
        /// <summary>
        /// Stores the flag and then pushes it to every loaded item. An item added later does not
        /// get it unless this is called again.
        /// </summary>
        public void yhenbn(bool value)
        {
            enabled = value;
            for (int index = jydelg.pobmof(0); index < elements.Count; index += jydelg.pobmof(1))
                ((jyczib) elements[index]).yhenbn(value);
        }
        /// <summary>
        /// Accepts the flag and ignores it; loading calls yhenbo on each converted item.
        /// </summary>
        public void yhenbo(bool value)
        {
        }
        public void yhenbp(jyczkw ownerDocument)
        {
            document = ownerDocument;
        }
        public virtual void yvufco(Stream output)
        {
            // With no items, a fixed open sequence and close sequence are written, with an extra
            // sequence between them when settings.avhd().avhk() is true.
            if (elements.Count == 0)
            {
                output.Write(jyczim.opiafq, jydelg.pobmof(0), jyczim.opiafq.Length);
                if (settings.avhd().avhk())
                    output.Write(jycziz.mqsigw, jydelg.pobmof(0), jycziz.mqsigw.Length);
                output.Write(jyczim.opiaey, jydelg.pobmof(0), jyczim.opiaey.Length);
            }
            else
            {
                for (int index = jydelg.pobmof(0); index < elements.Count; index += jydelg.pobmof(1))
                {
                    jyczib element = (jyczib) elements[index];
                    // Each jyczil gets the current avhk setting just before it writes, so a change
                    // in settings shows up on the next call.
                    if (element is jyczil) ((jyczil) element).aldvuj(settings.avhd().avhk());
                    element.yvufco(output);
                    // A separator goes after a jyczil element, but not after the last element.
                    if (element is jyczil && index < elements.Count - jydelg.pobmof(1))
                    {
                        // Example with three items [jyczil, jyczil, other]: separators follow
                        // index 0 and index 1. If the last item is a jyczil, it gets none.
                        output.Write(jyczil.opiafn, jydelg.pobmof(0), jyczil.opiafn.Length);
                    }
                }
            }
            // This closing sequence is written in both branches, after the items or after the
            // fallback.
            byte[] closing = jyczfl.avfd(jydelf.pobmof(257859));
            output.Write(closing, jydelg.pobmof(0), closing.Length);
        }
        public virtual void yvufcp(Stream output)
        {
            byte[] bytes;
            // At most one of the two prefixes is written; any other mode value writes nothing
            // here.
            if (mode == jydelg.pobmof(1))
            {
                bytes = jyczfl.avfd(jydelf.pobmof(257885));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            }
            else if (mode == jydelg.pobmof(2))
            {
                bytes = jyczfl.avfd(jydelf.pobmof(257877));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            }
            // The switch is on vedoqw minus pobmof(1). Only the results 5, 0, 4 and 3 write
            // anything, and 0 and 4 share one sequence; any other value writes nothing.
            switch (vedoqw - jydelg.pobmof(1))
            {
                case 5:
                    bytes = jyczfl.avfd(jydelf.pobmof(257709));
                    output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                    break;
                case 0:
                case 4:
                    bytes = jyczfl.avfd(jydelf.pobmof(257698));
                    output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                    break;
                case 3:
                    bytes = jyczfl.avfd(jydelf.pobmof(257719));
                    output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                    break;
            }
            // pageBox must not be null here. It is set by every constructor except the
            // isStandalone one and the loading paths that skip the box.
            pageBox.yvufco(output);
            if (color != null)
            {
                bytes = jyczfl.avfd(jydelf.pobmof(257676));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                // The color is written as the number from color.rjqowk, after its fixed prefix.
                bytes = NumberBytes(color.rjqowk());
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            }
            // document.udlilp runs between the parts, so document must have been set by a loading
            // constructor or by yhenbp before this call.
            document.udlilp(output);
            bytes = jyczfl.avfd(jydelf.pobmof(257681));
            output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            document.udlilp(output);
            bytes = jyczfl.avfd(jydelf.pobmof(257667));
            output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            // contentNumber goes out as written by vyokan(int), or 0 if that was never called.
            bytes = NumberBytes(contentNumber);
            output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            document.udlilp(output);
            // The quotient offset / pobmof(2) is written four times, each after its own fixed
            // prefix, followed by three more fixed sequences. A zero or negative offset leaves out
            // the whole block.
            if (offset > jydelg.pobmof(0))
            {
                bytes = jyczfl.avfd(jydelf.pobmof(257689));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = NumberBytes(offset / jydelg.pobmof(2));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257750));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = NumberBytes(offset / jydelg.pobmof(2));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257758));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = NumberBytes(offset / jydelg.pobmof(2));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257764));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = NumberBytes(offset / jydelg.pobmof(2));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257788));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257778));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257736));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
                bytes = jyczfl.avfd(jydelf.pobmof(257582));
                output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            }
            // objectNumber is written last, after a fixed prefix, and is 0 unless avgx set it.
            bytes = jyczfl.avfd(jydelf.pobmof(257572));
            output.Write(bytes, jydelg.pobmof(0), bytes.Length);
            bytes = NumberBytes(objectNumber);
            output.Write(bytes, jydelg.pobmof(0), bytes.Length);
        }
    }
}
