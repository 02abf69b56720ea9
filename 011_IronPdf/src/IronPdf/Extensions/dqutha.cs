/*
 * Builds and writes out one part of a PDF. It holds a metadata stream, an optional colour profile
 * stream and an ordered list of child parts. The parts come from an existing dqutdn source or from
 * a dqutoe options object. Each input element is converted through document.ilsfcu().vlsdvr, and
 * runs of elements that are neither dqutex nor dquter are first gathered into one dqutex group, so
 * input order is kept. ysifim writes the child parts, or fixed bytes when there are none. xsbeii
 * writes the mode and ngrdka prefixes, the metadata stream, the profile reference, secondNumber,
 * the totalCount block and firstNumber, so isjreo and isjrep must run before it.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class dqutha : dqutdn, dqutgk, dqutgj, dqutem
    {
        /// <summary>
        /// Created empty by the public constructors, rebuilt from the source, options or settings
        /// by the initializers, and replaced by isjres; xsbeii writes it without a null check.
        /// </summary>
        private dqutgz metadataStream;

        /// <summary>
        /// Read from settings.tamfnt().turjwq() and truncated to int by the cast; it keeps its
        /// default when an initializer returns early on null input.
        /// </summary>
        private int totalCount;

        /// <summary>
        /// Set only when an initializer gets past its null check, and built from three identical
        /// rdaihh(25) arguments when the input has no jilbcz value; xsbeii writes the profile
        /// reference only when this is not null.
        /// </summary>
        private dquthd profileStream;

        private const int ModeNone = 0;

        /// <summary>
        /// Holds converted parts in output order; ysifij and ysifim cast every entry to dqutgj, so
        /// only dqutgj items may be added.
        /// </summary>
        private ArrayList parts = new ArrayList();

        /// <summary>
        /// Set by isjrep and written by xsbeii after the second document.ilsfcx call.
        /// </summary>
        private int secondNumber;

        /// <summary>
        /// Set only by the bool constructor and reported by isjreq.
        /// </summary>
        private readonly bool initialFlag;

        /// <summary>
        /// Used for every conversion and for the document.ilsfcx calls in xsbeii; set by the two
        /// initializing constructors or by ysifil.
        /// </summary>
        private dqutje document;

        /// <summary>
        /// Last value given to ysifij.
        /// </summary>
        private bool childFlag;

        /// <summary>
        /// Assigned only by the constructors that take it; ysifim reads its tamfnt() flags while
        /// writing.
        /// </summary>
        private readonly dquthb settings;

        /// <summary>
        /// Changed only in InitializeFromSource, when source.abrvdt exceeds the compared value;
        /// xsbeii writes a prefix only when it matches one of two values.
        /// </summary>
        private int mode;

        private const int ModeSecondary = 2;

        private const int ModePrimary = 1;

        private float firstValue;

        private float secondValue;

        /// <summary>
        /// Set by isjreo; xsbeii writes it as its final value.
        /// </summary>
        private int firstNumber;

        private float thirdValue;

        private float fourthValue;

        protected internal dqutha(bool flag)
        {
            // This constructor sets no metadata stream, document or settings.
            initialFlag = flag;
            ngrdka = dquyjj.rdaihh(26);
        }

        protected internal dqutha(dqutje document, dquthb settings, dqutdn source)
        {
            this.document = document;
            this.settings = settings;
            // document and settings are assigned first because InitializeFromSource reads both
            // while converting.
            InitializeFromSource(source);
        }

        protected internal dqutha(dqutje document, dquthb settings, dqutoe options)
        {
            this.document = document;
            this.settings = settings;
            InitializeFromOptions(options);
        }

        /// <summary>Creates a new instance of the <see cref="T:IronPdf.Extensions.dqutha" /> class.</summary>
        public dqutha()
        {
            metadataStream = new dqutgz();
            ngrdka = dquyjj.rdaihh(26);
        }

        /// <summary>Creates a new instance of the <see cref="T:IronPdf.Extensions.dqutha" /> class.</summary>
        public dqutha(string name) : base(name)
        {
            metadataStream = new dqutgz();
            ngrdka = dquyjj.rdaihh(26);
        }

        /// <summary>Creates a new instance of the <see cref="T:IronPdf.Extensions.dqutha" /> class.</summary>
        public dqutha(dquted element) : base(element)
        {
            metadataStream = new dqutgz();
            ngrdka = dquyjj.rdaihh(26);
        }

        /// <summary>
        /// Copies abrvdk, abrvdt and abrvdz from the source. It clones the metadata when the source
        /// is another dqutha, or builds it from jilbda, jilbdg and jilbdb otherwise, then converts
        /// source.abrvdm into parts. For input A, B, X, C where only X is a dqutex, A and B form
        /// one group that is converted and added before X, and C forms a new group that is flushed
        /// after the loop.
        /// </summary>
        private void InitializeFromSource(dqutdn source)
        {
            parts = new ArrayList();
            // With no source, only a metadata stream from the settings defaults is built; parts
            // stays empty, so ysifim writes its empty-case bytes, and profileStream stays null.
            if (source == null)
            {
                metadataStream = new dqutgz(document, dquyjj.rdaihh(2), settings.tamfnt().turjwp());
                return;
            }

            ngrdjp = source.abrvdk;
            ngrdjw = source.abrvdt;
            if (source.abrvdt > dquyjj.rdaihh(1))
            {
                mode = dquyjj.rdaihh(1);
            }

            if (source is dqutha)
            {
                metadataStream = new dqutgz(document, dquyjj.rdaihh(2), ((dqutha) source).isjrei());
            }
            else
            {
                metadataStream = new dqutgz(document, dquyjj.rdaihh(2), source.jilbda, source.jilbdg, source.jilbdb);
            }

            ngrdka = source.abrvdz;
            if (source.jilbcz == null)
            {
                profileStream = new dquthd(document, dquyjj.rdaihh(25), dquyjj.rdaihh(25), dquyjj.rdaihh(25));
            }
            else
            {
                profileStream = new dquthd(document, source.jilbcz);
            }

            totalCount = (int) settings.tamfnt().turjwq();

            dqutex group = null;
            // A dqutds thrown while handling an element is swallowed, so that element is dropped
            // and the loop goes on; parts already added for it stay in the list.
            foreach (dquted element in source.abrvdm)
            {
                try
                {
                    // Elements that are neither dqutex nor dquter go into the current group, which
                    // is created when first needed and given source.abrvdp as its htijru.
                    if (!(element is dqutex) && !(element is dquter))
                    {
                        if (group != null)
                        {
                            group.yvvooa(element);
                            continue;
                        }

                        group = new dqutex();
                        group.htijru = source.abrvdp;
                        group.yvvooa(element);
                        continue;
                    }

                    // A dqutex or dquter element ends the current run, so the buffered group is
                    // converted first and its parts come before this element's.
                    if (group != null)
                    {
                        try
                        {
                            var groupParts = document.ilsfcu().vlsdvr(group);
                            for (int i = dquyjj.rdaihh(0); i < groupParts.Length; i += dquyjj.rdaihh(1))
                            {
                                groupParts[i].ysifik(dquyjj.rdaihh(1) != 0);
                                parts.Add(groupParts[i]);
                            }
                        }
                        catch (dqutds)
                        {
                        }

                        // The group is cleared even when its conversion failed, so a failed run is
                        // dropped and not merged into later elements.
                        group = null;
                    }

                    // A dqutex whose htijru is still -1 takes source.abrvdp, the same value given
                    // to new groups.
                    if (element is dqutex && ((dqutex) element).htijru == -1)
                    {
                        ((dqutex) element).htijru = source.abrvdp;
                    }

                    var elementParts = document.ilsfcu().vlsdvr(element);
                    for (int j = dquyjj.rdaihh(0); j < elementParts.Length; j += dquyjj.rdaihh(1))
                    {
                        // Every converted part gets ysifik(rdaihh(1) != 0) before it is stored;
                        // each conversion loop in both initializers does the same.
                        elementParts[j].ysifik(dquyjj.rdaihh(1) != 0);
                        parts.Add(elementParts[j]);
                    }
                }
                catch (dqutds)
                {
                }
            }

            // A run of plain elements at the end of the input has no closing dqutex or dquter, so
            // it is flushed here.
            if (group != null)
            {
                try
                {
                    var remainingParts = document.ilsfcu().vlsdvr(group);
                    for (int k = dquyjj.rdaihh(0); k < remainingParts.Length; k += dquyjj.rdaihh(1))
                    {
                        remainingParts[k].ysifik(dquyjj.rdaihh(1) != 0);
                        parts.Add(remainingParts[k]);
                    }
                }
                catch (dqutds)
                {
                }
            }
        }

        /// <summary>
        /// Uses the same grouping as InitializeFromSource over options.loxlwa, with options.loxlwi
        /// as the default htijru. It also copies the options' float values and jilbd* values into
        /// fields and inherited members. Parts from loxlwj and then from loxlwu are added after the
        /// element parts, and loxlxa is handed to yvvooa last.
        /// </summary>
        private void InitializeFromOptions(dqutoe options)
        {
            parts = new ArrayList();
            // Null options give only a metadata stream from the settings defaults, with no parts
            // and no profile stream.
            if (options == null)
            {
                metadataStream = new dqutgz(document, dquyjj.rdaihh(2), settings.tamfnt().turjwp());
                return;
            }

            totalCount = (int) settings.tamfnt().turjwq();
            firstValue = options.loxlwq;
            fourthValue = options.loxlwt;
            thirdValue = options.loxlws;
            secondValue = options.loxlwr;
            metadataStream = new dqutgz(document, dquyjj.rdaihh(2), options.jilbda, options.jilbdg, options.jilbdb);
            ngrdqj = options.jilbda;
            ngrdpy = options.jilbdb;
            ngrdpz = options.jilbdc;
            ngrdqc = options.jilbdf;
            ngrdqa = options.jilbdd;
            ngrdqb = options.jilbde;
            ngrdqk = options.jilbdg;
            ngrdql = options.jilbdh;
            ngrdqo = options.jilbdk;
            ngrdqm = options.jilbdi;
            ngrdqn = options.jilbdj;
            ngrdjp = options.loxlvy;
            // ngrdjw is given a fixed value here, while InitializeFromSource copies source.abrvdt.
            ngrdjw = dquyjj.rdaihh(1);
            ngrdka = options.loxlxe;
            if (options.jilbcz == null)
            {
                profileStream = new dquthd(document, dquyjj.rdaihh(25), dquyjj.rdaihh(25), dquyjj.rdaihh(25));
            }
            else
            {
                profileStream = new dquthd(document, options.jilbcz);
            }

            var elements = options.loxlwa;
            // A null element list skips the grouping, but the linked, extra and additional inputs
            // below are still handled.
            if (elements != null)
            {
                dqutex group = null;
                foreach (dquted element in elements)
                {
                    try
                    {
                        if (!(element is dqutex) && !(element is dquter))
                        {
                            if (group != null)
                            {
                                group.yvvooa(element);
                                continue;
                            }

                            group = new dqutex();
                            group.htijru = options.loxlwi;
                            group.yvvooa(element);
                            continue;
                        }

                        dqutgj[] converted;
                        if (group != null)
                        {
                            try
                            {
                                converted = document.ilsfcu().vlsdvr(group);
                                for (int i = dquyjj.rdaihh(0); i < converted.Length; i += dquyjj.rdaihh(1))
                                {
                                    converted[i].ysifik(dquyjj.rdaihh(1) != 0);
                                    parts.Add(converted[i]);
                                }
                            }
                            catch (dqutds)
                            {
                            }

                            group = null;
                        }

                        if (element is dqutex && ((dqutex) element).htijru == -1)
                        {
                            ((dqutex) element).htijru = options.loxlwi;
                        }

                        converted = document.ilsfcu().vlsdvr(element);
                        for (int j = dquyjj.rdaihh(0); j < converted.Length; j += dquyjj.rdaihh(1))
                        {
                            converted[j].ysifik(dquyjj.rdaihh(1) != 0);
                            parts.Add(converted[j]);
                        }
                    }
                    catch (dqutds)
                    {
                    }
                }

                if (group != null)
                {
                    try
                    {
                        var remainingParts = document.ilsfcu().vlsdvr(group);
                        for (int m = dquyjj.rdaihh(0); m < remainingParts.Length; m += dquyjj.rdaihh(1))
                        {
                            remainingParts[m].ysifik(dquyjj.rdaihh(1) != 0);
                            parts.Add(remainingParts[m]);
                        }
                    }
                    catch (dqutds)
                    {
                    }
                }
            }

            // Each of the two single inputs below is converted in its own try, so a dqutds from
            // one does not stop the other.
            var linked = options.loxlwj;
            if (linked != null)
            {
                try
                {
                    var linkedParts = document.ilsfcu().vlsdvr(linked);
                    for (int o = dquyjj.rdaihh(0); o < linkedParts.Length; o += dquyjj.rdaihh(1))
                    {
                        linkedParts[o].ysifik(dquyjj.rdaihh(1) != 0);
                        parts.Add(linkedParts[o]);
                    }
                }
                catch (dqutds)
                {
                }
            }

            var extra = options.loxlwu;
            if (extra != null)
            {
                try
                {
                    var extraParts = document.ilsfcu().vlsdvr(extra);
                    for (int q = dquyjj.rdaihh(0); q < extraParts.Length; q += dquyjj.rdaihh(1))
                    {
                        extraParts[q].ysifik(dquyjj.rdaihh(1) != 0);
                        parts.Add(extraParts[q]);
                    }
                }
                catch (dqutds)
                {
                }
            }

            var additional = options.loxlxa;
            if (additional != null)
            {
                // This input is passed to yvvooa as it is and is not converted or added to parts
                // here.
                yvvooa(additional);
            }
        }

        /// <summary>
        /// Turns value into its decimal text and encodes it with dqutdt.lcnfjw; for example 12
        /// becomes the text "12". xsbeii uses this for every number it writes.
        /// </summary>
        private byte[] ToBytes(int value)
        {
            return dqutdt.lcnfjw(value.ToString());
        }

        /// <summary>MetadataStreamオブジェクトを取得します。</summary>
        /// <returns>MetadataStreamオブジェクト</returns>
        protected internal dqutgz isjrei()
        {
            return metadataStream;
        }

        protected internal int isjrej()
        {
            return totalCount;
        }

        protected internal int isjrek()
        {
            return firstNumber;
        }

        protected internal int isjrel()
        {
            return secondNumber;
        }

        /// <summary>ColorProfileStreamオブジェクトを取得します。</summary>
        /// <returns>ColorProfileStreamオブジェクト</returns>
        protected internal dquthd isjrem()
        {
            return profileStream;
        }

        protected internal void isjreo(int value)
        {
            firstNumber = value;
        }

        protected internal void isjrep(int value)
        {
            secondNumber = value;
        }

        public bool isjreq()
        {
            return initialFlag;
        }

        public bool isjrer()
        {
            return childFlag;
        }

        /// <summary>MetadataStreamオブジェクトを設定します。</summary>
        /// <param name="metadata">MetadataStreamオブジェクト</param>
        public void isjres(dqutgz metadata)
        {
            // Wraps the given stream with the document held at call time, so on instances built by
            // the public constructors ysifil must run first.
            metadataStream = new dqutgz(document, dquyjj.rdaihh(2), metadata);
        }

        public void ysifij(bool value)
        {
            // Only parts already in the list receive the value.
            childFlag = value;
            for (var num = dquyjj.rdaihh(0); num < parts.Count; num += dquyjj.rdaihh(1))
            {
                ((dqutgj) parts[num]).ysifij(value);
            }
        }

        public void ysifik(bool value)
        {
        }

        /// <summary>Documentオブジェクトを設定します。</summary>
        /// <param name="value">Documentオブジェクト</param>
        public void ysifil(dqutje value)
        {
            document = value;
        }

        /// <summary>PDFの構成要素を出力します。</summary>
        /// <param name="stream">出力先のストリーム</param>
        public void ysifim(Stream stream)
        {
            // With no parts, an opening and a closing byte sequence are written, with the
            // dquthh.jjpbqi bytes between them only when settings.tamfnt().turjww() is true.
            var num = parts.Count;
            if (num == 0)
            {
                stream.Write(dqutgu.ambcba, dquyjj.rdaihh(0), dqutgu.ambcba.Length);
                if (settings.tamfnt().turjww())
                {
                    stream.Write(dquthh.jjpbqi, dquyjj.rdaihh(0), dquthh.jjpbqi.Length);
                }

                stream.Write(dqutgu.ambcai, dquyjj.rdaihh(0), dqutgu.ambcai.Length);
            }
            else
            {
                // Each dqutgt part gets the turjww flag before it is written, and a dqutgt.ambcax
                // separator follows every dqutgt part except the last in the list; with parts [T1,
                // P, T2], a separator is written after T1 only.
                for (var i = dquyjj.rdaihh(0); i < parts.Count; i += dquyjj.rdaihh(1))
                {
                    var part = (dqutgj) parts[i];
                    if (part is dqutgt)
                    {
                        ((dqutgt) part).xdphnq(settings.tamfnt().turjww());
                    }

                    part.ysifim(stream);
                    if (part is dqutgt && i < parts.Count - dquyjj.rdaihh(1))
                    {
                        stream.Write(dqutgt.ambcax, dquyjj.rdaihh(0), dqutgt.ambcax.Length);
                    }
                }
            }

            // These closing bytes are written in both branches.
            stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490049)), dquyjj.rdaihh(0),
                dqutdt.lcnfjw(dquyji.rdaihe(490049)).Length);
        }

        /// <summary>作成したPDFを指定したストリームに書き込みます。</summary>
        /// <param name="stream">作成したPDFを出力するストリーム。</param>
        public void xsbeii(Stream stream)
        {
            // Entries are written in a fixed order. When mode matches neither value, as after the
            // options constructor or the public constructors, no prefix is written.
            if (mode == dquyjj.rdaihh(1))
            {
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490107)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490107)).Length);
            }
            else if (mode == dquyjj.rdaihh(2))
            {
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490099)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490099)).Length);
            }

            // Only four values of ngrdka minus rdaihh(1) write anything, and 0 and 4 share the
            // same text; any other value writes nothing here.
            switch (ngrdka - dquyjj.rdaihh(1))
            {
                case 5:
                    stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490091)), dquyjj.rdaihh(0),
                        dqutdt.lcnfjw(dquyji.rdaihe(490091)).Length);
                    break;
                case 0:
                case 4:
                    stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490086)), dquyjj.rdaihh(0),
                        dqutdt.lcnfjw(dquyji.rdaihe(490086)).Length);
                    break;
                case 3:
                    stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490141)), dquyjj.rdaihh(0),
                        dqutdt.lcnfjw(dquyji.rdaihe(490141)).Length);
                    break;
            }

            metadataStream.ysifim(stream);
            // The profile label and its pijerd() number are written only when a profile stream
            // exists.
            if (profileStream != null)
            {
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490120)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490120)).Length);
                stream.Write(ToBytes(profileStream.pijerd()), dquyjj.rdaihh(0), ToBytes(profileStream.pijerd()).Length);
            }

            // document.ilsfcx is called between entries, three times before the totalCount block.
            document.ilsfcx(stream);
            stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490113)), dquyjj.rdaihh(0),
                dqutdt.lcnfjw(dquyji.rdaihe(490113)).Length);
            document.ilsfcx(stream);
            stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490154)), dquyjj.rdaihh(0),
                dqutdt.lcnfjw(dquyji.rdaihe(490154)).Length);
            stream.Write(ToBytes(secondNumber), dquyjj.rdaihh(0), ToBytes(secondNumber).Length);
            document.ilsfcx(stream);
            // When totalCount exceeds the compared value, the same quotient totalCount / rdaihh(2)
            // is written after four different labels, and then four more fixed strings follow.
            if (totalCount > dquyjj.rdaihh(0))
            {
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490162)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490162)).Length);
                stream.Write(ToBytes(totalCount / dquyjj.rdaihh(2)), dquyjj.rdaihh(0),
                    ToBytes(totalCount / dquyjj.rdaihh(2)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490144)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490144)).Length);
                stream.Write(ToBytes(totalCount / dquyjj.rdaihh(2)), dquyjj.rdaihh(0),
                    ToBytes(totalCount / dquyjj.rdaihh(2)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490200)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490200)).Length);
                stream.Write(ToBytes(totalCount / dquyjj.rdaihh(2)), dquyjj.rdaihh(0),
                    ToBytes(totalCount / dquyjj.rdaihh(2)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490226)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490226)).Length);
                stream.Write(ToBytes(totalCount / dquyjj.rdaihh(2)), dquyjj.rdaihh(0),
                    ToBytes(totalCount / dquyjj.rdaihh(2)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490192)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490192)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490190)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490190)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490180)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490180)).Length);
                stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490218)), dquyjj.rdaihh(0),
                    dqutdt.lcnfjw(dquyji.rdaihe(490218)).Length);
            }

            stream.Write(dqutdt.lcnfjw(dquyji.rdaihe(490208)), dquyjj.rdaihh(0),
                dqutdt.lcnfjw(dquyji.rdaihe(490208)).Length);
            // firstNumber, set through isjreo, is written last in every case.
            stream.Write(ToBytes(firstNumber), dquyjj.rdaihh(0), ToBytes(firstNumber).Length);
        }
    }
}
