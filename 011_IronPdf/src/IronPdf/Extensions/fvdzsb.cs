/*
 * Builds and writes a font dictionary in IronPdf's PDF object model and embeds its font bytes at
 * write time. Two of the constructors fill the dictionary: each sets two entries, attaches a
 * nested fvdzoa with three entries, stores the fvdzsl descriptor in hmvmsa, registers it with the
 * document and links it by reference. When xwnble runs, it reads the font program from that
 * descriptor (optionally through hksymt), wraps it in a new stream object and links that stream
 * back into the descriptor's dictionary. The nested ltqyke class lists the dictionary's key
 * constants, whose attributes fvdznq.kuflvl turns into the metadata that yrnvbi returns.
 */
using System;

namespace IronPdf.Extensions
{
	/// 
	/// PDF CID font type 2 dictionary (PDF spec 5.0 section 5.6.2)
	/// 
	internal sealed class fvdzsb : fvdzsj
    {
        /// <summary>
        /// Runs only the base constructor, so hmvmsa stays unset; xwnble dereferences hmvmsa and
        /// expects an instance built by one of the descriptor-taking constructors.
        /// </summary>
        public fvdzsb(fvdzob document)
            : base(document)
        { }
        public fvdzsb(fvdzob document, fvdzsl descriptor, fvdzyj  font) : base(document)
        {
            ornjmx.obejuy(fvedlo.igfdbp(615995), fvedlo.igfdbp(615997));
            ornjmx.obejuy(fvedlo.igfdbp(615920), fvedlo.igfdbp(615935));
            fvdzoa systemInfo = new fvdzoa();
            systemInfo.ornjmx.obejve(fvedlo.igfdbp(615955), fvedlo.igfdbp(615961));
            systemInfo.ornjmx.obejve(fvedlo.igfdbp(615881), fvedlo.igfdbp(615895));
            systemInfo.ornjmx.obejuw(fvedlo.igfdbp(615943), fvedlp.igfdbs(0));
            ornjmx.obejvf(fvedlo.igfdbp(615897), systemInfo);
            hmvmsa = descriptor;
            // Registers the descriptor with jxmelt.emuluw before its jxmelr reference is stored
            // under a key of this dictionary on the next line.
            jxmelt.emuluw.nqivsl(descriptor);
            ornjmx[fvedlo.igfdbp(615904)] = (fvdzoh)descriptor.jxmelr;
            // emulxv comes from the supplied fvdzyj font here, while the byte-array constructor
            // uses a fixed value from fvedlp.igfdbs instead.
            emulxv = font.amqcqo.bvuffn;
        }
        /// 
        /// Constructor for embedded TrueType fonts
        /// 
        public fvdzsb(fvdzob document, fvdzsl descriptor, byte[] fontData) : base(document)
        {
	        // PDF reference 5.0: section 5.6.3.1
            ornjmx.obejuy(fvedlo.igfdbp(615850), fvedlo.igfdbp(615852));
            ornjmx.obejuy(fvedlo.igfdbp(615787), fvedlo.igfdbp(615794));
            fvdzoa systemInfo = new fvdzoa();
            systemInfo.ornjmx.obejve(fvedlo.igfdbp(615862), fvedlo.igfdbp(615868));
            systemInfo.ornjmx.obejve(fvedlo.igfdbp(615835), fvedlo.igfdbp(615777));
            systemInfo.ornjmx.obejuw(fvedlo.igfdbp(615757), fvedlp.igfdbs(0));
            ornjmx.obejvf(fvedlo.igfdbp(615804), systemInfo);
            hmvmsa = descriptor;
            jxmelt.emuluw.nqivsl(descriptor);
            ornjmx[fvedlo.igfdbp(615819)] = (fvdzoh)descriptor.jxmelr;
            emulxv = (fvdznj)fvedlp.igfdbs(1);
        }

        /// 
        /// WritePdf
        /// 
        internal override void xwnble()
        {
            // The base part is written first, then the font program stream is built from hmvmsa,
            // so hmvmsa must be non-null here.
            base.xwnble();
            fvdzvl subset = hmvmsa.emulxx.qqvpbq.omdgok;
            fvdzvo fontSource;
            // With no omdgok the full qqvpbq font is used as is; otherwise hksymt builds the
            // source from emulxt.ocarki and a flag derived from fvedlp.igfdbs(1).
            if (subset == null)
            {
                fontSource = hmvmsa.emulxx.qqvpbq;
            }
            else
            {
                fontSource = hmvmsa.emulxx.qqvpbq.hksymt(emulxt.ocarki, fvedlp.igfdbs(1) != 0);
            }
            byte[] fontData = fontSource.gpvrku.spoppo;

            fvdzoa fontStream = new fvdzoa(jxmelt);
            // The new stream is handed to jxmelt.quynln before its reference is stored in the
            // descriptor's dictionary.
            jxmelt.quynln.vwxpza(fontStream);
            hmvmsa.ornjmx[fvedlo.igfdbp(615769)] = (fvdzoh)fontStream.jxmelr;
            // This length is taken before any transform, so it records the size of the raw font
            // bytes.
            fontStream.ornjmx[fvedlo.igfdbp(615718)] = (fvdzoh)new fvdzof(fontData.Length);
            // When tjjiqk is false, the bytes go through dmflmk with the level from emulvj.quynlr,
            // and one more entry is set on the stream dictionary.
            if (!jxmelt.quynlr.tjjiqk)
            {
                fontData = fvdzqt.qacdjy.dmflmk(fontData, emulvj.quynlr.tjjiqj);
                fontStream.ornjmx[fvedlo.igfdbp(615725)] = (fvdzoh)new fvdzok(fvedlo.igfdbp(615733));
            }
            fontStream.ornjmx[fvedlo.igfdbp(615680)] = (fvdzoh)new fvdzof(fontData.Length);
            fontStream.nlxlrp(fontData);
        }
        internal override fvdzns yrnvbi
        {
	        get { return ltqyke.nqnptw; }
        }

        /// 
        /// Gets or sets name of the CIDSystemInfo registry.
        /// 
        public string jusomg
        {
        	// Reads and writes an entry directly on this dictionary's ornjmx, not on the nested
        	// fvdzoa built in the constructors.
        	get { return ornjmx.obejuj(fvedlo.igfdbp(615688)); }
        	set { ornjmx.obejuy(fvedlo.igfdbp(615702), value); }
        }

        /// 
        /// PDF CID font type 2 keys
        /// 
        public sealed class ltqyke : fvdzsj.bpalnl
        {
	        /// 
	        /// BaseFont (required)
	        /// 
	        [fvdzne(
		        fvdznd.jqpsqw | fvdznd.jqpspy)]
	        public const string butbjk = "/BaseFont";

	        /// 
	        /// CIDSystemInfo (required)
	        /// 
	        [fvdzne(
		        fvdznd.jqpsqw | fvdznd.jqpspy | fvdznd.jqpsqf)]
	        public const string butbjl = "/CIDSystemInfo";

	        /// 
	        /// CIDToGIDMap (required on embedded)
	        /// 
	        [fvdzne(
		        fvdznd.jqpspy | fvdznd.jqpsqf |
		        fvdznd.jqpsqm | fvdznd.jqpsqp)]
	        public const string butbjm = "/CIDToGIDMap";

	        /// 
	        /// DW (optional)
	        /// 
	        [fvdzne(fvdznd.jqpsqb)]
	        public const string butbjn = "/DW";

	        /// 
	        /// DW2 (optional)
	        /// 
	        [fvdzne(fvdznd.jqpsqf)]
	        public const string butbjo = "/DW2";

	        #region FontDescriptor

	        /// 
	        /// FontDescriptor (optional for base-14, required otherwise)
	        /// 
	        [fvdzne(
		        fvdznd.jqpspy | fvdznd.jqpsqf | fvdznd.jqpsqy,
		        typeof (fvdzsl))]
	        public const string butbjp = "/FontDescriptor";
	        #endregion
	        #region Dictionary

	        /// 
	        /// Subtype (required)
	        /// 
	        [fvdzne(
		        fvdznd.jqpsqw | fvdznd.jqpspy)]
	        public const string butbfi = "/Subtype";

	        /// 
	        /// Type (required)
	        /// 
	        [fvdzne(
		        fvdznd.jqpsqw | fvdznd.jqpspy,
		        iadvwi = "Font")]
	        public const string butbfj = "/Type";
	        #endregion
	        #region Widths

	        /// 
	        /// Widths (optional)
	        /// 
	        [fvdzne(
		        fvdznd.jqpsqf,
		        typeof (fvdznt))]
	        public const string butbjq = "/W";

	        /// 
	        /// W2 (optional)
	        /// 
	        [fvdzne(
		        fvdznd.jqpsqf,
		        typeof (fvdznt))]
	        public const string butbjr = "/W2";
	        #endregion

	        /// <summary>
	        /// Caches the key metadata for all instances; it stays null until nqnptw is first read.
	        /// </summary>
	        private static fvdzns meta;

	        internal static fvdzns nqnptw
	        {
		        get
		        {
			        // This is simply a null test: the metadata is built by fvdznq.kuflvl from the
			        // ltqyke constants on first access and reused afterwards.
			        if ((meta == null ? 0 : 1) == 0)
			        {
				        fvdzns keysMeta = fvdznq.kuflvl(typeof(fvdzsb.ltqyke));
				        meta = keysMeta;
			        }
			        return meta;
		        }
	        }
        }
    }
}
