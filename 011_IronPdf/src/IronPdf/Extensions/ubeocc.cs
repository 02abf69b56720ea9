/*
 * Models a container that holds an ordered list of child elements, either nested containers of the
 * same type or ubeocd blocks, plus its own list of ubeoce layouts. The source-based constructor
 * turns each source item into children through the owner's factory, configures the first layout
 * from the source's values and writes separator and text settings into it per child. xddftu then
 * writes the children in order to a stream, inserting byte tokens, this container's id and owner
 * output between them. The id comes from registering with an owner, so without one it stays -1 and
 * that value is what gets written.
 */
using System;
using System.Collections;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Its own output comes from the xddftu override, while the flags set through sxdhrr and sxdhrs
    /// are pushed down to the children.
    /// </summary>
    internal class ubeocc : ubeoac, ubeoaa, ubenzz, ubenyc
    {
        public const int qkwaiy = 2;
        public const int qkwaiz = 0;
        public const int qkwaja = 1;
        /// <summary>
        /// Built once by the static constructor and shared by every instance.
        /// </summary>
        private static readonly byte[] Token1;
        private static readonly byte[] Token2;
        private static readonly byte[] Token3;
        private static readonly byte[] Token4;
        private static readonly byte[] Token5;
        private static readonly byte[] Token6;
        private static readonly byte[] Token7;
        private static readonly byte[] Token8;
        /// <summary>
        /// Of these public tokens, qkwajl is the one written ahead of the id in qcujav(Stream).
        /// </summary>
        public static readonly byte[] qkwajj;
        public static readonly byte[] qkwajk;
        public static readonly byte[] qkwajl;
        public static readonly byte[] qkwajm;
        public static readonly byte[] qkwajn;
        public static readonly byte[] qkwajo;
        /// <summary>
        /// Children in output order; qcujaw, sxdhrr, sxdhrs and xddftu branch on whether each entry
        /// is a ubeocc or a ubeocd.
        /// </summary>
        private readonly System.Collections.ArrayList elements = new System.Collections.ArrayList();
        /// <summary>
        /// Every constructor calls qcujav() first, so this list exists before the source
        /// constructor indexes into it.
        /// </summary>
        private System.Collections.ArrayList layouts;
        private string name;
        private ubeocc parent;
        /// <summary>
        /// Both index and id start at -1; id is replaced when the container registers with an owner
        /// or through qcujaw(int).
        /// </summary>
        private int index = -1;
        private int id = -1;
        /// <summary>
        /// Changeable afterwards only through qcujax(int), which rejects values outside its allowed
        /// set.
        /// </summary>
        private int mode = ubepde.sqfaer(2);

        /// <summary>
        /// Passing a null owner means no registration happens, so id keeps -1 until qcujav(ubeocu)
        /// or qcujaw(int) runs.
        /// </summary>
        public ubeocc() : base(null)
        {
            qcujav();
        }

        public ubeocc(ubeocu owner) : base(owner)
        {
            qcujav();
            // The owner's registry hands back the id for this container.
            id = qkwacx.ynj().ynr(this);
        }

        public ubeocc(ubeocu owner, ubenyh source) : base(owner)
        {
            qcujav();
            elements = new System.Collections.ArrayList();
            // The first layout is the one configured from the source and passed to every child
            // block below.
            ubeoce layout = (ubeoce) layouts[ubepde.sqfaer(0)];
            id = qkwacx.ynj().ynr(this);
            // Which branch runs depends on whether lfkogt, lfkogr, both or neither exceed the
            // zlr(12) threshold; each set value is scaled by zls(92), with lfkogt also scaled by
            // zls(94) for icadle.
            if (source.lfkogt > ubepde.zlr(12) && source.lfkogr > ubepde.zlr(12))
            {
                layout.icadle((int) (source.lfkogt * ubepde.zls(92) * ubepde.zls(94)));
                layout.icadlf((int) ((source.lfkogr + source.lfkogt) * ubepde.zls(92)));
            }
            else if (source.lfkogt > ubepde.zlr(12))
            {
                layout.icadle((int) (source.lfkogt * ubepde.zls(92) * ubepde.zls(94)));
                layout.icadlf((int) (source.lfkogt * ubepde.zls(92)));
            }
            else if (source.lfkogr > ubepde.zlr(12))
            {
                layout.icadle(ubepde.sqfaer(0));
                layout.icadlf((int) (source.lfkogr * ubepde.zls(92)));
            }
            else
            {
                layout.icadle(ubepde.sqfaer(0));
                layout.icadlf(ubepde.sqfaer(0));
            }

            // These two values are set whichever branch ran above.
            layout.icadlm((int) (source.lfkogs * ubepde.zls(92)));
            layout.icadln((int) ((source.lfkogt + source.lfkogr) * ubepde.zls(92)));
            layout.icadld();
            layout.icadle(ubepde.sqfaer(0) != 0);

            // Picks a layout kind through icadll in priority order: ubenyr sources first, then
            // lfkogv, then lfkogt, with the last branch also storing a concatenated text.
            if (source is ubenyr)
            {
                if (source.lfkogu)
                {
                    layout.icadll(ubepde.sqfaer(28));
                }
                else
                {
                    layout.icadll(ubepde.sqfaer(3));
                }
            }
            else if (source.lfkogv)
            {
                layout.icadll(ubepde.sqfaer(1));
            }
            else if (source.lfkogt)
            {
                if (source.lfkogu)
                {
                    layout.icadll(ubepde.sqfaer(6));
                }
                else
                {
                    layout.icadll(ubepde.sqfaer(2));
                }
            }
            else
            {
                layout.icadld(string.Concat(source.lfkogs, source.lfkogs != null ? source.lfkogs.lqlfgx : null, source.lfkogr));
                layout.icadll(ubepde.sqfaer(274));
            }

            for (int i = ubepde.sqfaer(0); i < source.lfkogr.Count; i += ubepde.sqfaer(1))
            {
                // An ubenxi thrown while handling one item abandons the rest of that item, keeps
                // the children already added from it, and moves on to the next item.
                try
                {
                    ubenxt item = (ubenxt) source.lfkogr[i];
                    // Items with this xxppre value are wrapped in ubenyi, so the next check then
                    // copies their kgrmjt into the layout.
                    if (item.xxppre == ubepde.sqfaer(16))
                    {
                        item = new ubenyi((ubenxg) (object) item);
                    }

                    if (item is ubenyi)
                    {
                        layout.icadld(((ubenyn) (ubenyi) (object) item).kgrmjt);
                    }

                    // The owner's factory may return several elements for one item, and every one
                    // of them is adapted and added.
                    ubenzz[] created = owner.ynm().rfrhjv(item);
                    for (int k = ubepde.sqfaer(0); k < created.Length; k += ubepde.sqfaer(1))
                    {
                        ubenzz element = created[k];
                        // Nested containers get this container as parent through the ubeocc
                        // overload, while blocks are bound to the shared layout.
                        if (element is ubeocc)
                        {
                            ((ubeocc) element).qcujav(this);
                        }
                        else if (element is ubeocd)
                        {
                            ((ubeocd) element).akntdh(layout);
                        }

                        layout.icadle(new ubeoav(qkwacx, new ubenxm(ubepde.sqfaer(2), ubepde.zlr(120), ubepde.sqfaer(0), new ubenxc(ubepde.sqfaer(0), ubepde.sqfaer(0), ubepde.sqfaer(0)))));
                        // Three cases follow: lqlfgy plus a substring of lqlfgx when lqlfgx is
                        // non-empty and lacks a given prefix, lqlfgy alone, or a default ubenxm
                        // when lqlfgs or lqlfgy is null.
                        if (source.lfkogs != null && source.lfkogs.lqlfgy != null && !source.lfkogs.lqlfgx.StartsWith(ubepdf.movqyv(string.Empty, 61584)) && source.lfkogs.lqlfgx.Length > ubepde.sqfaer(0))
                        {
                            layout.icadld(source.lfkogs.lqlfgy);
                            layout.icadld(source.lfkogs.lqlfgx.Substring(ubepde.sqfaer(0), ubepde.sqfaer(1)));
                        }
                        else if (source.lfkogs != null && source.lfkogs.lqlfgy != null)
                        {
                            layout.icadld(source.lfkogs.lqlfgy);
                        }
                        else
                        {
                            layout.icadld(new ubenxm(ubepde.sqfaer(6), ubepde.zlr(120), ubepde.sqfaer(0), new ubenxc(ubepde.sqfaer(0), ubepde.sqfaer(0), ubepde.sqfaer(0))));
                        }

                        elements.Add(element);
                    }
                }
                catch (ubenxi)
                {
                }
            }
        }

        /// <summary>
        /// Replaces any earlier layout list; each new layout gets identical settings except icadlh,
        /// which receives its loop position, so a layout's position in the list matches that value.
        /// </summary>
        protected void qcujav()
        {
            layouts = new System.Collections.ArrayList();
            for (int a = ubepde.sqfaer(0); a <= ubepde.sqfaer(7); a += ubepde.sqfaer(1))
            {
                ubeoce b = new ubeoce(qkwacx);
                b.icadll(ubepde.sqfaer(1));
                b.icadle(ubepde.sqfaer(0));
                b.icadlf(ubepde.sqfaer(0));
                b.icadlh(a);
                b.icadle(ubepde.sqfaer(1) != 0);
                b.icadld();
                layouts.Add(b);
            }
        }

        /// <summary>
        /// Writes the qkwajl token and then the id as encoded by etkiyc, so the id follows the
        /// first block and each nested container in xddftu.
        /// </summary>
        protected void qcujav(System.IO.Stream stream)
        {
            stream.Write(qkwajl, ubepde.sqfaer(0), qkwajl.Length);
            System.IO.Stream b = stream;
            byte[] c = etkiyc(id);
            byte[] a = c;
            b.Write(c, ubepde.sqfaer(0), a.Length);
        }

        /// <summary>
        /// Walks the whole subtree: nested containers recurse and blocks get the parameterless
        /// akntdh.
        /// </summary>
        protected internal void qcujaw()
        {
            for (int a = ubepde.sqfaer(0); a < elements.Count; a += ubepde.sqfaer(1))
            {
                if (elements[a] is ubeocc)
                {
                    ((ubeocc) elements[a]).qcujaw();
                }
                else if (elements[a] is ubeocd)
                {
                    ((ubeocd) elements[a]).akntdh();
                }
            }
        }

        public int ymn()
        {
            return index;
        }

        /// <summary>
        /// The position is not checked here, so an index outside the list makes ArrayList throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ubeoce qcujav(int position)
        {
            if (layouts != null)
            {
                return (ubeoce) layouts[position];
            }

            return null;
        }

        public int ymq()
        {
            return id;
        }

        public int qcujax()
        {
            return mode;
        }

        public string ymo()
        {
            return name;
        }

        public ubeocc ymp()
        {
            return parent;
        }

        /// <summary>
        /// Registering again replaces the id, so calling this with a new owner gives a fresh id.
        /// </summary>
        public void qcujav(ubeocu owner)
        {
            qkwacx = owner;
            id = qkwacx.ynj().ynr(this);
        }

        public void ymr(int value)
        {
            index = value;
        }

        /// <summary>
        /// This flag goes to the children only, unlike sxdhrs, which also reaches every layout.
        /// </summary>
        public override void sxdhrr(bool value)
        {
            base.sxdhrr(value);
            for (int a = ubepde.sqfaer(0); a < elements.Count; a += ubepde.sqfaer(1))
            {
                ((ubenzz) elements[a]).sxdhrr(value);
            }
        }

        public override void sxdhrs(bool value)
        {
            base.sxdhrs(value);
            for (int a = ubepde.sqfaer(0); a < elements.Count; a += ubepde.sqfaer(1))
            {
                ubenzz b = (ubenzz) elements[a];
                b.sxdhrs(value);
            }

            for (int c = ubepde.sqfaer(0); c < layouts.Count; c += ubepde.sqfaer(1))
            {
                ((ubeoce) layouts[c]).sxdhrs(value);
            }
        }

        /// <summary>
        /// Sets the id directly without registering with any owner.
        /// </summary>
        public void qcujaw(int value)
        {
            id = value;
        }

        public void qcujax(int value)
        {
            // Anything but 0 or the values from sqfaer(1) and sqfaer(2) throws before mode is
            // changed.
            if (value != 0 && value != ubepde.sqfaer(1) && value != ubepde.sqfaer(2))
            {
                throw new System.ArgumentException(ubepdf.movqyv(string.Empty, 57546));
            }

            mode = value;
        }

        public void qcujav(string value)
        {
            name = value;
        }

        public void qcujav(ubeocc value)
        {
            parent = value;
        }

        /// <summary>
        /// When qkwacz is false the output is framed by qkwacw before the children and qkwact then
        /// qkwadr after them.
        /// </summary>
        public override void xddftu(System.IO.Stream stream)
        {
            bool h = qkwacz;
            if (!h)
            {
                stream.Write(ubeoac.qkwacw, ubepde.sqfaer(0), ubeoac.qkwacw.Length);
            }

            // Counts blocks only, so nested containers do not advance the number passed to the
            // block header.
            int count = ubepde.sqfaer(0);
            if (elements != null)
            {
                for (int b = ubepde.sqfaer(0); b < elements.Count; b += ubepde.sqfaer(1))
                {
                    ubeoac element = (ubeoac) elements[b];
                    if (element is ubeocd)
                    {
                        count += ubepde.sqfaer(1);
                        ubeocd block = (ubeocd) (object) element;
                        ubeoce layout = block.ymt();
                        // A layout reporting zero from icadli triggers a full qcujaw pass over all
                        // children, and this can run once per such block.
                        if (layout.icadli() == 0)
                        {
                            qcujaw();
                        }

                        // Only a block at position 0 writes the layout header and container id; a
                        // nested container in that position skips both.
                        if (b == 0)
                        {
                            layout.icadlf(stream);
                            qcujav(stream);
                        }

                        qcujav(stream, count, layout);
                        block.xddftu(stream);
                        // The qkwado separator is omitted only for the last element when qkwacz is
                        // set and the layout's icadll value is at most sqfaer(0).
                        if (!(b >= elements.Count - ubepde.sqfaer(1) && qkwacz && layout.icadll() <= ubepde.sqfaer(0)))
                        {
                            stream.Write(ubeoaj.qkwado, ubepde.sqfaer(0), ubeoaj.qkwado.Length);
                        }

                        qkwacx.rhmwkb(stream);
                    }
                    else if (element is ubeocc)
                    {
                        ((ubeocc) (object) element).xddftu(stream);
                        // After a nested container's own output, this container's id is written
                        // again before the owner's output.
                        qcujav(stream);
                        qkwacx.rhmwkb(stream);
                    }
                }
            }

            if (!qkwacz)
            {
                stream.Write(ubeoac.qkwact, ubepde.sqfaer(0), ubeoac.qkwact.Length);
                stream.Write(ubeoak.qkwadr, ubepde.sqfaer(0), ubeoak.qkwadr.Length);
            }
        }

        /// <summary>
        /// Decodes every token once when the type is first used.
        /// </summary>
        static ubeocc()
        {
            Token1 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 59469));
            Token2 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 62581));
            Token3 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 61602));
            Token4 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 58849));
            Token5 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 59461));
            Token6 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 57807));
            Token7 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 57572));
            Token8 = ubenxj.yiu(ubepdf.movqyv(string.Empty, 59976));
            qkwajj = ubenxj.yiu(ubepdf.movqyv(string.Empty, 63411));
            qkwajk = ubenxj.yiu(ubepdf.movqyv(string.Empty, 63304));
            qkwajl = ubenxj.yiu(ubepdf.movqyv(string.Empty, 60500));
            qkwajm = ubenxj.yiu(ubepdf.movqyv(string.Empty, 57562));
            qkwajn = ubenxj.yiu(ubepdf.movqyv(string.Empty, 59483));
            qkwajo = ubenxj.yiu(ubepdf.movqyv(string.Empty, 61473));
        }
    }
}
