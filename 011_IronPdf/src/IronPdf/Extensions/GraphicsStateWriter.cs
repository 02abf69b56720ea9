/*
 * Keeps a cache of the last pen, fill, alpha, text and font values written through a tmlbgu
 * writer, and writes operator strings only when an incoming value differs from the cache (a
 * pattern brush and one dash style are written every time). SetPen and SetFillColor convert the
 * color into the target color space, compare each property with its _last* field, write what
 * changed, then store the new values. SetBrush and SetFont send their work through SetFillColor
 * and SetPen. AppendTransform builds up PendingTransform, FlushTransform writes it once and folds
 * it into Transform, and ApplyClip flushes before writing the clip operator.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class GraphicsStateWriter : tmlass
    {
        /// <summary>
        /// Receives all output; it also supplies the version value, the resource-name registry and
        /// the base pattern matrix read below.
        /// </summary>
        private readonly tmlbgu _writer;

        internal tmlbex _doc;

        internal int _docNr;
        private string _lastDashPattern;
        private bool _lastStrokeFlag;
        private bool _lastFillFlag;
        internal tmlazm _lastFontResource;

        private double _lastFontSize;
        private int _lastTextRenderMode;
        private double _lastTextStrokeWidth;

        public tmlbgi State;
        public bool Flag;
        public tmlbge Transform;
        public tmlbge PendingTransform;
        public tmlbge LastTransform;
        public tmlbge InverseTransform;
        public tmlbge RawTransform;

        /// <summary>
        /// Start values for the cache: -1 for cap and join, (tmlbdz)(-1) for the dash style and
        /// tmlbfi.rfjltd for both colors, so the first SetPen or SetFillColor call with ordinary
        /// values differs and writes them.
        /// </summary>
        private double _lastLineWidth = tmless.cilcdy(95);
        private int _lastLineCap = -1;
        private int _lastLineJoin = -1;
        private double _lastMiterLimit = tmless.cilcdy(95);
        private tmlbdz _lastDashStyle = (tmlbdz)(-1);
        private tmlbfi _lastStrokeColor = tmlbfi.rfjltd;
        private tmlbfi _lastFillColor = tmlbfi.rfjltd;
        private string _lastFontName = string.Empty;

        public GraphicsStateWriter(tmlbgu writer)
        {
            _writer = writer;
        }

        /// <summary>
        /// Explicit interface member that forwards to the typed Clone below.
        /// </summary>
        object tmlass.Clone()
        {
            return Clone();
        }

        public GraphicsStateWriter Clone()
        {
            // MemberwiseClone makes a shallow copy, so a clone keeps the current cache values but
            // shares reference-type fields such as _writer with the source.
            return (GraphicsStateWriter)MemberwiseClone();
        }

        public void SaveState()
        {
            // Writes one fixed operator string and leaves every cached _last* field unchanged.
            _writer.neweqt(tmlesr.cilcds(609623));
        }

        public void RestoreState()
        {
            // Writes one fixed operator string; the cached fields are not rolled back.
            _writer.neweqt(tmlesr.cilcds(609619));
        }

        public void SetPen(tmlbgg pen, tmlauj colorSpace)
        {
            tmlbfi color = pen.gybaih;
            bool flag = pen.gybaio;
            // The color is converted before any comparison, so _lastStrokeColor always holds the
            // converted form.
            color = tmlaxl.rinsrb(colorSpace, color);

            // Exact double comparison: any change in pen width, however small, writes a new width
            // operator.
            if (_lastLineWidth != pen.vsjxve)
            {
                object[] widthArgs = new object[tmless.cilcdv(2)];
                widthArgs[tmless.cilcdv(0)] = pen.vsjxve;
                _writer.newequ(tmlesr.cilcds(609631), widthArgs);
                _lastLineWidth = pen.vsjxve;
            }

            if (_lastLineCap != (int)pen.vsjxva)
            {
                object[] capArgs = new object[tmless.cilcdv(2)];
                capArgs[tmless.cilcdv(0)] = (int)pen.vsjxva;
                _writer.newequ(tmlesr.cilcds(609612), capArgs);
                _lastLineCap = (int)pen.vsjxva;
            }

            if (_lastLineJoin != (int)pen.vsjxvb)
            {
                object[] joinArgs = new object[tmless.cilcdv(2)];
                joinArgs[tmless.cilcdv(0)] = (int)pen.vsjxvb;
                _writer.newequ(tmlesr.cilcds(609611), joinArgs);
                _lastLineJoin = (int)pen.vsjxvb;
            }

            // The miter limit is checked only when the cached line cap is 0, and the pen value is
            // truncated to int. A limit of 0 writes nothing and leaves the cache unchanged.
            if (_lastLineCap == 0 && _lastMiterLimit != (int)pen.vsjxvc)
            {
                if ((int)pen.vsjxvc != 0)
                {
                    _writer.neweqx(tmlesr.cilcds(609650), (int)pen.vsjxvc);
                    _lastMiterLimit = (int)pen.vsjxvc;
                }
            }

            // The block runs when the dash style changed, and every time the pen's vsjxuz casts to
            // tmless.cilcdv(3). The test reads vsjxuz, but the switch and the cache use gybaik.
            if (_lastDashStyle != pen.vsjxuz || (int)pen.vsjxuz == tmless.cilcdv(3))
            {
                double width = pen.gybaip;
                double scaled = tmless.cilcdy(176) * width;
                tmlbdz style = pen.gybaik;

                // A pen width equal to tmless.cilcdy(17) forces enum value 0, whatever style
                // gybaik holds.
                if (width == tmless.cilcdy(17))
                {
                    style = (tmlbdz)tmless.cilcdv(0);
                }

                switch (style)
                {
                    case tmlbdz.fsvbrt:
                        _writer.neweqt(tmlesr.cilcds(609657));
                        break;

                    case tmlbdz.fsvbru:
                    {
                        object[] args = new object[tmless.cilcdv(4)];
                        args[tmless.cilcdv(0)] = scaled;
                        args[tmless.cilcdv(2)] = width;
                        _writer.newequ(tmlesr.cilcds(609632), args);
                        break;
                    }

                    case tmlbdz.fsvbrv:
                    {
                        object[] args = new object[tmless.cilcdv(2)];
                        args[tmless.cilcdv(0)] = width;
                        _writer.newequ(tmlesr.cilcds(609560), args);
                        break;
                    }

                    case tmlbdz.fsvbrw:
                    {
                        object[] args = new object[tmless.cilcdv(4)];
                        args[tmless.cilcdv(0)] = scaled;
                        args[tmless.cilcdv(2)] = width;
                        _writer.newequ(tmlesr.cilcds(609551), args);
                        break;
                    }

                    case tmlbdz.fsvbrx:
                    {
                        object[] args = new object[tmless.cilcdv(4)];
                        args[tmless.cilcdv(0)] = scaled;
                        args[tmless.cilcdv(2)] = width;
                        _writer.newequ(tmlesr.cilcds(606929), args);
                        break;
                    }

                    case tmlbdz.fsvbry:
                    {
                        // Custom dash: the builder starts from a fixed prefix. The loop steps
                        // through vsjxuy by tmless.cilcdv(2), scales each entry it takes by the
                        // line width vsjxve, and puts a separator char between entries. A null
                        // array gives count 0, which leaves only the prefix and suffix.
                        var builder = new StringBuilder(tmlesr.cilcds(606869), tmless.cilcdv(18));
                        int count = pen.vsjxuy == null ? tmless.cilcdv(0) : pen.vsjxuy.Length;

                        for (int index = tmless.cilcdv(0); index < count; index += tmless.cilcdv(2))
                        {
                            if (index > tmless.cilcdv(0))
                                builder.Append((char)tmless.cilcdv(37));

                            builder.Append(tmlaxo.dwdhqs(pen.vsjxuy[index] * pen.vsjxve));
                        }

                        // When count is nonzero and count % cilcdv(4) equals cilcdv(2), one extra
                        // entry, tmless.cilcdy(187) times the width, is appended after the loop.
                        if (count > tmless.cilcdv(0) && count % tmless.cilcdv(4) == tmless.cilcdv(2))
                        {
                            builder.Append((char)tmless.cilcdv(37));
                            builder.Append(tmlaxo.dwdhqs(tmless.cilcdy(187) * pen.vsjxve));
                        }

                        // Invariant culture keeps the decimal separator fixed whatever the thread
                        // culture is; the formatted value is vsjxux scaled by the width.
                        builder.AppendFormat(CultureInfo.InvariantCulture, tmlesr.cilcds(606871),
                            pen.vsjxux * pen.vsjxve);

                        string pattern = builder.ToString();
                        _lastDashPattern = pattern;
                        _writer.neweqt(pattern);
                        break;
                    }
                }

                // Stored after the switch even when the style matched no case and nothing was
                // written.
                _lastDashStyle = style;
            }

            // In color space cilcdv(4) the colors are compared with tmlaxl.rinsrd; in every other
            // space only the vwidbd member is compared.
            if ((int)colorSpace != tmless.cilcdv(4))
            {
                if (_lastStrokeColor.vwidbd != color.vwidbd)
                {
                    _writer.neweqt(tmlaxo.dwdhqu(color, (tmlauj)tmless.cilcdv(2)));
                    _writer.neweqt(tmlesr.cilcds(606853));
                }
            }
            else if (!tmlaxl.rinsrd(_lastStrokeColor, color))
            {
                _writer.neweqt(tmlaxo.dwdhqu(color, (tmlauj)tmless.cilcdv(4)));
                _writer.neweqt(tmlesr.cilcds(606850));
            }

            // Alpha and flag go out as a graphics-state resource, and only when the writer's
            // equymq reaches cilcdv(74). pwkbdr builds the state, sjpvwc registers it and returns
            // the name written with the operator.
            if (_writer.wmxbja.equymq >= tmless.cilcdv(74) &&
                (_lastStrokeColor.vwidbe != color.vwidbe || _lastStrokeFlag != flag))
            {
                tmlazk graphicsState = _writer.wmxbja.equylr.pwkbdr(color.vwidbe, flag);
                string name = _writer.wmxbjb.sjpvwc(graphicsState);
                _writer.neweqv(tmlesr.cilcds(606862), name);

                if (_writer.bbvqen != null && color.vwidbe < tmless.cilcdy(25))
                    _writer.bbvqen.ftxxvb = tmless.cilcdv(2) != 0;
            }

            // The cache is updated even when nothing was written, so the next call compares
            // against this pen.
            _lastStrokeColor = color;
            _lastStrokeFlag = flag;
        }

        public void SetBrush(tmlbfg brush, tmlauj colorSpace, int renderMode, double size)
        {
            // A solid brush with render mode 0 fills only. Mode cilcdv(4) fills with the flag
            // forced to cilcdv(0) != 0 and also strokes with a pen of width size times
            // cilcdy(178). Any other mode throws.
            tmlbgm solidBrush = brush as tmlbgm;

            if (solidBrush != null)
            {
                tmlbfi color = solidBrush.umvnny;
                bool flag = solidBrush.umvnnz;

                if (renderMode == 0)
                {
                    SetFillColor(color, flag, colorSpace);
                    return;
                }

                if (renderMode == tmless.cilcdv(4))
                {
                    SetFillColor(color, tmless.cilcdv(0) != 0, colorSpace);
                    SetPen(new tmlbgg(color, size * tmless.cilcdy(178)), colorSpace);
                    return;
                }

                throw new InvalidOperationException(tmlesr.cilcds(606902));
            }

            // Non-solid brushes accept only render mode 0; any brush that is neither solid nor
            // pattern returns without writing.
            if (renderMode != 0)
                throw new InvalidOperationException(tmlesr.cilcds(606796));

            tmlbgd patternBrush = brush as tmlbgd;

            if (patternBrush == null)
                return;

            // The writer's base pattern matrix is combined with LastTransform, the transform from
            // the last flush, before the pattern is built from it.
            tmlbge matrix = _writer.bbvqeo;
            matrix.yjjqfo(LastTransform);

            var pattern = new tmlbaj(_writer.wmxbja);
            pattern.tlqetp(patternBrush, matrix, _writer);

            string name = _writer.wmxbjb.sjpvwg(pattern);
            // The one registered pattern name is written twice, with two different fixed format
            // strings.
            _writer.neweqv(tmlesr.cilcds(606781), name);
            _writer.neweqv(tmlesr.cilcds(606772), name);

            // Resetting to the start sentinel means the next solid fill is compared with that
            // sentinel, not with a color the pattern has replaced.
            _lastFillColor = tmlbfi.rfjltd;
        }

        private void SetFillColor(tmlbfi color, bool flag, tmlauj colorSpace)
        {
            color = tmlaxl.rinsrb(colorSpace, color);

            if ((int)colorSpace == tmless.cilcdv(4))
            {
                // A cached color whose vwidbk is set always forces a write, in both color-space
                // branches.
                if (_lastFillColor.vwidbk || !tmlaxl.rinsrd(_lastFillColor, color))
                {
                    _writer.neweqt(tmlaxo.dwdhqu(color, (tmlauj)tmless.cilcdv(4)));
                    _writer.neweqt(tmlesr.cilcds(606767));
                }
            }
            else if (_lastFillColor.vwidbk || _lastFillColor.vwidbd != color.vwidbd)
            {
                _writer.neweqt(tmlaxo.dwdhqu(color, (tmlauj)tmless.cilcdv(2)));
                _writer.neweqt(tmlesr.cilcds(606754));
            }

            if (_writer.wmxbja.equymq >= tmless.cilcdv(74) &&
                (_lastFillColor.vwidbe != color.vwidbe || _lastFillFlag != flag))
            {
                tmlazk graphicsState = _writer.wmxbja.equylr.pwkbdq(color.vwidbe, flag);
                string name = _writer.wmxbjb.sjpvwc(graphicsState);
                _writer.neweqv(tmlesr.cilcds(606763), name);

                if (_writer.bbvqen != null && color.vwidbe < tmless.cilcdy(25))
                    _writer.bbvqen.ftxxvb = tmless.cilcdv(2) != 0;
            }

            _lastFillColor = color;
            _lastFillFlag = flag;
        }

        /// <summary>
        /// Keeps the cached fill color and flag and swaps in only the new alpha, so SetFillColor's
        /// tests decide whether the color operator, the alpha state, or both are written again.
        /// </summary>
        internal void SetFillAlpha(double alpha, tmlauj colorSpace)
        {
            tmlbfi color = _lastFillColor;
            color.vwidbe = alpha;
            SetFillColor(color, _lastFillFlag, colorSpace);
        }

        public void SetFont(tmlbfm font, tmlbfg brush, int renderMode)
        {
            // The brush is set first with the font size and the writer's bbvqel color space; in
            // fill-and-stroke mode that size sets the outline pen width.
            SetBrush(brush, _writer.bbvqel, renderMode, font.llmqmk);

            if (_lastTextRenderMode != renderMode)
            {
                _writer.neweqx(tmlesr.cilcds(607187), renderMode);
                _lastTextRenderMode = renderMode;
            }

            // Mode 0 resets the text stroke width with a fixed string. Other modes write font size
            // times cilcdy(178), so a change in font size alone also writes a new stroke width.
            if (_lastTextRenderMode == 0)
            {
                if (_lastTextStrokeWidth != tmless.cilcdy(17))
                {
                    _writer.neweqt(tmlesr.cilcds(607195));
                    _lastTextStrokeWidth = tmless.cilcdy(17);
                }
            }
            else
            {
                double strokeWidth = font.llmqmk * tmless.cilcdy(178);

                if (_lastTextStrokeWidth != strokeWidth)
                {
                    _writer.neweqy(tmlesr.cilcds(607169), strokeWidth);
                    _lastTextStrokeWidth = strokeWidth;
                }
            }

            _lastFontResource = null;
            // neweqm is called every time, so _lastFontResource is refreshed even when the font
            // operator is skipped below.
            string fontName = _writer.neweqm(font, out _lastFontResource);

            // The font operator is skipped only when both the resolved name and the size match the
            // cache.
            if (fontName == _lastFontName && _lastFontSize == font.llmqmk)
                return;

            _writer.neweqw(tmlesr.cilcds(607223), fontName, font.llmqmk);

            _lastFontName = fontName;
            _lastFontSize = font.llmqmk;
        }

        public void AppendTransform(tmlbge matrix, tmlbek options)
        {
            tmlbge adjusted = matrix;

            // When the writer's wmxbiz.yfcsgv is the default tmlbel, the umiqyr and umiqys members
            // are negated in the adjusted copy only. RawTransform always gets the unmodified
            // matrix.
            if (_writer.wmxbiz.yfcsgv == default(tmlbel))
            {
                adjusted.umiqyr = -matrix.umiqyr;
                adjusted.umiqys = -matrix.umiqys;
            }

            PendingTransform.yjjqfo(adjusted);
            RawTransform.yjjqfo(matrix);
        }

        public void FlushTransform()
        {
            // When umiqyp is set, there is nothing pending and nothing is written.
            if (PendingTransform.umiqyp)
                return;

            double[] elements = PendingTransform.yjjqfj();

            // Each of the six elements goes into the args slot with the same index expression it
            // was read from, so their order is kept for the format string.
            object[] args = new object[tmless.cilcdv(33)];
            args[tmless.cilcdv(0)] = elements[tmless.cilcdv(0)];
            args[tmless.cilcdv(2)] = elements[tmless.cilcdv(2)];
            args[tmless.cilcdv(4)] = elements[tmless.cilcdv(4)];
            args[tmless.cilcdv(5)] = elements[tmless.cilcdv(5)];
            args[tmless.cilcdv(1)] = elements[tmless.cilcdv(1)];
            args[tmless.cilcdv(3)] = elements[tmless.cilcdv(3)];
            _writer.newequ(tmlesr.cilcds(607201), args);

            // After writing, the pending matrix is folded into Transform and cleared to default.
            // LastTransform and InverseTransform are then taken from the updated Transform, and
            // the inverse is recomputed by yjjqfk.
            Transform.yjjqfo(PendingTransform);
            PendingTransform = default(tmlbge);
            LastTransform = Transform;
            InverseTransform = LastTransform;
            InverseTransform.yjjqfk();
        }

        public void SetClip(tmlbfw path)
        {
            ApplyClip(path);
        }

        private void ApplyClip(tmlbfw path)
        {
            // The transform is flushed after neweri and before the clip operator. The operator is
            // one of two fixed strings, chosen by whether path.lchejz equals cilcdv(2).
            _writer.neweri();
            FlushTransform();
            _writer.neweqt((int)path.lchejz == tmless.cilcdv(2) ? tmlesr.cilcds(607047) : tmlesr.cilcds(607065));
        }
    }
}
