using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A form field that renders as a check box or as a radio button.
    /// </summary>
    internal sealed partial class CheckBoxField : BaseField
    {
        /// <summary>
        /// Glyph styles for CheckType; a value N selects TypeChars[N - 1], so only 1 to 6 are
        /// accepted, e.g. TypeCross (3) reads TypeChars[2].
        /// </summary>
        public const int TypeCheck = 1;
        public const int TypeCircle = 2;
        public const int TypeCross = 3;
        public const int TypeDiamond = 4;
        public const int TypeSquare = 5;
        public const int TypeStar = 6;

        /// <summary>
        /// One glyph string per style, filled once by the static constructor in the same order as
        /// the TypeCheck to TypeStar constants.
        /// </summary>
        private static readonly string[] TypeChars;

        private int _checkType;
        private string _onValue;
        private bool _checked;

        /// <summary>
        /// OnValue is stored first, then CheckType is set, which also assigns Text and Font, so
        /// every appearance built later has a glyph and font to draw.
        /// </summary>
        public CheckBoxField(PdfWriter writer, Rectangle box, string fieldName, string onValue) : base(writer, box, fieldName)
        {
            OnValue = onValue;
            CheckType = TypeCircle;
        }

        static CheckBoxField()
        {
            string[] chars = new string[6];
            chars[0] = EncryptedStrings.Get("", 62618);
            chars[1] = EncryptedStrings.Get("", 58920);
            chars[2] = EncryptedStrings.Get("", 62517);
            chars[3] = EncryptedStrings.Get("", 61399);
            chars[4] = EncryptedStrings.Get("", 57503);
            chars[5] = EncryptedStrings.Get("", 62033);
            TypeChars = chars;
        }

        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
            }
        }

        /// <summary>
        /// Each read builds a new check-box field through GetField, so changes made to the
        /// properties between reads show up in the next field.
        /// </summary>
        public PdfFormField CheckField
        {
            get
            {
                return GetField(false);
            }
        }

        /// <summary>
        /// The setter clamps the value and then overwrites Text and Font, so any Text or Font
        /// assigned earlier is replaced.
        /// </summary>
        public int CheckType
        {
            get
            {
                return _checkType;
            }
            set
            {
                _checkType = value;
                // Out-of-range values fall back to TypeCircle instead of throwing, e.g. 0 or 7
                // both become 2.
                if (_checkType < 1 || _checkType > 6)
                {
                    _checkType = TypeCircle;
                }
                Text = TypeChars[_checkType - 1];
                Font = BaseFont.CreateFont(EncryptedStrings.Get("", 63310), EncryptedStrings.Get("", 62378), false);
            }
        }

        public string OnValue
        {
            get
            {
                return _onValue;
            }
            set
            {
                _onValue = value;
            }
        }

        /// <summary>
        /// Builds a single radio widget without name or value; GetRadioGroup supplies those for the
        /// parent field.
        /// </summary>
        public PdfFormField RadioField
        {
            get
            {
                return GetField(true);
            }
        }

        public PdfAppearance GetAppearance(bool isRadio, bool on)
        {
            // A radio button in circle style gets its own drawing; every other case starts from
            // the border appearance, and the off state returns it with no glyph.
            if (isRadio && _checkType == TypeCircle)
            {
                return GetRadioAppearance(on);
            }

            PdfAppearance app = GetBorderAppearance();
            if (!on)
            {
                return app;
            }

            BaseFont ufont = Font;
            // Worked example: a 20x20 box with borderWidth 1 and a style other than 2 or 3 gives
            // height 18, offX 1 and an 18x18 text area; with style 2 or 3, height becomes 16 and
            // offX becomes 2.
            bool borderExtra = borderStyle == 2 || borderStyle == 3;
            float height = box.Height - borderWidth * 2;
            float extraBorder = borderWidth;
            if (borderExtra)
            {
                height -= borderWidth * 2;
                extraBorder *= 2;
            }
            float offset = borderExtra ? 2 * borderWidth : borderWidth;
            // With borderWidth 0, offset is raised to 1 but offX = min(0, 1) stays 0, so the clip
            // covers the whole box.
            offset = Math.Max(offset, 1);
            float offX = Math.Min(extraBorder, offset);
            float textWidth = box.Width - 2 * offX;
            float textHeight = box.Height - 2 * offX;
            float fsize = fontSize;

            // A fontSize of 0 means auto size: the glyph width at size 1 is scaled to fill
            // textWidth, e.g. width 0.8 and textWidth 18 give 22.5, and the result is then capped
            // by the available height.
            if (FloatComparer.AreEqual(fsize, 0))
            {
                float bw = ufont.GetWidthPoint(text, 1);
                if (FloatComparer.AreEqual(bw, 0))
                {
                    fsize = ConstantTable.GetFloat(45);
                }
                else
                {
                    fsize = textWidth / bw;
                }
                float maxSize = height / ufont.GetFontDescriptor(1, 1);
                fsize = Math.Min(fsize, maxSize);
            }

            // The glyph is clipped to the inner rectangle so it cannot paint over the border;
            // SaveState and RestoreState keep the clip and fill from leaking into later drawing.
            app.SaveState();
            app.Rectangle(offX, offX, textWidth, textHeight);
            app.Clip();
            app.NewPath();
            if (textColor == null)
            {
                app.ResetRGBColorFill();
            }
            else
            {
                app.SetColorFill(textColor);
            }
            app.BeginText();
            app.SetFontAndSize(ufont, fsize);
            // Centers the glyph by its width and ascent at the chosen size, measured against the
            // whole box rather than the clipped area.
            app.SetTextMatrix((box.Width - ufont.GetWidthPoint(text, fsize)) / 2, (box.Height - ufont.GetAscentPoint(text, fsize)) / 2);
            app.ShowText(text);
            app.EndText();
            app.RestoreState();
            return app;
        }

        /// <summary>
        /// Builds the parent radio field that holds the name, option flags and selected value;
        /// widgets from RadioField carry none of these.
        /// </summary>
        public PdfFormField GetRadioGroup(bool noToggleToOff, bool radiosInUnison)
        {
            PdfFormField field = PdfFormField.CreateRadioButton(writer, noToggleToOff);
            if (radiosInUnison)
            {
                field.SetFieldFlags(ConstantTable.GetInt(1855));
            }
            field.FieldName = fieldName;
            // Option bits 1 and 2 are copied to the field flags with the same bit values.
            if ((options & 1) != 0)
            {
                field.SetFieldFlags(1);
            }
            if ((options & 2) != 0)
            {
                field.SetFieldFlags(2);
            }
            field.ValueAsName = _checked ? _onValue : EncryptedStrings.Get("", 60380);
            return field;
        }

        private PdfFormField GetField(bool isRadio)
        {
            PdfFormField field;
            if (isRadio)
            {
                field = PdfFormField.CreateEmpty(writer);
            }
            else
            {
                field = PdfFormField.CreateCheckBox(writer);
            }
            // The widget covers the whole box and uses invert highlighting when clicked.
            field.SetWidget(box, PdfAnnotation.HighlightInvert);

            if (!isRadio)
            {
                field.FieldName = fieldName;
                if ((options & 1) != 0)
                {
                    field.SetFieldFlags(1);
                }
                if ((options & 2) != 0)
                {
                    field.SetFieldFlags(2);
                }
                field.ValueAsName = _checked ? _onValue : EncryptedStrings.Get("", 61014);
            }
            // Text holds the glyph set by CheckType, so it is also used as the normal caption.
            if (text != null)
            {
                field.MKNormalCaption = text;
            }
            if (rotation != 0)
            {
                field.MKRotation = rotation;
            }
            field.BorderStyle = new PdfBorderDictionary(borderWidth, borderStyle, new PdfDashPattern(ConstantTable.GetFloat(122)));

            // Both states are registered: on under OnValue and off under a fixed name that must
            // match the off value used for ValueAsName and AppearanceState.
            PdfAppearance appearanceOn = GetAppearance(isRadio, true);
            PdfAppearance appearanceOff = GetAppearance(isRadio, false);
            field.SetAppearance(PdfAnnotation.AppearanceNormal, _onValue, appearanceOn);
            field.SetAppearance(PdfAnnotation.AppearanceNormal, EncryptedStrings.Get("", 61014), appearanceOff);
            field.AppearanceState = _checked ? _onValue : EncryptedStrings.Get("", 61014);

            // The default appearance copies the on appearance and sets the raw fontSize, which is
            // 0 when auto sizing, with a black fill when no text color is set.
            PdfAppearance da = (PdfAppearance)appearanceOn.Duplicate;
            da.SetFontAndSize(Font, fontSize);
            if (textColor == null)
            {
                da.SetGrayFill(0);
            }
            else
            {
                da.SetColorFill(textColor);
            }
            field.DefaultAppearanceString = da;

            if (borderColor != null)
            {
                field.MKBorderColor = borderColor;
            }
            if (backgroundColor != null)
            {
                field.MKBackgroundColor = backgroundColor;
            }

            // Case 2 keeps the flags the field was created with; every other value overwrites
            // them.
            switch (visibility)
            {
                case 1:
                    field.Flags = 6;
                    break;
                case 2:
                    break;
                case 3:
                    field.Flags = ConstantTable.GetInt(95);
                    break;
                default:
                    field.Flags = 4;
                    break;
            }
            return field;
        }
    }
}
