/*
 * Declares two abstract bases for text elements that draw onto a target. PatternField keeps a
 * text, a character set and a min/max size pair. Each of its setters drops the cached jydayo, so
 * it must be built again; derived classes do the drawing in RenderContent. ScaledTextElement lays
 * itself out in kbgopg: first the base step, then the derived PrepareLayout, then height and
 * placement taken from its style and kind. DrawFrame, Advance and DrawText then work on the same
 * jydazw layout, moving its current x along by a width that can be multiplied by the scale that
 * pywmif range-checks.
 */
namespace IronPdf.Extensions {
    internal abstract class PatternField : jydbaa {
        #region 비공개 필드
        private int maxSize;
        private string characters;
        /// <summary>
        /// Holds the result built from the current settings; null means it has to be built again,
        /// which every setter below forces.
        /// </summary>
        private jydayo cachedResult;
        private int minSize;
        #endregion

        /// <summary>
        /// Derived classes implement this to draw the field at the given position with the given
        /// graphics.
        /// </summary>
        protected internal abstract void RenderContent(jydayi target, jydaxu graphics, jydayw position);
        public PatternField(string text, string characters, int first, int second, jydayz style) : base(text, style, (jydbag)jydelg.pobmof(0)) {
            this.characters = characters;
            // With no characters given, a string of one repeated character is used instead, as
            // long as Text is at this point, which is read before Text is assigned at the end of
            // the constructor.
            if (string.IsNullOrEmpty(this.characters))
            {
                this.characters = new string((char)jydelg.pobmof(144), Text.Length);
            }
            // The two bounds may come in either order: first 10 and second 4 give maxSize 10 and
            // minSize 4, so after construction minSize is never above maxSize; the MinSize and
            // MaxSize setters do not check this.
            if (second < first) {
                maxSize = first;
                minSize = second;
            } else {
                maxSize = second;
                minSize = first;
            }
            // Assigned through the property, so the cached result is also cleared.
            Text = text;
        }
        protected override void vrtays(string aobj) { }
        internal jydayo CachedResult {
            get => this.cachedResult;
            set => this.cachedResult = value;
        }
        public int MaxSize {
            get => this.maxSize;
            set {
                this.maxSize = value;
                this.cachedResult = null;
            }
        }
        public string Characters {
            get => this.characters;
            set {
                this.characters = value;
                this.cachedResult = null;
            }
        }
        public int MinSize {
            get => this.minSize;
            set {
                this.minSize = value;
                this.cachedResult = null;
            }
        }
        public string Text {
            // The text lives in the base class's twimvg rather than in a field of this class.
            get => base.twimvg;
            set {
                base.twimvg = value;
                this.cachedResult = null;
            }
        } // PROPERTY
    } // CLASS

    internal abstract class ScaledTextElement : jydazv {
        internal abstract void PrepareLayout(jydazw layout);
        /// <summary>
        /// Width multiplier used by ScaledSize; pywmif exposes it and checks its range.
        /// </summary>
        private double scale = jydelg.ayeg(193);
        public ScaledTextElement(string text, jydayz style, jydbag kind) : base(text, style, kind) { }
        /// <summary>
        /// Returns layout.wfpgxd as it is, or multiplied by scale when scaled is true; with a scale
        /// of 2, a wfpgxd of 20 gives 40.
        /// </summary>
        internal double ScaledSize(jydazw layout, bool scaled) {
            if (!scaled) return layout.wfpgxd;
            return layout.wfpgxd * this.scale;
        }
        /// <summary>
        /// Order matters here: the base layout runs first, then the derived PrepareLayout, and only
        /// then is wfpgww assigned, so any value either earlier step put in wfpgww is replaced.
        /// </summary>
        internal override void kbgopg(jydazw layout) {
            base.kbgopg(layout);
            PrepareLayout(layout);
            jydayz style = ((jydbaa)this).twimvg;
            layout.wfpgww = style.crhjul;
            // A non-default dgmmez multiplies the height by a further constant.
            if (((jydazv)this).dgmmez != default(jydbai)) layout.wfpgww *= jydelg.ayeg(194);
            jydbag kind = ((jydbaa)this).twimvg;
            // The kind, shifted by a constant, picks one of three constants to pass with wfpgxc to
            // pxakxc; any other kind makes no call.
            switch ((int)kind - jydelg.pobmof(1))
            {
                case 0: layout.wfpgxb.pxakxc(jydelg.ayeg(192), layout.wfpgxc); break;
                case 1: layout.wfpgxb.pxakxc(jydelg.ayeg(86), layout.wfpgxc); break;
                case 2: layout.wfpgxb.pxakxc(jydelg.ayeg(179), layout.wfpgxc); break;
            }
        }
        /// <summary>
        /// Draws a box of the scaled width at the current position, then moves the current x past
        /// it, so the next element starts where this one ends.
        /// </summary>
        internal void DrawFrame(jydazw layout, bool scaled) {
            double width = this.ScaledSize(layout, scaled);
            jydayz style = ((jydbaa)this).twimvg;
            double height = style.crhjul;
            double x = layout.wfpgwy.avtows;
            double y = layout.wfpgwy.avtowt;
            jydbai alignment = ((jydazv)this).dgmmez;
            // For these two dgmmez values the box loses the text height measured by pxakvz; with
            // the first one the box's y also grows by that amount, with the second its y is kept.
            if ((int)alignment == jydelg.pobmof(3))
            {
                height -= layout.wfpgxb.pxakvz(((jydbaa)this).twimvg, layout.wfpgxa).crhjul;
                y += layout.wfpgxb.pxakvz(((jydbaa)this).twimvg, layout.wfpgxa).crhjul;
            }
            else if ((int)alignment == jydelg.pobmof(13))
            {
                height -= layout.wfpgxb.pxakvz(((jydbaa)this).twimvg, layout.wfpgxa).crhjul;
            }
            var box = new jydayy(x, y, width, height);
            layout.wfpgxb.pxakuf(layout.wfpgwx, box);

            layout.wfpgwy.avtows += width;
        }

        /// <summary>
        /// Moves x by the same width DrawFrame would use, without drawing anything.
        /// </summary>
        internal void Advance(jydazw layout, bool scaled) { layout.wfpgwy.avtows += this.ScaledSize(layout, scaled); }
        internal void DrawText(jydazw layout) {
            jydaya font = layout.wfpgxa;
            // When no font is set, one is created from the style's crhjul divided by a constant
            // and stored on the layout, so later calls reuse it.
            if (font == null) layout.wfpgxa = new jydaya(jydaut.mpqlwe.jiawdj, ((jydbaa)this).twimvg.crhjul / jydelg.ayeg(190));
            jydayw position = layout.wfpgxc + jydbaa.hrtsev(((jydbaa)this).twimvg, (jydbaf)jydelg.pobmof(0), ((jydbaa)this).twimvg);
            jydbai alignment = ((jydazv)this).dgmmez;
            // Each of the four cases draws the text with pxakvx and returns. The first case lowers
            // y by the measured text height and the second raises it by that height. The cases
            // alternate between qvgkvg and qvgkuz; any other value draws nothing.
            switch ((int)alignment - jydelg.pobmof(1))
            {
                case 0:
                    position = new jydayw(position.avtows, position.avtowt - layout.wfpgxb.pxakvz(((jydbaa)this).twimvg, layout.wfpgxa).crhjul);
                    layout.wfpgxb.pxakvx(((jydbaa)this).twimvg, layout.wfpgxa, layout.wfpgwx, new jydayy(position, ((jydbaa)this).twimvg), jydazc.qvgkvg);
                    return;
                case 1:
                    position = new jydayw(position.avtows, layout.wfpgxb.pxakvz(((jydbaa)this).twimvg, layout.wfpgxa).crhjul + position.avtowt);
                    layout.wfpgxb.pxakvx(((jydbaa)this).twimvg, layout.wfpgxa, layout.wfpgwx, new jydayy(position, ((jydbaa)this).twimvg), jydazc.qvgkuz);
                    return;
                case 2:
                    layout.wfpgxb.pxakvx(((jydbaa)this).twimvg, layout.wfpgxa, layout.wfpgwx, new jydayy(position, ((jydbaa)this).twimvg), jydazc.qvgkvg);
                    return;
                case 3:
                    layout.wfpgxb.pxakvx(((jydbaa)this).twimvg, layout.wfpgxa, layout.wfpgwx, new jydayy(position, ((jydbaa)this).twimvg), jydazc.qvgkuz);
                    return;
            }
        }
        
        public override double pywmif { get => scale; set {
                var requested = value;
                var maximum = jydelg.ayeg(174);
                // A value above the one constant or below the other throws jydalr and leaves scale
                // unchanged.
                if (requested > maximum || value < jydelg.ayeg(1)) throw new jydalr(jydelf.pobmof(404461), jydazx.ocquez);
                scale = value;
            }
        } // PROPERTY
    } // CLASS
}
