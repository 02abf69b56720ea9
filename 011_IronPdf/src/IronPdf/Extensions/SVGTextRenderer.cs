/*
 * Writes drawing-state commands for pens, brushes, fonts, transforms and clip paths to a shared
 * render target, and caches the last value written for each setting so a Realize call appends only
 * what has changed. The cache fields often hold values other than their names suggest, so read
 * each one by what is assigned to it. AddTransform only builds up a pending matrix; nothing
 * reaches the output until RealizeCtm writes it and folds it into the running totals. Those totals
 * then feed gradient shading in RealizeBrush. Clip paths call BeginGraphicMode and RealizeCtm
 * first, then append their clip command.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A visitor whose cache fields describe what has already been written to _renderTarget, so a
    /// copy made with Clone carries that cache with it.
    /// </summary>
    internal sealed class SVGTextRenderer : SVGStyleVisitor
    {
        private readonly SVGStyleRenderTarget _renderTarget;
        /// <summary>
        /// Filled through the out parameter of GetFontName in RealizeFont, and cleared before each
        /// call.
        /// </summary>
        internal SVGStyleTransform _transform;
        internal int _graphic_context_count;
        /// <summary>
        /// Holds the last custom dash-pattern string built in RealizePen.
        /// </summary>
        private string _deviceColorCMYK;
        /// <summary>
        /// Holds the overprint flag last used for stroking.
        /// </summary>
        private bool _deviceColorCMYKIsFill;
        /// <summary>
        /// Holds the overprint flag last used for filling.
        /// </summary>
        private bool _deviceColorCMYKIsStroke;
        internal SVGStyleLineCap _lineCap;
        /// <summary>
        /// Caches the font size last written with a font name.
        /// </summary>
        private double _lineWidth;
        /// <summary>
        /// Caches the last text rendering mode written in RealizeFont.
        /// </summary>
        private int _miterLimit;
        /// <summary>
        /// Caches the value last written after the rendering mode in RealizeFont.
        /// </summary>
        private double _miterLimitRatio;
        public SVGStyleDashPattern _dashPattern;
        public bool _dashPatternChanged;
        /// <summary>
        /// Running product of every matrix written by RealizeCtm.
        /// </summary>
        public SVGStyleMatrix _graphicContextSaveState;
        /// <summary>
        /// Pending transform built by AddTransform and not yet written.
        /// </summary>
        public SVGStyleMatrix _graphicContextFontState;
        public SVGStyleMatrix _graphicContextTextState;
        public SVGStyleMatrix _graphicContextExtGStateLineState;
        public SVGStyleMatrix _graphicContextExtGStateFillState;
        /// <summary>
        /// Caches the last pen width written.
        /// </summary>
        private double _lineWidthToDashMultiplier = ConstantPool.GetDouble(93);
        /// <summary>
        /// Caches the last pen _lineJoin value written, not a dash length.
        /// </summary>
        private int _lineDashMinimum = -1;
        /// <summary>
        /// Caches the last pen _lineCap value written.
        /// </summary>
        private int _lineJoin = -1;
        /// <summary>
        /// Caches the last truncated miter limit written.
        /// </summary>
        private double _fontSize = ConstantPool.GetDouble(93);
        /// <summary>
        /// Caches the dash style last written, after the forcing rule in RealizePen.
        /// </summary>
        private int _fontStyleId = -1;
        private string _fonName = string.Empty;
        private SVGStyleColor _strokeColor = SVGStyleColor.Empty;
        private SVGStyleColor _fillColor = SVGStyleColor.Empty;

        public SVGTextRenderer(SVGStyleRenderTarget stream)
        {
            _renderTarget = stream;
        }

        object SVGStyleVisitor.Clone()
        {
            return this.Clone();
        }

        public SVGTextRenderer Clone()
        {
            // MemberwiseClone makes a shallow copy, so the copy and the original share the same
            // _renderTarget and any reference-typed fields.
            return (SVGTextRenderer)this.MemberwiseClone();
        }

        public void PushGraphicsState()
        {
            _renderTarget.Append(StringPool.Get(401683));
        }

        public void PopGraphicsState()
        {
            _renderTarget.Append(StringPool.Get(401775));
        }

        /// <summary>
        /// Compares each pen property with its cached value and appends a command only when they
        /// differ, then updates the cache.
        /// </summary>
        public void RealizePen(SVGStylePen pen, int colorMode)
        {
            SVGStyleColor color = pen.Color;
            color = ColorSpaceHelper.EnsureColorMode(colorMode, color);
            bool overprint = pen.Overprint;

            if (_lineWidthToDashMultiplier != pen._width)
            {
                _renderTarget.Append(StringPool.Get(401771), pen._width);
                _lineWidthToDashMultiplier = pen._width;
            }

            if (_lineDashMinimum != pen._lineJoin)
            {
                _renderTarget.Append(StringPool.Get(401790), pen._lineJoin);
                _lineDashMinimum = pen._lineJoin;
            }

            if (_lineJoin != pen._lineCap)
            {
                _renderTarget.Append(StringPool.Get(401783), pen._lineCap);
                _lineJoin = pen._lineCap;
            }

            // A miter limit is written only when the cached join value is 0. It is truncated to an
            // int, so a limit of 4.7 writes 4, and a limit that truncates to 0 is skipped.
            if (_lineDashMinimum == 0 && _fontSize != (int)pen._miterLimit)
            {
                if ((int)pen._miterLimit != 0)
                {
                    _renderTarget.Append(StringPool.Get(401776), (int)pen._miterLimit);
                    _fontSize = (int)pen._miterLimit;
                }
            }

            // Style 5 is rebuilt on every call, because the pattern array can change while the
            // style number stays the same.
            if (_fontStyleId != pen._dashStyle || pen._dashStyle == 5)
            {
                double dot = pen.Width;
                // dot is the pen width and dash is a pooled multiple of it. Styles 1, 3 and 4 pass
                // both values, and style 2 passes only dot.
                double dash = ConstantPool.GetDouble(174) * dot;
                int dashStyle = pen.DashStyle;
                // When the width equals this pooled value, the style is forced to 0, and that
                // forced value is what gets cached in _fontStyleId.
                if (dot == ConstantPool.GetDouble(17))
                {
                    dashStyle = 0;
                }

                switch (dashStyle)
                {
                    case 0:
                        _renderTarget.Append(StringPool.Get(401737));
                        break;

                    case 1:
                        _renderTarget.Append(StringPool.Get(401730), dash, dot);
                        break;

                    case 2:
                        _renderTarget.Append(StringPool.Get(401578), dot);
                        break;

                    case 3:
                        _renderTarget.Append(StringPool.Get(401595), dash, dot);
                        break;

                    case 4:
                        _renderTarget.Append(StringPool.Get(401553), dash, dot);
                        break;

                    case 5:
                        StringBuilder pattern = new StringBuilder(StringPool.Get(401621), ConstantPool.GetInt32(15));
                        int length = pen._dashPattern == null ? 0 : pen._dashPattern.Length;
                        for (int index = 0; index < length; index++)
                        {
                            if (index > 0)
                            {
                                pattern.Append((char)ConstantPool.GetInt32(36));
                            }
                            // Each entry is scaled by the pen width. For a pattern of 3, 1, 2 with
                            // width 2, the entries written are 6, 2 and 4.
                            pattern.Append(SVGStyleFormatter.Format(pen._dashPattern[index] * pen._width));
                        }

                        // An odd-length pattern gets one extra entry of a pooled constant times
                        // the width, which makes the count even. In the example above, the count
                        // goes from 3 to 4.
                        if (length > 0 && length % 2 == 1)
                        {
                            pattern.Append((char)ConstantPool.GetInt32(36));
                            pattern.Append(SVGStyleFormatter.Format(ConstantPool.GetDouble(185) * pen._width));
                        }

                        // The offset is also scaled by the width and formatted with the invariant
                        // culture, so the decimal separator does not depend on the machine's
                        // locale.
                        pattern.AppendFormat(CultureInfo.InvariantCulture, StringPool.Get(401619), pen._dashOffset * pen._width);
                        string dashPattern = pattern.ToString();
                        _deviceColorCMYK = dashPattern;
                        _renderTarget.Append(dashPattern);
                        break;
                }

                _fontStyleId = dashStyle;
            }

            // In color modes other than 2, only Rgb is compared, so a change in alpha alone does
            // not write the color again. Mode 2 compares through ColorSpaceHelper.IsEqual instead.
            if (colorMode != 2)
            {
                if (_strokeColor.Rgb != color.Rgb)
                {
                    _renderTarget.Append(SVGStyleFormatter.Format(color, 1));
                    _renderTarget.Append(StringPool.Get(401445));
                }
            }
            else if (!ColorSpaceHelper.IsEqual(_strokeColor, color))
            {
                _renderTarget.Append(SVGStyleFormatter.Format(color, 2));
                _renderTarget.Append(StringPool.Get(401440));
            }

            // The alpha and overprint state is written only when the context version reaches a
            // pooled threshold and either the alpha or the stroke overprint changed. An alpha
            // below a second pooled threshold marks the page as using transparency.
            if (_renderTarget.Context.Version >= ConstantPool.GetInt32(80)
                && (_strokeColor.A != color.A || _deviceColorCMYKIsFill != overprint))
            {
                SVGStyleExtGState extGState = _renderTarget.Context.ExtGStateTable.GetExtGStateStroke(color.A, overprint);
                string name = _renderTarget.Context.GetResourceName(extGState);
                _renderTarget.Append(StringPool.Get(401468), name);
                if (_renderTarget.Page != null && color.A < ConstantPool.GetDouble(25))
                {
                    _renderTarget.Page.TransparencyUsed = true;
                }
            }

            _strokeColor = color;
            _deviceColorCMYKIsFill = overprint;
        }

        /// <summary>
        /// A solid brush in rendering mode 0 sets only the fill. In mode 2 it sets the fill without
        /// overprint and also strokes with a pen whose width is the em size times a pooled factor.
        /// Any other mode throws.
        /// </summary>
        public void RealizeBrush(SVGStyleBrush brush, int colorMode, int renderingMode, double fontEmSize)
        {
            SVGStyleSolidBrush solidBrush = brush as SVGStyleSolidBrush;
            if (solidBrush != null)
            {
                SVGStyleColor color = solidBrush.Color;
                bool overprint = solidBrush.Overprint;
                if (renderingMode == 0)
                {
                    RealizeFillColor(color, overprint, colorMode);
                    return;
                }

                if (renderingMode == 2)
                {
                    RealizeFillColor(color, false, colorMode);
                    RealizePen(new SVGStylePen(color, fontEmSize * ConstantPool.GetDouble(176)), colorMode);
                    return;
                }

                throw new InvalidOperationException(StringPool.Get(401460));
            }

            // A non-solid brush is accepted only in mode 0. A brush that is neither solid nor a
            // gradient then returns without writing anything.
            if (renderingMode != 0)
            {
                throw new InvalidOperationException(StringPool.Get(401534));
            }

            SVGStyleGradientBrush gradientBrush = brush as SVGStyleGradientBrush;
            if (gradientBrush == null)
            {
                return;
            }

            // The shading matrix is the default view matrix combined with the transform recorded
            // in _graphicContextTextState, which is last set by RealizeCtm.
            SVGStyleMatrix matrix = _renderTarget.DefaultViewMatrix;
            matrix.Prepend(_graphicContextTextState);
            SVGStyleShading shading = new SVGStyleShading(_renderTarget.Context);
            shading.Setup(gradientBrush, matrix, _renderTarget);
            string name = _renderTarget.Context.GetResourceName(shading);
            _renderTarget.Append(StringPool.Get(402358), name);
            _renderTarget.Append(StringPool.Get(402313), name);
            // Resetting the fill cache to Empty means the next solid fill is always written again,
            // because RealizeFillColor treats an empty cache as a change.
            _fillColor = SVGStyleColor.Empty;
        }

        private void RealizeFillColor(SVGStyleColor color, bool overprint, int colorMode)
        {
            color = ColorSpaceHelper.EnsureColorMode(colorMode, color);

            // Same comparison rules as the stroke color in RealizePen, except that an empty cache
            // always forces the color to be written.
            if (colorMode != 2)
            {
                if (_fillColor.IsEmpty || _fillColor.Rgb != color.Rgb)
                {
                    _renderTarget.Append(SVGStyleFormatter.Format(color, 1));
                    _renderTarget.Append(StringPool.Get(402304));
                }
            }
            else if (_fillColor.IsEmpty || !ColorSpaceHelper.IsEqual(_fillColor, color))
            {
                _renderTarget.Append(SVGStyleFormatter.Format(color, 2));
                _renderTarget.Append(StringPool.Get(402331));
            }

            if (_renderTarget.Context.Version >= ConstantPool.GetInt32(80)
                && (_fillColor.A != color.A || _deviceColorCMYKIsStroke != overprint))
            {
                SVGStyleExtGState extGState = _renderTarget.Context.ExtGStateTable.GetExtGStateNonStroke(color.A, overprint);
                string name = _renderTarget.Context.GetResourceName(extGState);
                _renderTarget.Append(StringPool.Get(402327), name);
                if (_renderTarget.Page != null && color.A < ConstantPool.GetDouble(25))
                {
                    _renderTarget.Page.TransparencyUsed = true;
                }
            }

            _fillColor = color;
            _deviceColorCMYKIsStroke = overprint;
        }

        /// <summary>
        /// Keeps the current fill color and fill overprint and changes only the alpha. As a result,
        /// normally only the alpha state is rewritten.
        /// </summary>
        internal void RealizeNonStrokeTransparency(double transparency, int colorMode)
        {
            SVGStyleColor color = _fillColor;
            color.A = transparency;
            RealizeFillColor(color, _deviceColorCMYKIsStroke, colorMode);
        }

        public void RealizeFont(SVGStyleFont font, SVGStyleBrush brush, int renderingMode)
        {
            // The brush is realized first, using the target's color mode and the font size as the
            // em size for any stroke width.
            RealizeBrush(brush, _renderTarget.ColorMode, renderingMode, font.Size);

            if (_miterLimit != renderingMode)
            {
                _renderTarget.Append(StringPool.Get(402415), renderingMode);
                _miterLimit = renderingMode;
            }

            // Rendering mode 0 resets the follow-up value to a pooled constant. Other modes write
            // the font size times the same pooled factor used for the stroke width in
            // RealizeBrush.
            if (_miterLimit == 0)
            {
                if (_miterLimitRatio != ConstantPool.GetDouble(17))
                {
                    _renderTarget.Append(StringPool.Get(402407));
                    _miterLimitRatio = ConstantPool.GetDouble(17);
                }
            }
            else
            {
                double charSpacing = font.Size * ConstantPool.GetDouble(176);
                if (_miterLimitRatio != charSpacing)
                {
                    _renderTarget.Append(StringPool.Get(402401), charSpacing);
                    _miterLimitRatio = charSpacing;
                }
            }

            _lineCap = null;
            string fontName = _renderTarget.GetFontName(font, out _lineCap);
            // The font command is skipped only when both the resolved name and the size match the
            // cached values.
            if (fontName == _fonName && _lineWidth == font.Size)
            {
                return;
            }

            if (_renderTarget.Context.PageDirection == 0)
            {
                _renderTarget.Append(StringPool.Get(402419), fontName, font.Size);
            }
            else
            {
                _renderTarget.Append(StringPool.Get(402419), fontName, font.Size);
            }

            _fonName = fontName;
            _lineWidth = font.Size;
        }

        /// <summary>
        /// When PageDirection is 0, the off-diagonal terms M12 and M21 are negated before the
        /// matrix is added to the pending transform. The _graphicContextExtGStateFillState field
        /// receives value unchanged. matrixOrder is not read.
        /// </summary>
        public void AddTransform(SVGStyleMatrix value, int matrixOrder)
        {
            SVGStyleMatrix matrix = value;
            if (_renderTarget.Context.PageDirection == 0)
            {
                matrix.M12 = -value.M12;
                matrix.M21 = -value.M21;
            }

            _graphicContextFontState.Prepend(matrix);
            _graphicContextExtGStateFillState.Prepend(value);
        }

        public void RealizeCtm()
        {
            if (_graphicContextFontState.IsIdentity)
            {
                return;
            }

            // Appends all six matrix elements, folds the pending matrix into the running total,
            // and resets the pending matrix. An identity pending matrix writes nothing.
            double[] elements = _graphicContextFontState.GetElements();
            _renderTarget.Append(StringPool.Get(402369),
                elements[0], elements[1], elements[2], elements[3], elements[4], elements[5]);
            _graphicContextSaveState.Prepend(_graphicContextFontState);
            _graphicContextFontState = default(SVGStyleMatrix);
            _graphicContextTextState = _graphicContextSaveState;
            // Gets the running total, and then inverts it.
            _graphicContextExtGStateLineState = _graphicContextTextState;
            _graphicContextExtGStateLineState.Invert();
        }

        public void SetAndRealizeClipRect(SVGStyleRect clipRect)
        {
            SVGStylePath path = new SVGStylePath();
            path.AddRect(clipRect);
            RealizeClipPath(path);
        }

        public void SetAndRealizeClipPath(SVGStylePath clipPath)
        {
            RealizeClipPath(clipPath);
        }

        private void RealizeClipPath(SVGStylePath clipPath)
        {
            // BeginGraphicMode and RealizeCtm run before the clip command, so any pending
            // transform is written ahead of it. Fill mode 1 picks one clip string, and every other
            // value picks the other.
            _renderTarget.BeginGraphicMode();
            RealizeCtm();
            _renderTarget.Append(clipPath.FillMode == 1 ? StringPool.Get(402275) : StringPool.Get(402281));
        }
    }
}
