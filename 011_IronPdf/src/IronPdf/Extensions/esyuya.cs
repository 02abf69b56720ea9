/*
 * Represents a font loaded from a source string at a given em size, with format flags and a style.
 * Every constructor stores its inputs and then calls LoadFont, which builds an esyuur options
 * object, loads the file through esyuyg.ievfee, and then runs ReadMetrics. ReadMetrics copies
 * values from the esyuve table returned by esyuuo.akwafa into an esyuyc and four integer
 * properties. Those properties feed bppotz, which scales one of them by the em size.
 */
using System.Diagnostics;
using System.Globalization;
using System;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class esyuya
    {
        private int _firstMetric;
        private int _secondMetric;
        private int _capHeight;
        private esyuve _os2Table;
        private readonly double _emSize;
        private string _source;
        private esyuyc _metrics;
        private esyuyg _fontFile;
        private bool _flag;
        private esyuxn _style;
        private string _styleName;
        private readonly esyuwp _format;
        internal int uknumr;
        internal bool uknums;
        internal esyuxc uknumt;

        internal esyuya(string source, double emSize, esyuwp format, esyuxn style, esyuxc features)
        {
            _source = source;
            _emSize = emSize;
            _format = format;
            _style = style;
            // uknums and uknumt are set before LoadFont runs because LoadFont reads them to decide
            // whether esyuur receives the features; the four-argument public constructor sets
            // neither, so uknums stays false there and the plain esyuur(_format) overload is used.
            uknums = esyylg.vnctql(2) != 0;
            uknumt = features;
            LoadFont();
        }

        public esyuya(string atjm, double atjn) : this(atjm, atjn, (esyuwp)esyylg.vnctql(0), new esyuxn(esyuut.loxtpp))
        {}

        public esyuya(string atjo, double atjp, esyuwp atjq) : this(atjo, atjp, atjq, new esyuxn(esyuut.loxtpp))
        {}

        public esyuya(string source, double emSize, esyuwp format, esyuxn style)
        {
            _source = source;
            _emSize = emSize;
            _format = format;
            _style = style;
            LoadFont();
        }

        private void ReadMetrics()
        {
            // ReadMetrics runs only after _fontFile is assigned in LoadFont, so when this instance
            // is handed to esyuuo.akwafa, nngqxk and Name already reflect the loaded file.
            _os2Table = (esyuve)esyuuo.akwafa(this);
            _metrics = new esyuyc(_os2Table.ljlehv, _os2Table.ljleig, _os2Table.ljlehq, _os2Table.ljlehs, _os2Table.ljlehz, _os2Table.ljleia, _os2Table.ljlehr, _os2Table.ljleij, _os2Table.ljleib, esyylg.vnctql(0), esyylg.vnctql(0), esyylg.vnctql(0), _os2Table.ljleie, _os2Table.ljleif, _os2Table.ljleic, _os2Table.ljleid);
            // nngqxo is the divisor in bppotz; it is stored in the internal field uknumr rather
            // than a private one.
            nngqxo = _os2Table.ljleig;
            nngqxq = _os2Table.ljlehq;
            nngqxr = _os2Table.ljlehs;
            nngqxs = _os2Table.ljleia;
        }

        private void LoadFont()
        {
            bool useFeatures = uknums;
            esyuur options = useFeatures ? new esyuur(_format, uknumt) : new esyuur(_format);
            _fontFile = esyuyg.ievfee(_source, options);
            ReadMetrics();
        }

        private string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, esyylf.vnctqi(613458), Name, nngqxy);

        internal esyuve nngqxh
        {
            get => _os2Table;
            private set => _os2Table = value;
        }

        internal string nngqxi => _fontFile.ifcsau;

        internal string nngqxj => _source;

        internal esyuyg nngqxk => _fontFile;

        internal bool nngqxl
        {
            get => _flag;
            set => _flag = value;
        }

        internal string nngqxm
        {
            get => _styleName;
            set => _styleName = value;
        }

        /// <summary>
        /// Reads _style directly, so unlike nngqxx it never creates a default style when none was
        /// given.
        /// </summary>
        internal bool nngqxn => _style == null ? esyylg.vnctql(0) != 0 : ((int)_style.cbhlyo == esyylg.vnctql(2));

        internal int nngqxo
        {
            get => uknumr;
            private set => uknumr = value;
        }

        /// <summary>
        /// Multiplying an integer by a double makes this a double division, so a zero nngqxo gives
        /// infinity or NaN instead of an exception. Example: nngqxs 700, em size 12 and nngqxo 1000
        /// give 8.4, and nngqxu rounds that up to 9.
        /// </summary>
        public double bppotz() => nngqxs * _emSize / nngqxo;

        /// <summary>
        /// Requires every bit of the mask to be set, not just one; nngqxv, nngqxz and nngqyb test
        /// _format the same way.
        /// </summary>
        public bool nngqxp => ((int)_format & esyylg.vnctql(2)) == esyylg.vnctql(2);

        public int nngqxq { get => _firstMetric; internal set => _firstMetric = value; }

        public int nngqxr { get => _secondMetric; internal set => _secondMetric = value; }

        public int nngqxs { get => _capHeight; internal set => _capHeight = value; }

        [esyule(false)]
        public esyuyb nngqxt => _fontFile.ifcsay;

        [esyule(false)]
        public int nngqxu => (int)Math.Ceiling(bppotz());

        public bool nngqxv => ((int)_format & esyylg.vnctql(4)) == esyylg.vnctql(4);

        public esyuyc nngqxw => _metrics;

        public string Name => _fontFile.ifcsay.Name;

        public esyuxn nngqxx
        {
            get
            {
                if (_style == null)
                {
                    _style = new esyuxn();
                }

                return _style;
            }
        }

        public double nngqxy => _emSize;

        public bool nngqxz => ((int)_format & esyylg.vnctql(7)) == esyylg.vnctql(7);

        [esyule(false)]
        public esyuwp nngqya => _format;

        public bool nngqyb => ((int)_format & esyylg.vnctql(1)) == esyylg.vnctql(1);
    }
}
