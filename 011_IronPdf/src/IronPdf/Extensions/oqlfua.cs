/*
 * Converts a source element's content into a list of renderable parts and writes those parts to a
 * stream, along with the element's border, fill, width and position properties. The internal
 * constructors store owner and settings and then run one of the two private LoadFrom overloads.
 * LoadFrom walks the source's elements and gathers runs of loose elements into a new oqlfrx. Each
 * group or standalone element goes through owner.avax().jkclwt, and the results are appended in
 * order to renderedParts. yasrdg then writes those parts, or a fallback sequence when there are
 * none, while vtybce writes the property markers through owner.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The public constructors and the bool constructor give only a default mfafma, and some an
    /// empty border. Only the two internal constructors that take a source call LoadFrom and so
    /// fill renderedParts and copy properties.
    /// </summary>
    internal sealed class oqlfua : oqlfqn, oqlftk, oqlftj, oqlfrm
    {
        /// <summary>
        /// Comes from the source's tdusdf when present, otherwise from three identical
        /// oqlkwl.mkhgyn(25) components. vtybce writes its ohwlpl value only while this is
        /// non-null.
        /// </summary>
        private oqlfud fillColor;

        private oqlftz cellBorder;

        /// <summary>
        /// Read from settings and truncated to int. vtybce writes half of it using integer
        /// division, so 5 becomes 2 and 1 becomes 0, and it skips that whole block when the value
        /// is zero or below.
        /// </summary>
        private int borderWidth;

        /// <summary>
        /// The four insets are filled only by the oqlgbe overload of LoadFrom, from jtnfso, jtnfsp,
        /// jtnfsq and jtnfsr.
        /// </summary>
        private float firstInset;

        private float secondInset;

        private float thirdInset;

        private float fourthInset;

        /// <summary>
        /// Set through auym and written as the very last value of vtybce.
        /// </summary>
        private int firstPosition;

        /// <summary>
        /// Set through bvikyh(int) and written after its own marker in the middle of vtybce.
        /// </summary>
        private int secondPosition;

        /// <summary>
        /// Holds oqlftj parts in source order. Each LoadFrom call replaces the list; yasrdg and
        /// vtybcb walk it by index.
        /// </summary>
        private ArrayList renderedParts = new ArrayList();

        /// <summary>
        /// Set only by the bool constructor and false for every other constructor; auyp returns it.
        /// </summary>
        private readonly bool isMarked;

        private oqlfwe owner;

        private bool isActive;

        private readonly oqlfub settings;

        /// <summary>
        /// Stays at the int default unless the oqlfqn overload sees cuvupl above oqlkwl.mkhgyn(1).
        /// vtybce writes an extra leading marker only when this matches mkhgyn(1) or mkhgyn(2).
        /// </summary>
        private int mode;

        protected internal oqlfua(bool marked)
        {
            isMarked = marked;
            mfafma = oqlkwl.mkhgyn(26);
        }

        /// <summary>
        /// owner and settings are stored before LoadFrom because the conversion calls owner.avax()
        /// and the null-source path reads settings.
        /// </summary>
        protected internal oqlfua(oqlfwe cellOwner, oqlfub cellSettings, oqlfqn source)
        {
            owner = cellOwner;
            settings = cellSettings;
            LoadFrom(source);
        }

        protected internal oqlfua(oqlfwe cellOwner, oqlfub cellSettings, oqlgbe source)
        {
            owner = cellOwner;
            settings = cellSettings;
            LoadFrom(source);
        }

        public oqlfua()
        {
            cellBorder = new oqlftz();
            mfafma = oqlkwl.mkhgyn(26);
        }

        public oqlfua(string text) : base(text)
        {
            cellBorder = new oqlftz();
            mfafma = oqlkwl.mkhgyn(26);
        }

        public oqlfua(oqlfrd element) : base(element)
        {
            cellBorder = new oqlftz();
            mfafma = oqlkwl.mkhgyn(26);
        }

        /// <summary>
        /// Grouping example: elements [A, B, P, C], where P is an oqlfrx and A, B and C are neither
        /// oqlfrx nor oqlfrr. A and B collect into a new oqlfrx. At P that group is converted
        /// first, then P itself. C starts a new group that is flushed after the loop, so output
        /// order matches input order.
        /// </summary>
        private void LoadFrom(oqlfqn source)
        {
            renderedParts = new ArrayList();
            // A null source yields only a border taken from settings. fillColor stays null and
            // renderedParts stays empty, so yasrdg writes its fallback and vtybce skips the fill
            // marker.
            if (source == null)
            {
                cellBorder = new oqlftz(owner, oqlkwl.mkhgyn(2), settings.auys().auyt());
                return;
            }

            mfaflp = source.cuvupi;
            mfaflw = source.cuvupl;
            if (source.cuvupl > oqlkwl.mkhgyn(1))
            {
                mode = oqlkwl.mkhgyn(1);
            }

            // When the source is of this same class, its border object is passed on whole;
            // otherwise the border is built from the source's tdusdg, tdusdm and tdusdh fields.
            if (source is oqlfua)
            {
                cellBorder = new oqlftz(owner, oqlkwl.mkhgyn(2), ((oqlfua)source).bvikyg());
            }
            else
            {
                cellBorder = new oqlftz(owner, oqlkwl.mkhgyn(2), source.tdusdg, source.tdusdm, source.tdusdh);
            }

            mfafma = source.cuvupn;
            if (source.tdusdf == null)
            {
                fillColor = new oqlfud(owner, oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25));
            }
            else
            {
                fillColor = new oqlfud(owner, source.tdusdf);
            }

            borderWidth = (int)settings.auys().auyu();
            oqlfrx paragraph = null;
            IEnumerator enumerator = source.cuvupi.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    oqlfrd element = (oqlfrd)enumerator.Current;
                    try
                    {
                        if (!(element is oqlfrx) && !(element is oqlfrr))
                        {
                            if (paragraph == null)
                            {
                                paragraph = new oqlfrx();
                                // A synthetic group takes the source's cuvupj, the same value
                                // given below to any oqlfrx whose kstxwt is -1.
                                paragraph.kstxwt = source.cuvupj;
                            }

                            paragraph.Add(element);
                        }
                        else
                        {
                            // The pending group is flushed before the current element to keep
                            // order. If converting it throws oqlfqs, the whole group is dropped,
                            // but paragraph is still reset so the next run starts fresh.
                            if (paragraph != null)
                            {
                                try
                                {
                                    oqlftj[] groupedParts = owner.avax().jkclwt(paragraph);
                                    for (int i = oqlkwl.mkhgyn(0); i < groupedParts.Length; i += oqlkwl.mkhgyn(1))
                                    {
                                        // Every part produced anywhere in this class receives the
                                        // same vtybcc(mkhgyn(1) != 0) call before it is stored.
                                        groupedParts[i].vtybcc(oqlkwl.mkhgyn(1) != 0);
                                        renderedParts.Add(groupedParts[i]);
                                    }
                                }
                                catch (oqlfqs)
                                {
                                }

                                paragraph = null;
                            }

                            // -1 marks an oqlfrx with no kstxwt of its own, which then inherits
                            // the source's value.
                            if (element is oqlfrx && ((oqlfrx)element).kstxwt == -1)
                            {
                                ((oqlfrx)element).kstxwt = source.cuvupj;
                            }

                            oqlftj[] elementParts = owner.avax().jkclwt(element);
                            for (int j = oqlkwl.mkhgyn(0); j < elementParts.Length; j += oqlkwl.mkhgyn(1))
                            {
                                elementParts[j].vtybcc(oqlkwl.mkhgyn(1) != 0);
                                renderedParts.Add(elementParts[j]);
                            }
                        }
                    }
                    catch (oqlfqs)
                    {
                    }
                }
            }
            finally
            {
                // The non-generic enumerator may or may not be disposable, so it is disposed only
                // when it implements IDisposable.
                if (enumerator is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }

            // Loose elements at the end of the source are never followed by a flushing element, so
            // they are converted here.
            if (paragraph != null)
            {
                try
                {
                    oqlftj[] remainingParts = owner.avax().jkclwt(paragraph);
                    for (int k = oqlkwl.mkhgyn(0); k < remainingParts.Length; k += oqlkwl.mkhgyn(1))
                    {
                        remainingParts[k].vtybcc(oqlkwl.mkhgyn(1) != 0);
                        renderedParts.Add(remainingParts[k]);
                    }
                }
                catch (oqlfqs)
                {
                }
            }
        }

        /// <summary>
        /// This overload differs from the oqlfqn one in several ways. It copies the four insets and
        /// a long list of base fields straight from the source. It fixes mfaflw to mkhgyn(1)
        /// instead of copying it. It leaves mode untouched. After the grouped elements it also
        /// handles three more values read from jtnfsc.
        /// </summary>
        private void LoadFrom(oqlgbe source)
        {
            renderedParts = new ArrayList();
            if (source == null)
            {
                cellBorder = new oqlftz(owner, oqlkwl.mkhgyn(2), settings.auys().auyt());
                return;
            }

            borderWidth = (int)settings.auys().auyu();
            firstInset = source.jtnfso;
            fourthInset = source.jtnfsr;
            thirdInset = source.jtnfsq;
            secondInset = source.jtnfsp;
            cellBorder = new oqlftz(owner, oqlkwl.mkhgyn(2), source.tdusdg, source.tdusdm, source.tdusdh);
            mfafsj = source.tdusdg;
            mfafry = source.tdusdh;
            mfafrz = source.tdusdi;
            mfafsc = source.tdusdl;
            mfafsa = source.tdusdj;
            mfafsb = source.tdusdk;
            mfafsk = source.tdusdm;
            mfafsl = source.tdusdn;
            mfafso = source.tdusdq;
            mfafsm = source.tdusdo;
            mfafsn = source.tdusdp;
            mfaflp = source.jtnfsd;
            // Fixed to mkhgyn(1) here instead of copied from the source.
            mfaflw = oqlkwl.mkhgyn(1);
            mfafma = source.jtnfsi;
            if (source.tdusdf == null)
            {
                fillColor = new oqlfud(owner, oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25), oqlkwl.mkhgyn(25));
            }
            else
            {
                fillColor = new oqlfud(owner, source.tdusdf);
            }

            // When jtnfsc is null, grouping is skipped entirely, and the later reads of jtnfsc are
            // also null and add nothing.
            ArrayList elements = source.jtnfsc;
            if (elements != null)
            {
                oqlfrx paragraph = null;
                IEnumerator enumerator = elements.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        oqlfrd element = (oqlfrd)enumerator.Current;
                        try
                        {
                            if (!(element is oqlfrx) && !(element is oqlfrr))
                            {
                                if (paragraph == null)
                                {
                                    paragraph = new oqlfrx();
                                    paragraph.kstxwt = source.jtnfse;
                                }

                                paragraph.Add(element);
                            }
                            else
                            {
                                oqlftj[] parts = null;
                                if (paragraph != null)
                                {
                                    try
                                    {
                                        parts = owner.avax().jkclwt(paragraph);
                                        for (int i = oqlkwl.mkhgyn(0); i < parts.Length; i += oqlkwl.mkhgyn(1))
                                        {
                                            parts[i].vtybcc(oqlkwl.mkhgyn(1) != 0);
                                            renderedParts.Add(parts[i]);
                                        }
                                    }
                                    catch (oqlfqs)
                                    {
                                    }

                                    paragraph = null;
                                }

                                if (element is oqlfrx && ((oqlfrx)element).kstxwt == -1)
                                {
                                    ((oqlfrx)element).kstxwt = source.jtnfse;
                                }

                                parts = owner.avax().jkclwt(element);
                                for (int j = oqlkwl.mkhgyn(0); j < parts.Length; j += oqlkwl.mkhgyn(1))
                                {
                                    parts[j].vtybcc(oqlkwl.mkhgyn(1) != 0);
                                    renderedParts.Add(parts[j]);
                                }
                            }
                        }
                        catch (oqlfqs)
                        {
                        }
                    }
                }
                finally
                {
                    if (enumerator is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }

                if (paragraph != null)
                {
                    try
                    {
                        oqlftj[] remainingParts = owner.avax().jkclwt(paragraph);
                        for (int k = oqlkwl.mkhgyn(0); k < remainingParts.Length; k += oqlkwl.mkhgyn(1))
                        {
                            remainingParts[k].vtybcc(oqlkwl.mkhgyn(1) != 0);
                            renderedParts.Add(remainingParts[k]);
                        }
                    }
                    catch (oqlfqs)
                    {
                    }
                }
            }

            // Each further read is converted and appended only when non-null. A failure throws
            // oqlfqs, which is swallowed, so that read adds only the parts appended before the
            // failure.
            oqlfrg firstExtra = source.jtnfsc;
            if (firstExtra != null)
            {
                try
                {
                    oqlftj[] extraParts = owner.avax().jkclwt(firstExtra);
                    for (int m = oqlkwl.mkhgyn(0); m < extraParts.Length; m += oqlkwl.mkhgyn(1))
                    {
                        extraParts[m].vtybcc(oqlkwl.mkhgyn(1) != 0);
                        renderedParts.Add(extraParts[m]);
                    }
                }
                catch (oqlfqs)
                {
                }
            }

            oqlfry secondExtra = source.jtnfsc;
            if (secondExtra != null)
            {
                try
                {
                    oqlftj[] extraParts = owner.avax().jkclwt(secondExtra);
                    for (int n = oqlkwl.mkhgyn(0); n < extraParts.Length; n += oqlkwl.mkhgyn(1))
                    {
                        extraParts[n].vtybcc(oqlkwl.mkhgyn(1) != 0);
                        renderedParts.Add(extraParts[n]);
                    }
                }
                catch (oqlfqs)
                {
                }
            }

            // The last read is not converted to parts. It is attached through Add, so it does not
            // appear in renderedParts.
            oqlgbi child = source.jtnfsc;
            if (child != null)
            {
                Add(child);
            }
        }

        /// <summary>
        /// Writes the decimal text of the value through oqlfqt.auxk, so 12 is encoded from the
        /// string "12" and -3 from "-3".
        /// </summary>
        private byte[] ToBytes(int value)
        {
            return oqlfqt.auxk(value.ToString());
        }

        protected internal oqlftz bvikyg()
        {
            return cellBorder;
        }

        protected internal int auyn()
        {
            return borderWidth;
        }

        /// <summary>
        /// This getter returns firstPosition, while the bvikyh(int) overload sets secondPosition;
        /// firstPosition is set through auym.
        /// </summary>
        protected internal int bvikyh()
        {
            return firstPosition;
        }

        protected internal int bvikyi()
        {
            return secondPosition;
        }

        protected internal oqlfud auyo()
        {
            return fillColor;
        }

        protected internal void auym(int value)
        {
            firstPosition = value;
        }

        protected internal void bvikyh(int value)
        {
            secondPosition = value;
        }

        public bool auyp()
        {
            return isMarked;
        }

        public bool auyq()
        {
            return isActive;
        }

        /// <summary>
        /// Wraps the given border using whatever owner is current at the time of the call.
        /// </summary>
        public void bvikyg(oqlftz border)
        {
            cellBorder = new oqlftz(owner, oqlkwl.mkhgyn(2), border);
        }

        /// <summary>
        /// Stores the flag and pushes the same value to every stored part.
        /// </summary>
        public void vtybcb(bool value)
        {
            isActive = value;
            // A cell made through the other constructors starts with an empty list to walk.
            for (int i = oqlkwl.mkhgyn(0); i < renderedParts.Count; i += oqlkwl.mkhgyn(1))
            {
                ((oqlftj)renderedParts[i]).vtybcb(value);
            }
        }

        public void vtybcc(bool value)
        {
        }

        /// <summary>
        /// Only swaps the reference. cellBorder and fillColor, already built with the previous
        /// owner, are not rebuilt here. vtybce then writes through the new owner.
        /// </summary>
        public void vtybcd(oqlfwe cellOwner)
        {
            owner = cellOwner;
        }

        /// <summary>
        /// With no parts, a fixed opening and closing pair is written, with an extra marker in
        /// between when settings.auys().auyz() is true. That path needs settings, which only the
        /// internal constructors set.
        /// </summary>
        public void yasrdg(Stream stream)
        {
            if (renderedParts.Count == 0)
            {
                stream.Write(oqlftu.cmwwxk, oqlkwl.mkhgyn(0), oqlftu.cmwwxk.Length);
                if (settings.auys().auyz())
                {
                    stream.Write(oqlfuh.fhyfac, oqlkwl.mkhgyn(0), oqlfuh.fhyfac.Length);
                }

                stream.Write(oqlftu.cmwwws, oqlkwl.mkhgyn(0), oqlftu.cmwwws.Length);
            }
            else
            {
                for (int i = oqlkwl.mkhgyn(0); i < renderedParts.Count; i += oqlkwl.mkhgyn(1))
                {
                    oqlftj part = (oqlftj)renderedParts[i];
                    // Each oqlftt part is handed the settings flag just before it writes itself.
                    if (part is oqlftt)
                    {
                        ((oqlftt)part).jrajqy(settings.auys().auyz());
                    }

                    part.yasrdg(stream);
                    // An oqlftt part gets a trailing oqlftt.cmwwxh separator only when another
                    // part follows. For parts [T1, T2, X], the separator follows both T1 and T2;
                    // for [X, T], none is written.
                    if (part is oqlftt && i < renderedParts.Count - oqlkwl.mkhgyn(1))
                    {
                        stream.Write(oqlftt.cmwwxh, oqlkwl.mkhgyn(0), oqlftt.cmwwxh.Length);
                    }
                }
            }

            // The closing marker is written on both paths, after the fallback and after the parts.
            byte[] closing = oqlfqt.auxk(oqlkwk.mkhgyn(253605));
            stream.Write(closing, oqlkwl.mkhgyn(0), closing.Length);
        }

        /// <summary>
        /// Fixed order: mode marker, mfafma marker, border, fill value, three owner.tekvdr
        /// separations around two markers and secondPosition, the optional border-width block, then
        /// firstPosition. Every owner.tekvdr call needs owner to be set.
        /// </summary>
        public void vtybce(Stream stream)
        {
            byte[] bytes;
            if (mode == oqlkwl.mkhgyn(1))
            {
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253603));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            }
            else if (mode == oqlkwl.mkhgyn(2))
            {
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253595));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            }

            // Offsets 5, 0, 4 and 3 from mkhgyn(1) each write a marker, with 0 and 4 sharing one.
            // Any other mfafma value writes nothing here.
            switch (mfafma - oqlkwl.mkhgyn(1))
            {
                case 5:
                    bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253587));
                    stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                    break;
                case 0:
                case 4:
                    bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253572));
                    stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                    break;
                case 3:
                    bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253689));
                    stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                    break;
            }

            cellBorder.yasrdg(stream);
            if (fillColor != null)
            {
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253682));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = ToBytes(fillColor.ohwlpl());
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            }

            owner.tekvdr(stream);
            bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253669));
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            owner.tekvdr(stream);
            bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253648));
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            bytes = ToBytes(secondPosition);
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            owner.tekvdr(stream);
            // Writes the same halved width four times, each after its own marker, then four more
            // fixed markers. With borderWidth 6, the value 3 is written four times.
            if (borderWidth > oqlkwl.mkhgyn(0))
            {
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253656));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = ToBytes(borderWidth / oqlkwl.mkhgyn(2));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253720));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = ToBytes(borderWidth / oqlkwl.mkhgyn(2));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253642));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = ToBytes(borderWidth / oqlkwl.mkhgyn(2));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253748));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = ToBytes(borderWidth / oqlkwl.mkhgyn(2));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253634));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253734));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253740));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253712));
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            }

            // firstPosition is always the final value written.
            bytes = oqlfqt.auxk(oqlkwk.mkhgyn(253706));
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            bytes = ToBytes(firstPosition);
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
        }
    }
}
