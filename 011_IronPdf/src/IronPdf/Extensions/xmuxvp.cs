/*
 * Builds a drawing-command buffer in `vubhfe`. Most methods append operand values (floats, ints,
 * chars or resource names), then an operator token from `xmuzql.dmgoay`, then finish with
 * `tfypta(this.vubhfh)`. Line width, cap, dash and color setters also copy their value into the
 * shared state `vubhfi`. Names for images, patterns, colors and shadings come from `vubhfk` and
 * are registered in the resource set `xfpybo` before being written. `hcwsuj` calls `hcwstg` and
 * then returns the buffer's bytes.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;

namespace IronPdf.Extensions
{
    internal partial class xmuxvp
    {
        public void hcwstk(xmuxwn xObject)
        {
            // `vubhfk.adcobl` splits the object, and its first two parts are cast and registered
            // together; the name returned by the resource set, not the object, is what gets
            // written.
            xmuxxd[] parts = vubhfk.adcobl(xObject);
            xmuxwy name = this.xfpybo.elduao((xmuxwy)parts[xmuzqi.dmgoao(0)], (xmuxws)parts[xmuzqi.dmgoao(1)]);
            this.vubhfe.tfypsr(name.oqwugx()).tfypss(xmuzql.dmgoay("", 61028)).tfypta(this.vubhfh);
        }

        public void hcwstl(float value)
        {
            // The value is kept in `vubhfi` as well as written, so later code can read the current
            // setting without parsing the buffer.
            this.vubhfi.wmrugy = value;
            this.vubhfe.tfypsx(value).tfypss(xmuzql.dmgoay("", 62610)).tfypta(this.vubhfh);
        }

        public void hcwstm(float value)
        {
            this.vubhfi.wmrugx = value;
            this.vubhfe.tfypsx(value).tfypss(xmuzql.dmgoay("", 62798)).tfypta(this.vubhfh);
        }

        public void hcwstn(int style)
        {
            // Styles outside the bounds given by `dmgoao(0)` and `dmgoao(3)` are dropped silently:
            // nothing is written and no exception is raised.
            if (style < xmuzqi.dmgoao(0) || style > xmuzqi.dmgoao(3))
                return;
            this.vubhfe.tfypsv(style).tfypss(xmuzql.dmgoay("", 62430)).tfypta(this.vubhfh);
        }

        public void hcwsto(float value)
        {
            this.vubhfe.tfypss(xmuzql.dmgoay("", 63081)).tfypsx(value).tfypss(xmuzql.dmgoay("", 63528)).tfypta(this.vubhfh);
        }

        public void hcwstp(float dashLength, float phase)
        {
            // A single dash length produces a one-element array between the opening char and the
            // closing token, followed by the phase.
            this.vubhfe.tfypst((char)xmuzqi.dmgoao(139)).tfypsx(dashLength).tfypss(xmuzql.dmgoay("", 57349)).tfypsx(phase).tfypss(xmuzql.dmgoay("", 61498)).tfypta(this.vubhfh);
        }

        public void hcwstq(float[] dashArray, float phase)
        {
            this.vubhfe.tfypst((char)xmuzqi.dmgoao(139));
            // Each element is written with a separator char after every element but the last, so
            // three lengths give three numbers and two separators. An empty array writes only the
            // opening char, the closing token and the phase.
            for (int index = xmuzqi.dmgoao(0); index < dashArray.Length; index += xmuzqi.dmgoao(1))
            {
                this.vubhfe.tfypsx(dashArray[index]);
                if (index < dashArray.Length - xmuzqi.dmgoao(1))
                    this.vubhfe.tfypst((char)xmuzqi.dmgoao(36));
            }
            this.vubhfe.tfypss(xmuzql.dmgoay("", 57746)).tfypsx(phase).tfypss(xmuzql.dmgoay("", 60123)).tfypta(this.vubhfh);
        }

        public void hcwstr(float dashLength, float gapLength, float phase)
        {
            this.vubhfe.tfypst((char)xmuzqi.dmgoao(139)).tfypsx(dashLength).tfypst((char)xmuzqi.dmgoao(36)).tfypsx(gapLength).tfypss(xmuzql.dmgoay("", 58268)).tfypsx(phase).tfypss(xmuzql.dmgoay("", 58745)).tfypta(this.vubhfh);
        }

        public void hcwsts(int style)
        {
            if (style < xmuzqi.dmgoao(0) || style > xmuzqi.dmgoao(3))
                return;
            this.vubhfe.tfypsv(style).tfypss(xmuzql.dmgoay("", 59165)).tfypta(this.vubhfh);
        }

        public void hcwstt(float value)
        {
            this.vubhfe.tfypsx(value).tfypss(xmuzql.dmgoay("", 62489)).tfypta(this.vubhfh);
        }

        /// <summary>
        /// These three methods append raw text, a char or a number without any operator token or
        /// `tfypta` call, so the caller must finish the command itself.
        /// </summary>
        public void hcwstu(string text) => this.vubhfe.tfypss(text);

        public void hcwstv(char character) => this.vubhfe.tfypst(character);

        public void hcwstw(float number) => this.vubhfe.tfypsx(number);

        public void hcwstx(float limit)
        {
            // Limits not greater than `dmgoaq(16)` are ignored, and nothing is written for them.
            if (limit > xmuzqi.dmgoaq(16))
                this.vubhfe.tfypsx(limit).tfypss(xmuzql.dmgoay("", 61245)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvq(xmuxxl pattern)
        {
            // When `cjpvvc()` is true, the call goes to the colored overload using the pattern's
            // own color in `oloxpi`. Otherwise `hcwsun` runs first, and the pattern is written
            // after the fixed name `xmuxwy.ktaksn`.
            if (pattern.cjpvvc())
            {
                this.hcwsvq(pattern, pattern.oloxpi);
                return;
            }
            this.hcwsun();
            xmuxvc resources = this.xfpybo;
            xmuxwy name = this.vubhfk.adcobm(pattern);
            name = resources.elduaq(name, pattern.xfpybj);
            this.vubhfe.tfypsr(xmuxwy.ktaksn.oqwugx()).tfypss(xmuzql.dmgoay("", 62804)).tfypsr(name.oqwugx()).tfypss(xmuzql.dmgoay("", 57585)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvq(xmuxxl pattern, xmuxmu color)
        {
            // Colors classed as `dmgoao(4)` by `xmuxuf.fxywgy` carry their own tint in `srhkyd`;
            // every other color uses `dmgoaq(1)`.
            if (xmuxuf.fxywgy(color) == xmuzqi.dmgoao(4))
                this.hcwsvq(pattern, color, ((xmuxzf)color).srhkyd);
            else
                this.hcwsvq(pattern, color, xmuzqi.dmgoaq(1));
        }

        public virtual void hcwsvq(xmuxxl pattern, xmuxmu color, float tint)
        {
            this.hcwsun();
            // This overload accepts only patterns whose `cjpvvc()` is true, and throws otherwise.
            // It first writes the registered color name with its token, then the color components
            // through `hcwsqy`, and then the pattern name after a separator char.
            if (!pattern.cjpvvc())
                throw new Exception(xmuzql.dmgoay("", 58125));
            xmuxvc resources = this.xfpybo;
            xmuxwy name = this.vubhfk.adcobm(pattern);
            name = resources.elduaq(name, pattern.xfpybj);
            xmuxua colorDetails = this.vubhfk.adcobn(color);
            xmuxwy colorName = resources.elduak(colorDetails.hvmtlh, colorDetails.hvmtli);
            this.vubhfe.tfypsr(colorName.oqwugx()).tfypss(xmuzql.dmgoay("", 60362)).tfypta(this.vubhfh);
            this.hcwsqy(color, tint);
            this.vubhfe.tfypst((char)xmuzqi.dmgoao(36)).tfypsr(name.oqwugx()).tfypss(xmuzql.dmgoay("", 58419)).tfypta(this.vubhfh);
        }

        /// <summary>
        /// Mirrors `hcwsvq` with different operator tokens: the same name registration and the same
        /// delegation to the colored overload when `cjpvvc()` is true.
        /// </summary>
        public virtual void hcwsvt(xmuxxl pattern)
        {
            if (pattern.cjpvvc())
            {
                this.hcwsvt(pattern, pattern.oloxpi);
                return;
            }
            this.hcwsun();
            xmuxvc resources = this.xfpybo;
            xmuxwy name = this.vubhfk.adcobm(pattern);
            name = resources.elduaq(name, pattern.xfpybj);
            this.vubhfe.tfypsr(xmuxwy.ktaksn.oqwugx()).tfypss(xmuzql.dmgoay("", 58407)).tfypsr(name.oqwugx()).tfypss(xmuzql.dmgoay("", 59680)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvt(xmuxxl pattern, xmuxmu color)
        {
            if (xmuxuf.fxywgy(color) == xmuzqi.dmgoao(4))
                this.hcwsvt(pattern, color, ((xmuxzf)color).srhkyd);
            else
                this.hcwsvt(pattern, color, xmuzqi.dmgoaq(1));
        }

        public virtual void hcwsvt(xmuxxl pattern, xmuxmu color, float tint)
        {
            this.hcwsun();
            if (!pattern.cjpvvc())
                throw new Exception(xmuzql.dmgoay("", 60717));
            xmuxvc resources = this.xfpybo;
            xmuxwy name = this.vubhfk.adcobm(pattern);
            name = resources.elduaq(name, pattern.xfpybj);
            xmuxua colorDetails = this.vubhfk.adcobn(color);
            xmuxwy colorName = resources.elduak(colorDetails.hvmtlh, colorDetails.hvmtli);
            this.vubhfe.tfypsr(colorName.oqwugx()).tfypss(xmuzql.dmgoay("", 61435)).tfypta(this.vubhfh);
            this.hcwsqy(color, tint);
            this.vubhfe.tfypst((char)xmuzqi.dmgoao(36)).tfypsr(name.oqwugx()).tfypss(xmuzql.dmgoay("", 59817)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvu(int red, int green, int blue)
        {
            // Each integer channel is masked with `dmgoao(26)` and divided by `dmgoaq(0)`, then
            // goes through `hcwsqp` just as the float overload does. Only the closing token
            // differs between the stroke and fill variants.
            this.hcwsqp((red & xmuzqi.dmgoao(26)) / xmuzqi.dmgoaq(0), (green & xmuzqi.dmgoao(26)) / xmuzqi.dmgoaq(0), (blue & xmuzqi.dmgoao(26)) / xmuzqi.dmgoaq(0));
            this.vubhfe.tfypss(xmuzql.dmgoay("", 59227)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvv(float red, float green, float blue)
        {
            this.hcwsqp(red, green, blue);
            this.vubhfe.tfypss(xmuzql.dmgoay("", 61630)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvw(int red, int green, int blue)
        {
            this.hcwsqp((red & xmuzqi.dmgoao(26)) / xmuzqi.dmgoaq(0), (green & xmuzqi.dmgoao(26)) / xmuzqi.dmgoaq(0), (blue & xmuzqi.dmgoao(26)) / xmuzqi.dmgoaq(0));
            this.vubhfe.tfypss(xmuzql.dmgoay("", 61951)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvx(float red, float green, float blue)
        {
            this.hcwsqp(red, green, blue);
            this.vubhfe.tfypss(xmuzql.dmgoay("", 62122)).tfypta(this.vubhfh);
        }

        public virtual void hcwsvz(xmuxya shading)
        {
            // The shading is handed to `vubhfk` before its name is registered. If it has color
            // details, its color entry is also registered, and the name returned for it is not
            // used.
            this.vubhfk.adcobq(shading);
            xmuxvc resources = this.xfpybo;
            xmuxwy name = resources.elduaq(shading.oaatxt, shading.oaatxu);
            this.vubhfe.tfypsr(xmuxwy.ktaksn.oqwugx()).tfypss(xmuzql.dmgoay("", 61344)).tfypsr(name.oqwugx()).tfypss(xmuzql.dmgoay("", 62337)).tfypta(this.vubhfh);
            xmuxua colorDetails = shading.oaatxs;
            if (colorDetails != null)
                resources.elduak(colorDetails.hvmtlh, colorDetails.hvmtli);
        }

        /// <summary>
        /// Delegates to `hcwstz` with four fixed values and the given x and y as the last two
        /// arguments.
        /// </summary>
        public void hcwsty(float x, float y) => this.hcwstz(xmuzqi.dmgoaq(16), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(16), x, y);

        public void hcwsua(int value) => this.vubhfe.tfypsv(value).tfypss(xmuzql.dmgoay("", 63727)).tfypta(this.vubhfh);

        public void hcwsub(float value) => this.vubhfe.tfypsx(value).tfypss(xmuzql.dmgoay("", 59053)).tfypta(this.vubhfh);

        public void hcwsuc(float value)
        {
            this.vubhfi.wmrugz = value;
            this.vubhfe.tfypsx(value).tfypss(xmuzql.dmgoay("", 57579)).tfypta(this.vubhfh);
        }

        public void hcwsud(string text)
        {
            this.hcwsqq(text);
            this.vubhfe.tfypss(xmuzql.dmgoay("", 59325)).tfypta(this.vubhfh);
        }

        public void hcwsue(xmuxyo textArray)
        {
            // Writing a text array requires `vubhfi.wmruhd` to be set; if it is null, an
            // `ArgumentNullException` is thrown before anything is appended.
            if (this.vubhfi.wmruhd == null)
                throw new ArgumentNullException(xmuzql.dmgoay("", 60213));
            this.vubhfe.tfypst((char)xmuzqi.dmgoao(139));
            ArrayList items = textArray.dmvxwh;
            // The flag decides whether a separator char is written before a number. When it is
            // set, the separator is written; when it is not, the flag becomes `dmgoao(1) != 0`.
            // Each string resets it to `dmgoao(0) != 0`.
            bool afterNumber = xmuzqi.dmgoao(0) != 0;
            int index = xmuzqi.dmgoao(0);
            for (; index < items.Count; index += xmuzqi.dmgoao(1))
            {
                object item = items[index];
                if (item is string)
                {
                    this.hcwsqq((string) item);
                    afterNumber = xmuzqi.dmgoao(0) != 0;
                }
                else
                {
                    if (afterNumber)
                        this.vubhfe.tfypst((char)xmuzqi.dmgoao(36));
                    else
                        afterNumber = xmuzqi.dmgoao(1) != 0;
                    // Non-string items are unboxed as float, so an item boxed as an int or a
                    // double throws `InvalidCastException`.
                    this.vubhfe.tfypsx((float) item);
                }
            }
            this.vubhfe.tfypss(xmuzql.dmgoay("", 62379)).tfypta(this.vubhfh);
        }

        public void hcwsuf(int alignment, string text, float x, float y, float rotation) => this.hcwsqr(alignment, text, x, y, rotation, false);

        public void hcwsug(int alignment, string text, float x, float y, float rotation) => this.hcwsqr(alignment, text, x, y, rotation, true);

        public void hcwsuh(string text)
        {
            if (this.vubhfi.wmruhd == null)
                throw new ArgumentNullException(xmuzql.dmgoay("", 60175));
            xmuxts font = this.vubhfi.wmruhd.olrxiu;
            // When `yxugxn()` is true for the current font, the text is converted by `hcwssn` and
            // written as an array. Otherwise it is written as plain text through `hcwsud`.
            if (font.yxugxn())
                this.hcwsue(this.hcwssn(text, font));
            else
                this.hcwsud(text);
        }

        public void hcwsui() => this.vubhfe.tfypst((char)xmuzqi.dmgoao(132)).tfypta(this.vubhfh);

        public byte[] hcwsuj(xmuxyr pageResources)
        {
            // `hcwstg` must run before `tfypth()` so that its output is part of the returned
            // bytes.
            this.hcwstg();
            return this.vubhfe.tfypth();
        }

        public override string ToString() => this.vubhfe.ToString();

        public void hcwsuk(Matrix transform)
        {
            float[] elements = transform.Elements;
            // `Matrix.Elements` returns six values, and the six entries at the chosen indices are
            // passed to `hcwsrq` in this order.
            this.hcwsrq(elements[xmuzqi.dmgoao(0)], elements[xmuzqi.dmgoao(1)], elements[xmuzqi.dmgoao(3)], elements[xmuzqi.dmgoao(4)], elements[xmuzqi.dmgoao(14)], elements[xmuzqi.dmgoao(27)]);
        }
    }
}
