/*
 * Builds PDF form fields for a check box or a radio button, using the position, border, colour,
 * font and flag settings held by the base class. GetField makes one widget with an "on" appearance
 * under OnValue and an "off" appearance under the empty string. GetAppearance draws these
 * appearances as clipped, positioned text. GetRadioGroup makes the parent field that carries a
 * radio group's flags and value, so those are left off the radio widget. Checked and OnValue must
 * be set before CheckField, RadioField or GetRadioGroup is read, because each read builds a new
 * field from the state at that moment.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class RadioCheckField : mumdzz
    {
        public const int TypeCheck = 1;
        public const int TypeCircle = 2;
        public const int TypeCross = 3;
        public const int TypeDiamond = 4;
        public const int TypeSquare = 5;
        public const int TypeStar = 6;
        private static readonly string[] checkTypeChars;
        private int checkType;
        private string onValue;
        private bool isChecked;

        /// <summary>
        /// OnValue names the "on" appearance state and becomes the field value when Checked is
        /// true; checkType starts from a fixed lookup and has no setter here.
        /// </summary>
        public RadioCheckField(mumeez writer, mumdup box, string fieldName, string onValue)
          : base(writer, box, fieldName)
        {
            this.OnValue = onValue;
            this.checkType = mumfwq.eyypbk(6);
        }

        /// <summary>
        /// isRadio picks which factory creates the field. For a check box, flags and value are set
        /// here; for a radio button they belong on the group built by GetRadioGroup.
        /// </summary>
        protected mumecs GetField(bool isRadio)
        {
            mumecs field = isRadio ? mumecs.ciucit(this.xlbuvz) : mumecs.ciuciq(this.xlbuvz);
            field.ciucjb(this.xlbuvp, mumebo.jmelrg);
            if (!isRadio)
            {
                field.wdhsep = this.xlbuvq;
                if ((this.xlbuvu & mumfwq.eyypbk(1)) != 0)
                    field.ciucja(mumfwq.eyypbk(1));
                if ((this.xlbuvu & mumfwq.eyypbk(6)) != 0)
                    field.ciucja(mumfwq.eyypbk(6));
                // The off value is the empty string, which matches the key the off appearance is
                // stored under in the second kmhkum call.
                field.wdhsev = this.isChecked ? this.onValue : string.Empty;
            }
            if (this.xlbuvw != null)
                field.vinysu = this.xlbuvw;
            if (this.xlbuvv != 0)
                field.vinysy = this.xlbuvv;
            field.vinysk = new mumebt(this.xlbuwa, this.xlbuvo, new mumecf(mumfwq.eyypbm(123)));
            // Both states are drawn up front, so the widget carries appearances for checked and
            // unchecked whatever Checked is now.
            mumebp onAppearance = this.GetAppearance(isRadio, mumfwq.eyypbk(1) != 0);
            mumebp offAppearance = this.GetAppearance(isRadio, mumfwq.eyypbk(0) != 0);
            field.kmhkum(mumebo.jmelre, this.onValue, onAppearance);
            field.kmhkum(mumebo.jmelre, string.Empty, offAppearance);
            field.vinysi = this.isChecked ? this.onValue : string.Empty;
            // The default appearance is taken from the on appearance's vjlowr and cast, then given
            // the field's font, size and colour. If no colour is set, a fixed value is used
            // instead.
            mumebp defaultAppearance = (mumebp)onAppearance.vjlowr;
            defaultAppearance.ytmrrv(this.elkmmn, this.xlbuvs);
            if (this.xlbuvx == null)
            {
                defaultAppearance.ytmrsv(mumfwq.eyypbm(1));
            }
            else
            {
                defaultAppearance.ytmrsr(this.xlbuvx);
            }
            field.vinysm = defaultAppearance;
            if (this.xlbuvn != null)
                field.vinyst = this.xlbuvn;
            if (this.xlbuvm != null)
                field.vinyss = this.xlbuvm;
            // Only two offsets of xlbuvy from the constant get their own vinysn value; every other
            // value falls to the default branch.
            switch (this.xlbuvy - mumfwq.eyypbk(1))
            {
                case 0:
                    field.vinysn = mumfwq.eyypbk(5);
                    break;
                case 2:
                    field.vinysn = mumfwq.eyypbk(91);
                    break;
                default:
                    field.vinysn = mumfwq.eyypbk(2);
                    break;
            }
            return field;
        }

        /// <summary>
        /// For a radio button whose checkType matches the lookup, drawing goes to dlbiil. Otherwise
        /// the off state is the blank base appearance with nothing drawn.
        /// </summary>
        public mumebp GetAppearance(bool isRadio, bool on)
        {
            if (isRadio && this.checkType == mumfwq.eyypbk(6))
                return this.dlbiil(on);
            mumebp appearance = this.xhtfra();
            if (!on)
                return appearance;
            mumeaa font = this.elkmmn;
            // A nonzero doubledBorder takes a second border-width share from the usable height and
            // scales maxOffset.
            int doubledBorder = this.xlbuvo == mumfwq.eyypbk(6) ? mumfwq.eyypbk(1) : (this.xlbuvo == mumfwq.eyypbk(7) ? 1 : 0);
            float availableHeight = this.xlbuvp.ulobcv - this.xlbuwa * mumfwq.eyypbm(28);
            float maxOffset = this.xlbuwa;
            if (doubledBorder != 0)
            {
                availableHeight -= this.xlbuwa * mumfwq.eyypbm(28);
                maxOffset *= mumfwq.eyypbm(28);
            }
            float borderOffset = doubledBorder != 0 ? mumfwq.eyypbm(28) * this.xlbuwa : this.xlbuwa;
            // borderOffset is held to a floor. clipOffset is the smaller of that and maxOffset,
            // and the clip rectangle is shrunk by a multiple of it on each axis.
            borderOffset = Math.Max(borderOffset, mumfwq.eyypbm(16));
            float clipOffset = Math.Min(maxOffset, borderOffset);
            float clipWidth = this.xlbuvp.ulobdd - mumfwq.eyypbm(28) * clipOffset;
            float clipHeight = this.xlbuvp.ulobcv - mumfwq.eyypbm(28) * clipOffset;
            float fontSize = this.xlbuvs;
            // When the font size matches the constant, it is sized from the text: the width fit is
            // clipWidth divided by the text width, or a fixed size when the width matches the
            // constant. The result is capped by the height fit.
            if (mumdsd.unrrqj(fontSize, mumfwq.eyypbm(1)))
            {
                float textWidth = font.sfgutk(this.xlbuvw, mumfwq.eyypbm(16));
                if (mumdsd.unrrqj(textWidth, mumfwq.eyypbm(1)))
                    fontSize = mumfwq.eyypbm(46);
                else
                    fontSize = clipWidth / textWidth;
                float heightFontSize = availableHeight / font.vqklww(mumfwq.eyypbk(1), mumfwq.eyypbm(16));
                fontSize = Math.Min(fontSize, heightFontSize);
            }

            // The graphics state is saved before clipping and restored after the text, so the clip
            // does not reach later drawing.
            appearance.ytmrqq();
            appearance.ytmrqi(clipOffset, clipOffset, clipWidth, clipHeight);
            appearance.ytmrou();
            appearance.ytmrqg();
            if (this.xlbuvx == null)
                appearance.ytmrsh();
            else
                appearance.ytmrsr(this.xlbuvx);
            appearance.ytmror();
            appearance.ytmrrv(font, fontSize);
            // The text origin is the leftover width and height, each divided by the same constant.
            appearance.ytmrrh((this.xlbuvp.ulobdd - font.sfgutk(this.xlbuvw, fontSize)) / mumfwq.eyypbm(28), (this.xlbuvp.ulobcv - font.sfgutd(this.xlbuvw, fontSize)) / mumfwq.eyypbm(28));
            appearance.ytmrrm(this.xlbuvw);
            appearance.ytmrpp();
            appearance.ytmrqn();
            return appearance;
        }

        /// <summary>
        /// radiosInUnison only adds one extra flag. The other flags and the value are copied the
        /// same way as in GetField's check-box branch.
        /// </summary>
        public mumecs GetRadioGroup(bool noToggleToOff, bool radiosInUnison)
        {
            mumecs field = mumecs.ciucix(this.xlbuvz, noToggleToOff);
            if (radiosInUnison)
                field.ciucja(mumfwq.eyypbk(1338));
            field.wdhsep = this.xlbuvq;
            if ((this.xlbuvu & mumfwq.eyypbk(1)) != 0)
                field.ciucja(mumfwq.eyypbk(1));
            if ((this.xlbuvu & mumfwq.eyypbk(6)) != 0)
                field.ciucja(mumfwq.eyypbk(6));
            field.wdhsev = this.isChecked ? this.onValue : string.Empty;
            return field;
        }

        public bool Checked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                this.isChecked = value;
            }
        }

        public mumecs CheckField
        {
            get
            {
                // Each read builds a new check-box field, so later changes to Checked or OnValue
                // show only in fields read afterwards.
                return this.GetField(mumfwq.eyypbk(0) != 0);
            }
        }

        public int CheckType
        {
            get
            {
                return this.checkType;
            }
        }

        public string OnValue
        {
            get
            {
                return this.onValue;
            }
            set
            {
                this.onValue = value;
            }
        }

        public mumecs RadioField
        {
            get
            {
                return this.GetField(mumfwq.eyypbk(1) != 0);
            }
        }

        /// <summary>
        /// Every slot that is set gets the empty string.
        /// </summary>
        static RadioCheckField()
        {
            string[] chars = new string[mumfwq.eyypbk(5)];
            chars[mumfwq.eyypbk(0)] = string.Empty;
            chars[mumfwq.eyypbk(1)] = string.Empty;
            chars[mumfwq.eyypbk(6)] = string.Empty;
            chars[mumfwq.eyypbk(7)] = string.Empty;
            chars[mumfwq.eyypbk(2)] = string.Empty;
            chars[mumfwq.eyypbk(29)] = string.Empty;
            checkTypeChars = chars;
        }
    }
}
