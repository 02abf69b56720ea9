/*
 * Builds a container node from a source object, turning each of its entries into a child part, and
 * writes the node to a stream. The constructor copies scale, values, offsets, mode and flags from
 * the source, makes a resource object, then builds the child parts in order, passing each part
 * this container and its position. Only after every part exists does a second pass call two
 * further methods on each part. Writing emits an optional header with an optional encoded number,
 * then each part in list order, then a closing byte sequence.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
namespace IronPdf.Extensions
{
    internal class dttkkq : dttkhu
    {
        private ArrayList _parts = null;
        private float _scale = (((float)dttmln.agap(122)));
        private float[] _values = null;
        private float _offsetX = (((float)dttmln.agap(12)));
        private float _offsetY = (((float)dttmln.agap(12)));
        private dttkkm _resource = null;
        private int _mode = dttmln.egwpxv(2);
        private bool _perPartData = dttmln.egwpxv(0) != 0;
        private bool _secondaryFlag = dttmln.egwpxv(0) != 0;
        private int _level = dttmln.egwpxv(0);
        /// <summary>
        /// -1 marks "no encoded value"; it stays -1 when the source's idbwlt is NaN, and then the
        /// writer leaves the number out.
        /// </summary>
        private int _encodedValue = -1;
        public dttkkq(dttkhx owner, dttkna source) : base(owner)
        {
            // Only this constructor calls xrrkrp on the source before reading it; the other
            // overload hands its source straight to Initialize.
            source.xrrkrp();
            Initialize(source);
        }
        public dttkkq(dttkhx owner, dttkfm source) : base(owner)
        {
            Initialize(source);
        }
        private void Initialize(dttkna source)
        {
            _parts = new ArrayList();
            _scale = (((float)source.tubflh));
            _values = source.idbwlu;
            // Both offsets are scaled by agaq(100) before the cast to float.
            _offsetX = (((float)(source.idbwly * dttmln.agaq(100))));
            _offsetY = (((float)(source.idbwlz * dttmln.agaq(100))));
            _resource = new dttkkm(pelrnd, dttmln.egwpxv(2), source.gdwoom, source.gdwoos, source.gdwoot);
            _mode = source.idbwmb;
            var index = dttmln.egwpxv(0);
            IEnumerator entries = source.affh();
            // Matches what foreach does: the enumerator is disposed in the finally block even when
            // building a part throws.
            try
            {
                while (entries.MoveNext())
                {
                    var entry = (dttkmw)entries.Current;
                    // Each part gets this container and its running index, so a part's position in
                    // _parts matches the index it was built with.
                    _parts.Add(new dttkkp(pelrnd, this, entry, index));
                    index += dttmln.egwpxv(2);
                }
            }
            finally
            {
                var disposable = entries as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // The second pass starts only after the list is complete, so these calls run with
            // every part already in place.
            index = dttmln.egwpxv(0);
            while (index < _parts.Count)
            {
                ((dttkkp)_parts[index]).bxnbdu();
                ((dttkkp)_parts[index]).bxnbdv();
                index += dttmln.egwpxv(2);
            }
            _level = source.idbwly;
            _perPartData = source.idbwlv;
            _secondaryFlag = source.idbwlu;
            if (!float.IsNaN(source.idbwlt))
            {
                // The cast to int truncates toward zero, so any fraction left after scaling is
                // dropped.
                _encodedValue = (((int)(source.idbwlt * dttmln.agap(27))));
            }
        }
        public override void yslbbf(Stream output)
        {
            // When pelrnf is set, the header, the encoded value and the dttkiv.pelrrz bytes are
            // all skipped, but the parts and the closing bytes are still written.
            if (!pelrnf)
            {
                output.Write(dttkkg.jhyljy, dttmln.egwpxv(0), dttkkg.jhyljy.Length);
                if (_encodedValue != -1)
                {
                    var encoded = yslbbf(_encodedValue);
                    output.Write(encoded, dttmln.egwpxv(0), encoded.Length);
                }
                output.Write(dttkiv.pelrrz, dttmln.egwpxv(0), dttkiv.pelrrz.Length);
            }
            var index = dttmln.egwpxv(0);
            while (index < _parts.Count)
            {
                var part = (dttkhu)_parts[index];
                part.yslbbf(output);
                index += dttmln.egwpxv(2);
            }
            output.Write(dttkiu.pelrrt, dttmln.egwpxv(0), dttkiu.pelrrt.Length);
        }
        protected internal int cecbyw() => _mode;
        protected internal dttkkm afdx() => _resource;
        protected internal float afdy() => _offsetX;
        protected internal float cecbyx() => _offsetY;
        /// <summary>
        /// Returns a copy, so callers cannot change the stored array; if _values is null this
        /// throws.
        /// </summary>
        protected internal float[] afdz() => (float[])_values.Clone();
        protected internal float cecbyy() => _scale;
        protected internal ArrayList afea() => _parts;
        protected internal bool afeb() => _perPartData;
        protected internal bool afec() => _secondaryFlag;
        protected internal int afed() => _level;
    }
}
