/*
 * Builds form field objects and their appearance streams for a check box or radio button laid out
 * in a box, using the border, color, font and rotation state the class holds. GetField is the
 * central path: it creates a radio or check field, copies flags and the current value, then calls
 * GetAppearance twice to build an on stream keyed by OnValue and an off stream keyed by a fixed
 * name. GetAppearance hands radios of one check type to GetCircleAppearance, which draws a
 * background disc, a ring and a dot. GetRadioGroup builds a separate parent field. Checked,
 * OnValue and CheckType are plain state read during these builds, so set them before reading
 * CheckField or RadioField.
 */
using System;
using IronPdf;
namespace IronPdf.Extensions
{
    internal class RadioCheckField : ubeodz
    {
        public const int TypeCheck = 1;
        public const int TypeCircle = 2;
        public const int TypeCross = 3;
        public const int TypeDiamond = 4;
        public const int TypeSquare = 5;
        public const int TypeStar = 6;
        private static readonly string[] typeChars;
        private int checkType;
        private string onValue;
        private bool isChecked;
        /// <summary>
        /// Stores the on value and presets the check type to ubepde.sqfaer(2), the same value
        /// GetAppearance compares against to choose the circle drawing for radios.
        /// </summary>
        public RadioCheckField(ubeoiz writer, ubenyp box, string fieldName, string onValue)
         : base(writer, box, fieldName)
        {
            OnValue = onValue;
            CheckType = ubepde.sqfaer(2);
        }
        protected ubeogs GetField(bool isRadio)
        {
            ubeogs field;
            if (isRadio)
                field = ubeogs.ryajyr(fqvcke);
            else
                field = ubeogs.ryajyq(fqvcke);
            field.ryajyq(fqvcju, ubeofo.gsbdos);
            if (!isRadio)
            {
                field.uibscm = fqvcjv;
                // Each bit of fqvcjz tested here is forwarded as the same flag on the new field;
                // the radio path skips these tests, and GetRadioGroup applies them to the parent
                // instead.
                if ((fqvcjz & ubepde.sqfaer(1)) != 0)
                    field.ryajyq(ubepde.sqfaer(1));
                if ((fqvcjz & ubepde.sqfaer(2)) != 0)
                    field.ryajyq(ubepde.sqfaer(2));
                field.uibscp = isChecked ? onValue : ubepdf.movqyv("", 60038);
            }
            if (fqvckb != null)
                field.hpugre = fqvckb;
            if (fqvcka != 0)
                field.hpugrd = fqvcka;
            field.hpugrc = new ubeoft(fqvckf, fqvcjt, new ubeogf(ubepde.zlr(122)));
            // Both states are built on every call. The on stream is keyed by onValue and the off
            // stream by the fixed name that an unchecked field stores as its value, so the stored
            // value selects the matching stream.
            ubeofp appearanceOn = GetAppearance(isRadio, ubepde.sqfaer(1) != 0);
            ubeofp appearanceOff = GetAppearance(isRadio, ubepde.sqfaer(0) != 0);
            field.macmlt(ubeofo.gsbdoq, onValue, appearanceOn);
            field.macmlt(ubeofo.gsbdoq, ubepdf.movqyv("", 60038), appearanceOff);
            field.hpugrc = isChecked ? onValue : ubepdf.movqyv("", 60038);
            // The default appearance comes from the on stream's sulbas and gets the field font and
            // size; with no fqvckc color it falls back to voeuhr(ubepde.zlr(12)).
            ubeofp defaultAppearance = (ubeofp)appearanceOn.sulbas;
            defaultAppearance.voeugr(hafgjw, fqvcjx);
            if (fqvckc == null)
                defaultAppearance.voeuhr(ubepde.zlr(12));
            else
                defaultAppearance.voeuhn(fqvckc);
            field.hpugrc = defaultAppearance;
            if (fqvcjs != null)
                field.hpugre = fqvcjs;
            if (fqvcjr != null)
                field.hpugrd = fqvcjr;
            // The switch is on fqvckd minus ubepde.sqfaer(1): offset 1 leaves the value as it is,
            // offsets 0 and 2 write their own constants, and every other offset writes
            // ubepde.sqfaer(3).
            switch (fqvckd - ubepde.sqfaer(1))
            {
                case 0:
                    field.hpugrc = ubepde.sqfaer(34);
                    break;
                case 2:
                    field.hpugrc = ubepde.sqfaer(95);
                    break;
                default:
                    field.hpugrc = ubepde.sqfaer(3);
                    break;
                case 1:
                    break;
            }
            return field;
        }
        public ubeofp GetAppearance(bool isRadio, bool on)
        {
            // Radios whose checkType equals ubepde.sqfaer(2) get the drawn circle instead of the
            // text glyph; check boxes always take the glyph path below.
            if (isRadio && checkType == ubepde.sqfaer(2))
                return GetCircleAppearance(on);
            ubeofp appearance = guvvfk();
            // The off state is returned as the bare stream from guvvfk, with nothing drawn into
            // it.
            if (!on)
                return appearance;
            ubeoea font = hafgjw;
            // For the two fqvcjt values tested here, both the usable height and the margin are
            // scaled by ubepde.zlr(27) times fqvckf instead of fqvckf alone.
            bool borderExtra = fqvcjt == ubepde.sqfaer(2) || fqvcjt == ubepde.sqfaer(6);
            float height = fqvcju.pxnclc - fqvckf * ubepde.zlr(27);
            float extraMargin = fqvckf;
            if (borderExtra)
            {
                height -= fqvckf * ubepde.zlr(27);
                extraMargin *= ubepde.zlr(27);
            }
            float offset = borderExtra ? ubepde.zlr(27) * fqvckf : fqvckf;
            // offset and extraMargin are computed with the same expression, so after the Max and
            // Min calls offsetX equals extraMargin.
            offset = System.Math.Max(offset, ubepde.zlr(15));
            float offsetX = System.Math.Min(extraMargin, offset);
            float width = fqvcju.pxnclh - ubepde.zlr(27) * offsetX;
            float boxHeight = fqvcju.pxnclc - ubepde.zlr(27) * offsetX;
            float fontSize = fqvcjx;
            // When escncc matches fontSize to ubepde.zlr(12), the size is auto-fitted. The glyph
            // text fqvckb is measured at ubepde.zlr(15) and scaled to fill the width, then capped
            // so the font metric fits the height. If the measured width also matches
            // ubepde.zlr(12), the size becomes ubepde.zlr(45).
            if (ubenwd.escncc(fontSize, ubepde.zlr(12)))
            {
                float textWidth = font.ndxsbh(fqvckb, ubepde.zlr(15));
                if (ubenwd.escncc(textWidth, ubepde.zlr(12)))
                    fontSize = ubepde.zlr(45);
                else
                    fontSize = width / textWidth;
                float maxSize = height / font.sfxdot(ubepde.sqfaer(1), ubepde.zlr(15));
                fontSize = System.Math.Min(fontSize, maxSize);
            }
            // The rectangle uses the inset offsetX with the reduced width and boxHeight; the fill
            // color falls back to voeuhd when fqvckc is null.
            appearance.voeufm();
            appearance.voeufe(offsetX, offsetX, width, boxHeight);
            appearance.voeudq();
            appearance.voeufc();
            if (fqvckc == null)
                appearance.voeuhd();
            else
                appearance.voeuhn(fqvckc);
            appearance.voeudn();
            appearance.voeugr(font, fontSize);
            // The text origin on each axis is the box size minus the glyph's measured extent,
            // divided by ubepde.zlr(27), the same factor the margins use.
            appearance.voeugd((fqvcju.pxnclh - font.ndxsbh(fqvckb, fontSize)) / ubepde.zlr(27), (fqvcju.pxnclc - font.ndxsbf(fqvckb, fontSize)) / ubepde.zlr(27));
            appearance.voeugi(fqvckb);
            appearance.voeuel();
            appearance.voeufj();
            return appearance;
        }
        public ubeofp GetCircleAppearance(bool on)
        {
            // The stream is sized to the full box. For three specific rotation values, vmmnyl is
            // applied with values built from the box width and height before any drawing.
            ubeofp appearance = ubeofp.duqoux(fqvcke, fqvcju.pxnclh, fqvcju.pxnclc);
            int rotation = fqvcka;
            if (rotation == ubepde.sqfaer(76))
                appearance.vmmnyl(ubepde.zlr(12), ubepde.zlr(44), ubepde.zlr(15), ubepde.zlr(12), ubepde.zlr(12), fqvcju.pxnclh);
            else if (rotation == ubepde.sqfaer(77))
                appearance.vmmnyl(ubepde.zlr(44), ubepde.zlr(12), ubepde.zlr(12), ubepde.zlr(44), fqvcju.pxnclh, fqvcju.pxnclc);
            else if (rotation == ubepde.sqfaer(59))
                appearance.vmmnyl(ubepde.zlr(12), ubepde.zlr(15), ubepde.zlr(44), ubepde.zlr(12), fqvcju.pxnclc, ubepde.zlr(12));
            ubenyp bounds = new ubenyp(appearance.fifjlo);
            // The radius is the smaller side of the stream bounds minus fqvckf, divided by
            // ubepde.zlr(27); each center coordinate divides its side by the same factor.
            float radius = (System.Math.Min(bounds.pxnclh, bounds.pxnclc) - fqvckf) / ubepde.zlr(27);
            float centerX = bounds.pxnclh / ubepde.zlr(27);
            float centerY = bounds.pxnclc / ubepde.zlr(27);
            // If the radius is at or below ubepde.zlr(12), the stream is returned with only its
            // transform and nothing drawn.
            if (radius <= ubepde.zlr(12))
                return appearance;
            if (fqvcjr != null)
            {
                appearance.voeuhn(fqvcjr);
                // The background disc uses the radius plus fqvckf divided by the factor, so it
                // extends past the ring radius drawn next.
                appearance.voeudp(centerX, centerY, radius + fqvckf / ubepde.zlr(27));
                appearance.voeuep();
            }
            if (fqvckf > ubepde.zlr(12) && fqvcjs != null)
            {
                appearance.voeufy(fqvckf);
                appearance.voeuhp(fqvcjs);
                appearance.voeudp(centerX, centerY, radius);
                appearance.voeugn();
            }
            if (on)
            {
                if (fqvckc == null)
                    appearance.voeuhd();
                else
                    appearance.voeuhn(fqvckc);
                // The on dot's radius is the ring radius divided by the factor again. Its color
                // falls back to voeuhd when fqvckc is null, as on the glyph path.
                appearance.voeudp(centerX, centerY, radius / ubepde.zlr(27));
                appearance.voeuep();
            }
            return appearance;
        }
        /// <summary>
        /// Creates the parent field for a set of radios. noToggleToOff goes to the factory,
        /// radiosInUnison adds flag ubepde.sqfaer(1855), and the same fqvcjz bit tests as GetField
        /// copy their flags.
        /// </summary>
        public ubeogs GetRadioGroup(bool noToggleToOff, bool radiosInUnison)
        {
            ubeogs field = ubeogs.ryajyq(fqvcke, noToggleToOff);
            if (radiosInUnison)
                field.ryajyq(ubepde.sqfaer(1855));
            field.uibscm = fqvcjv;
            if ((fqvcjz & ubepde.sqfaer(1)) != 0)
                field.ryajyq(ubepde.sqfaer(1));
            if ((fqvcjz & ubepde.sqfaer(2)) != 0)
                field.ryajyq(ubepde.sqfaer(2));
            field.uibscp = isChecked ? onValue : ubepdf.movqyv("", 61693);
            return field;
        }
        public bool Checked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
            }
        }
        public ubeogs CheckField
        {
            get
            {
                // Each read calls GetField again, with isRadio set from comparing ubepde.sqfaer(0)
                // with zero.
                return GetField(ubepde.sqfaer(0) != 0);
            }
        }
        public int CheckType
        {
            get
            {
                return checkType;
            }
            set
            {
                checkType = value;
            }
        }
        public string OnValue
        {
            get
            {
                return onValue;
            }
            set
            {
                onValue = value;
            }
        }
        public ubeogs RadioField
        {
            get
            {
                // Each read calls GetField again, with isRadio set from comparing ubepde.sqfaer(1)
                // with zero.
                return GetField(ubepde.sqfaer(1) != 0);
            }
        }
        static RadioCheckField()
        {
            // Fills typeChars: an array of ubepde.sqfaer(34) entries in which six slots receive
            // strings and the rest stay null.
            string[] chars = new string[ubepde.sqfaer(34)];
            chars[ubepde.sqfaer(0)] = ubepdf.movqyv("", 57415);
            chars[ubepde.sqfaer(1)] = ubepdf.movqyv("", 62790);
            chars[ubepde.sqfaer(2)] = ubepdf.movqyv("", 62965);
            chars[ubepde.sqfaer(6)] = ubepdf.movqyv("", 62465);
            chars[ubepde.sqfaer(3)] = ubepdf.movqyv("", 61650);
            chars[ubepde.sqfaer(28)] = ubepdf.movqyv("", 62068);
            typeChars = chars;
        }
    }
}
