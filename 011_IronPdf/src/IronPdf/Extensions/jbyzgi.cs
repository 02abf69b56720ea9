/*
 * Builds a page object from either a jbyzcv page or a jbyznm source, then writes it to a stream in
 * two parts: yuldfs writes the content body and yuldft writes the dictionary text that follows it.
 * Loading copies the source's settings into inherited fields, builds the parent reference and
 * media box, and takes the rotation from owner.ydi().ydk(). It turns the source's items into
 * jbyzfr elements through document.yfr().ijgtsj, batching runs of plain items into jbyzef groups
 * so that source order is kept. Only the loading constructors set document and owner together; the
 * other constructors leave owner null, and document stays null until wvljks supplies it.
 * objectNumber and rotateValue must be set before yuldft, because it writes whatever values they
 * hold at that moment.
 */
using System;
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a Pdf page.
    /// </summary>
    sealed internal class jbyzgi : jbyzcv, jbyzfs, jbyzfr, jbyzdu
    {
   
        /// <summary>
        /// Named layer modes; layerMode itself is compared with the literal 1 and with
        /// jbzaiw.upnwfu(5), not with these names.
        /// </summary>
        private const int LayerModeNone = 0;
        private const int LayerModeDouble = 2;
        private const int LayerModeSingle = 1;

        /// <summary>
        /// Stays null when no source was loaded, and yuldft then leaves out the /MediaBox entry.
        /// </summary>
        private jbyzgl mediaBox;
        /// <summary>
        /// Written by yuldft right after the /Type header; every constructor except the bool one
        /// sets it.
        /// </summary>
        private jbyzgh parent;
        /// <summary>
        /// Copied from owner.ydi().ydk() during loading; yuldft writes its extra rotation text only
        /// when this is above zero.
        /// </summary>
        private int rotation;

        /// <summary>
        /// Bounds are set only by LoadFrom(jbyznm); the jbyzcv path leaves them at zero.
        /// </summary>
        private float boundLeft;

        private float boundTop;
        private float boundRight;
        private float boundBottom;
        /// <summary>
        /// Written as decimal digits at the very end of yuldft and set through ydc.
        /// </summary>
        private int objectNumber = 0;
        /// <summary>
        /// Written after /Rotate on every yuldft call, so it is 0 unless irqpgk(int) was called; it
        /// is separate from rotation.
        /// </summary>
        private int rotateValue = 0;
        /// <summary>
        /// Ordered jbyzfr parts produced during loading; yuldfs writes them in this order and
        /// wvljkq forwards its flag to each one.
        /// </summary>
        private ArrayList elements = new ArrayList();

        private readonly bool initialFlag;
        private jbyzim document;
        private bool propagatedFlag;
        private readonly jbyzgj owner;
        /// <summary>
        /// Set to 1 only when a loaded jbyzcv page's ovgdgu exceeds 1; yuldft uses it to choose the
        /// prefix it writes.
        /// </summary>
        private int layerMode = 0;

        /// <summary>
        /// Leaves document, owner and parent unset, so wvljks must supply the document before
        /// irqpgj(jbyzgh) builds a parent from it.
        /// </summary>
        protected internal jbyzgi(bool flag)
        {
            initialFlag = flag;

            qwgvua = jbzaiw.upnwfu(28);

        }

        /// <summary>
        /// owner must be non-null even when page is null, because loading reads owner.ydi() on both
        /// paths.
        /// </summary>
        protected internal jbyzgi(jbyzim doc, jbyzgj pageOwner, jbyzcv page)
        {
            document = doc;

            owner = pageOwner;

            LoadFrom(page);
        }

        protected internal jbyzgi(jbyzim doc, jbyzgj pageOwner, jbyznm source)
        {

            document = doc;

            owner = pageOwner;

            LoadFrom(source);
        }
       
        /// <summary>
        /// document and owner stay unset here, so yuldfs on an empty page, which reads owner, needs
        /// an instance from a loading constructor.
        /// </summary>
        public jbyzgi()
        {
            parent = new jbyzgh();

            qwgvua = jbzaiw.upnwfu(28);
        }

        public jbyzgi(string name)
            : base(name)
        {
            parent = new jbyzgh();

            qwgvua = jbzaiw.upnwfu(28);
        }

        public jbyzgi(jbyzdl element)
            : base(element)
        {
            parent = new jbyzgh();            

            qwgvua = jbzaiw.upnwfu(28);
        }

        private void LoadFrom(jbyzcv page)
        {
            // Starts a fresh list so that reloading never keeps parts from an earlier source.
            elements = new ArrayList();

            // With no page, only the parent is built, from the owner; mediaBox stays null and
            // rotation stays 0.
            if (page == null)
            {
                parent = new jbyzgh(document, jbzaiw.upnwfu(5), owner.ydi().ydj());

            }
            else
            {
                qwgvtp = page.ovgdgr;
                qwgvtw = page.ovgdgu;
                if (page.ovgdgu > 1)
                {
                    layerMode = 1;
                }
                // A page of this same class passes its existing parent reference; any other page
                // supplies three of its values instead.
                if (page is jbyzgi)
                {
                    parent = new jbyzgh(document, jbzaiw.upnwfu(5), ((jbyzgi)page).irqpgj());
                }
                else
                {
                    parent = new jbyzgh(document, jbzaiw.upnwfu(5), page.ylorhv, page.ylorib, page.ylorhw);
                }
                qwgvua = page.ovgdgw;
                // Without ylorhu, the media box is built from three equal jbzaiw.upnwfu(27)
                // values.
                if (page.ylorhu == null)
                {
                    mediaBox = new jbyzgl(document, jbzaiw.upnwfu(27), jbzaiw.upnwfu(27), jbzaiw.upnwfu(27));
                }
                else
                {
                    mediaBox = new jbyzgl(document, page.ylorhu);
                }
                rotation = (int)owner.ydi().ydk();
                // Holds the pending run of items that are neither jbyzef nor jbyzdz. For example,
                // with items A, B, C, D where only C is a jbyzef, A and B form one group that is
                // converted just before C, C follows, and D forms a second group that is converted
                // after the loop.
                jbyzef group = null;

                foreach (jbyzdl item in page.ovgdgr)
                {
                    // A jbyzda thrown while an item is handled is swallowed, so the rest of that
                    // item's handling is abandoned and the loop moves on to the next item.
                    try
                    {

                        if (!(item is jbyzef) && !(item is jbyzdz))
                        {
                            if (group != null)
                            {
                                group.ukpimi(item);
                            }
                            else
                            {
                                // A new group takes the page's ovgdgs value as its rlqeoj.
                                group = new jbyzef();
                                group.rlqeoj = page.ovgdgs;
                                group.ukpimi(item);
                            }
                            continue;
                        }
                        // A jbyzef or jbyzdz item ends the current run, so the pending group is
                        // converted and appended first, which keeps it ahead of this item.
                        if (group != null)
                        {
                            try
                            {
                                jbyzfr[] groupParts = document.yfr().ijgtsj(group);

                                for(int i = 0;i< groupParts.Length; i++){
                                    // Each part is flagged with wvljkr(true) before it joins the
                                    // list.
                                    groupParts[i].wvljkr(true);
                                    elements.Add(groupParts[i]);
                                }
                            }
                            catch (jbyzda)
                            {
                            }

                            // The group is cleared even when its conversion failed, so its items
                            // are dropped rather than merged into the next run.
                            group = null;
                        }

                        // An rlqeoj of -1 makes the jbyzef item take the page's ovgdgs value
                        // before conversion.
                        if (item is jbyzef && ((jbyzef)item).rlqeoj == -1)
                        {
                            ((jbyzef)item).rlqeoj = page.ovgdgs;
                        }
                        var parts = document.yfr().ijgtsj(item);
                        for (int i = 0; i < parts.Length; i++)
                        {
                            parts[i].wvljkr(true);
                            elements.Add(parts[i]);
                        }
                    }
                    catch (jbyzda)
                    {
                    }
                }

                // Flushes a run that is still pending when the items end with plain items.
                if (group != null)
                {
                    try
                    {
                        jbyzfr[] parts = document.yfr().ijgtsj(group);

                        for (int i = 0; i < parts.Length; i++)
                        {
                            parts[i].wvljkr(true);
                            elements.Add(parts[i]);
                        }

                    }
                    catch (jbyzda)
                    {
                    }
                }
            }
        }

        private void LoadFrom(jbyznm source)
        {
            elements = new ArrayList();

            // Returns early with only the parent built; the bounds, rotation and mediaBox keep
            // their defaults.
            if (source == null)
            {
                parent = new jbyzgh(document, jbzaiw.upnwfu(5), owner.ydi().ydj());
                return;
            }
            rotation = (int)owner.ydi().ydk();
            boundRight = source.gdvvbs;


            boundBottom = source.gdvvbt;
            boundLeft = source.gdvvbq;

            boundTop = source.gdvvbr;
            qwgvtp = source.gdvvbf;
            qwgwab = source.ylorhz;
            qwgwal = source.yloric;

            qwgwaj = source.ylorhv;
            qwgvzy = source.ylorhw;
            qwgvzz = source.ylorhx;

            qwgwak = source.ylorib;
            qwgwaa = source.ylorhy;
            qwgwac = source.yloria;
            // qwgvtw is fixed at 1 and layerMode is left alone, so pages loaded this way keep
            // layerMode 0 and yuldft writes no prefix.
            qwgvtw = 1;
            qwgwan = source.ylorie;
            qwgwam = source.ylorid;
            qwgvua = source.gdvvbk;
            qwgwao = source.ylorif;
            parent = new jbyzgh(document, jbzaiw.upnwfu(5), source.ylorhv, source.ylorib, source.ylorhw);
            if (source.ylorhu == null)
            {
                mediaBox = new jbyzgl(document, jbzaiw.upnwfu(27), jbzaiw.upnwfu(27), jbzaiw.upnwfu(27));
            }
            else
            {
                mediaBox = new jbyzgl(document, source.ylorhu);
            }
       
            // Uses the same batching as the jbyzcv path, with gdvvbg as the default rlqeoj.
            ArrayList items =  source.gdvvbe;

            if (items != null)
            {               

                jbyzef group = null;

                foreach (jbyzdl item in items)
                {
                    try
                    {

                        if (!(item is jbyzef) && !(item is jbyzdz))
                        {
                            if (group != null)
                            {
                                group.ukpimi(item);
                            }
                            else
                            {
                                group = new jbyzef();
                                group.rlqeoj = source.gdvvbg;
                                group.ukpimi(item);
                            }
                            continue;
                        }
                        if (group != null)
                        {
                            try
                            {
                                jbyzfr[] groupParts = document.yfr().ijgtsj(group);

                                for (int i = 0; i < groupParts.Length; i++)
                                {
                                    groupParts[i].wvljkr(true);
                                    elements.Add(groupParts[i]);
                                }
                            }
                            catch (jbyzda)
                            {
                            }

                            group = null;
                        }

                        if (item is jbyzef && ((jbyzef)item).rlqeoj == -1)
                        {
                            ((jbyzef)item).rlqeoj = source.gdvvbg;
                        }
                        var parts = document.yfr().ijgtsj(item);
                        for (int i = 0; i < parts.Length; i++)
                        {
                            parts[i].wvljkr(true);
                            elements.Add(parts[i]);
                        }
                    }
                    catch (jbyzda)
                    {
                    }
                }

                if (group != null)
                {
                    try
                    {
                        jbyzfr[] parts = document.yfr().ijgtsj(group);

                        for (int i  = 0; i < parts.Length; i++)
                        {
                            parts[i].wvljkr(true);
                            elements.Add(parts[i]);
                        }

                    }
                    catch (jbyzda)
                    {
                    }
                }
            }
            // After the list items, the value read from gdvvbe as jbyzdo, and then as jbyzeg, is
            // converted and appended when non-null, each under its own jbyzda catch.
            jbyzdo firstExtra = source.gdvvbe;

            if (firstExtra != null)
            {
                try
                {
                    jbyzfr[] parts = document.yfr().ijgtsj(firstExtra);

                    for (int i = 0; i < parts.Length; i++)
                    {
                        parts[i].wvljkr(true);
                        elements.Add(parts[i]);
                    }

                }
                catch (jbyzda)
                {
                }
            }
            jbyzeg secondExtra = source.gdvvbe;

            if (secondExtra != null)
            {
                try
                {
                    jbyzfr[] parts = document.yfr().ijgtsj(secondExtra);

                    for (int i = 0; i < parts.Length; i++)
                    {
                        parts[i].wvljkr(true);
                        elements.Add(parts[i]);
                    }

                }
                catch (jbyzda)
                {
                }
            }
            // When non-null, this value is handed to ukpimi instead of being converted into
            // elements.
            jbyznq nested = source.gdvvbe;

            if (nested != null)
            {
                ukpimi(nested);
            }

        }

        /// <summary>
        /// Gives the bytes of the number's decimal text; for example, 270 becomes the bytes of
        /// "270".
        /// </summary>
        private byte[] ToBytes(int value)
        {
            return jbyzdb.ybs(value.ToString());
        }       

        protected internal jbyzgh irqpgj()
        {
            return parent;
        }

        protected internal int ydd()
        {
            return rotation;
        }

        protected internal int irqpgk()
        {
            return objectNumber;
        }

        protected internal int irqpgl()
        {
            return rotateValue;
        }

        protected internal jbyzgl yde()
        {
            return mediaBox;
        }

        protected internal void ydc(int value)
        {
            objectNumber = value;
        }

        protected internal void irqpgk(int value)
        {
            rotateValue = value;
        }
        public bool ydf()
        {
            return initialFlag;
        }

        public bool ydg()
        {
            return propagatedFlag;
        }

        /// <summary>
        /// Wraps the given reference in a new jbyzgh built with the current document, so the
        /// document must be set first.
        /// </summary>
        public void irqpgj(jbyzgh reference)
        {
            parent = new jbyzgh(document, jbzaiw.upnwfu(5), reference);
        }     

        /// <summary>
        /// Stores the flag and then passes it to every element already in the list; elements added
        /// later do not receive it.
        /// </summary>
        public void wvljkq(bool value)
        {
            propagatedFlag = value;

            for (int i = 0; i < elements.Count; ++i)
            {
                ((jbyzfr)elements[i]).wvljkq(value);
            }
        }

        public void wvljkr(bool value)
        {
        }

        public void wvljks(jbyzim doc)
        {
            document = doc;
        }

        public void yuldfs(Stream output)
        {
            int count = elements.Count;
            // An empty page writes the jbyzgc start and end bytes, with jbyzgp.jvwtxc between them
            // only when owner.ydi().ydp() is true, so owner must be set.
            if (count == 0)
            {
                byte[] start = jbyzgc.emvobd;
                output.Write(start, 0, jbyzgc.emvobd.Length);
                if (owner.ydi().ydp())
                {
                    output.Write(jbyzgp.jvwtxc, 0, jbyzgp.jvwtxc.Length);

                }
                output.Write(jbyzgc.emvoal, 0, jbyzgc.emvoal.Length);

            }
            else
            {
                for (int i = 0; i < count; ++i)
                {
                    jbyzfr element = (jbyzfr)elements[i];
                    // Each jbyzgb element is given the owner's ydp flag before it writes itself.
                    if (element is jbyzgb)
                    {
                        ((jbyzgb)element).lmwyyv(owner.ydi().ydp());
                    }
                    element.yuldfs(output);
                    // The jbyzgb.emvoba separator follows each jbyzgb element except the last
                    // element in the list; for [G, X, G] with G a jbyzgb, it is written only once,
                    // after index 0.
                    if (element is jbyzgb && i < elements.Count - 1)
                    {
                        output.Write(jbyzgb.emvoba, 0, jbyzgb.emvoba.Length);
                    }
                }
            }

            // This fixed tail is written after the body in both branches, including for an empty
            // page.
            byte[] tail = jbyzdb.ybs("q 1 0 0 1 0 0 cm\nEQ\nq 1 0 0 1 0 0 cm\n");
            output.Write(tail, 0, tail.Length);
        }

        public void yuldft(Stream output)
        {
            byte[] bytes;

            // A layerMode of 1 writes the longer text, a value equal to jbzaiw.upnwfu(5) writes
            // the shorter one, and any other value writes nothing.
            if (layerMode == 1)
            {
                bytes = jbyzdb.ybs("1 0 0 1 0 0 cm\nEQ\nq 1 0 0 1 0 0 cm\n");
                output.Write(bytes, 0, bytes.Length);
            }
            else if (layerMode == jbzaiw.upnwfu(5))
            {
                bytes = jbyzdb.ybs("1 0 0 1 0 0 cm\nEQ\n");
                output.Write(bytes, 0, bytes.Length);

            }

            // qwgvua chooses the /Type header: 1 and 5 give /Page, 4 gives /StructElem, 6 gives a
            // fixed text from jbzaiz.upnwfu, and any other value writes no header before the
            // parent bytes.
            if (qwgvua == 1 || qwgvua == 5)
            {
                bytes = jbyzdb.ybs("<< /Type /Page\n/Parent ");
                output.Write(bytes, 0, bytes.Length);

            }
            else if (qwgvua == 4)
            {
                bytes = jbyzdb.ybs("<< /Type /StructElem\n/Parent ");
                output.Write(bytes, 0, bytes.Length);
            }
            else if (qwgvua == 6)
            {
                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 57652));
                output.Write(bytes, 0, bytes.Length);
            }
           
            // parent must be non-null here, and the bool constructor never sets it.
            parent.yuldfs(output);

            // Only the single number from mediaBox.uoswid() is written after the opening bracket.
            if (mediaBox != null)
            {
                bytes = jbyzdb.ybs("\n/MediaBox [");
                output.Write(bytes, 0, bytes.Length);

                bytes = ToBytes(mediaBox.uoswid());
                output.Write(bytes, 0, bytes.Length);
            }

            // document.kttgsg is called three times, around the fixed text and the /Rotate entry,
            // so document must be set before writing.
            document.kttgsg(output);

            bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 63022));
            output.Write(bytes, 0, bytes.Length);

            document.kttgsg(output);

            bytes = jbyzdb.ybs("\n/Rotate ");
            output.Write(bytes, 0, bytes.Length);
            bytes = ToBytes(rotateValue);
            output.Write(bytes, 0, bytes.Length);

            document.kttgsg(output);

            // This block is written only for a positive rotation; it places fixed texts around
            // rotation divided by jbzaiw.upnwfu(5), using integer division.
            if (rotation > 0)
            {
                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60497));
                output.Write(bytes, 0, bytes.Length);

                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 62971));
                output.Write(bytes, 0, bytes.Length);

                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59649));
                output.Write(bytes, 0, bytes.Length);

                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 60412));
                output.Write(bytes, 0, bytes.Length);

                bytes = ToBytes(rotation / jbzaiw.upnwfu(5));
                output.Write(bytes, 0, bytes.Length);

                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 59325));
                output.Write(bytes, 0, bytes.Length);

                bytes = jbyzdb.ybs(jbzaiz.upnwfu("", 57670));
                output.Write(bytes, 0, bytes.Length);
            }
          
            // The dictionary closes with " >>", followed directly by the digits of objectNumber
            // with no separator; for example, objectNumber 12 gives " >>12".
            bytes = jbyzdb.ybs(" >>");
            output.Write(bytes, 0, bytes.Length);                         


            bytes = ToBytes(objectNumber);
            output.Write(bytes, 0, bytes.Length);
        }

    }
}
