/*
 * Builds a sequence by appending numbers, single characters and fixed string tokens to the wfwdbo
 * builder through chained calls: wryywq takes floats, wryywo ints, wryywm chars, wryywl strings
 * and wryywk the output of sykdws(). Most methods close their chain with wryywt(this.wfwdbr),
 * while a few append raw pieces with no terminator. Some setters also record their value in wfwdbs
 * fields, and the text methods require wfwdbs.wopgil to be set first. The ytmrsz and ytmrtc
 * families convert item coordinates through wfwdbu and the vjlows converter before writing them.
 * ytmrrs and ToString read back what the builder holds.
 */
using System;
using System.Collections;
namespace IronPdf.Extensions
{
    internal partial class mumebx
    {
        /// <summary>
        /// Records the value in wfwdbs.wopgig before writing it, so later code reading that field
        /// sees the most recently set value.
        /// </summary>
        public void ytmrqu(float value)
        {
            this.wfwdbs.wopgig = value;
            this.wfwdbo.wryywq(value).wryywl(mumfwt.eyypbu(""
                                    , 60876)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Same pattern as ytmrqu, but the value is kept in wfwdbs.wopgif and a different token
        /// follows it.
        /// </summary>
        public void ytmrqv(float value)
        {
            this.wfwdbs.wopgif = value;
            this.wfwdbo.wryywq(value).wryywl(mumfwt.eyypbu(""
                                    , 63549)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Values outside the range eyypbk(0) to eyypbk(6) inclusive are dropped silently; nothing
        /// is written and no exception is raised.
        /// </summary>
        public void ytmrqw(int value)
        {
            if (value < mumfwq.eyypbk(0) || value > mumfwq.eyypbk(6))
                return;
            this.wfwdbo.wryywo(value).wryywl(mumfwt.eyypbu(
                                        "", 59658)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// A token is written both before and after the value, unlike the single-value setters
        /// above, which write only a trailing token.
        /// </summary>
        public void ytmrqx(float value)
        {
            this.wfwdbo.wryywl(mumfwt.eyypbu(""
                                    , 60721)).wryywq(value).wryywl(mumfwt.eyypbu(""
                        , 61968)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// The chain starts with char eyypbk(135), then writes two operands, each followed by its
        /// own token.
        /// </summary>
        public void ytmrqy(float first, float second)
        {
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(
                               135)).wryywq(first).wryywl(mumfwt.eyypbu(""
                        , 58885)).wryywq(second).wryywl(mumfwt.eyypbu("", 60038)
                                                        ).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Writes the opening char, then the values joined by char eyypbk(38), with no separator
        /// after the last one. For example, {a, b, c} becomes "a, sep, b, sep, c". An empty array
        /// writes the opening char followed directly by the tail and phase, and a null array throws
        /// when Length is read.
        /// </summary>
        public void ytmrqz(float[] values, float phase)
        {
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(
                                            135));
            for (int index = mumfwq.eyypbk(0); index < values.Length; index += mumfwq.eyypbk(1))
            {
                this.wfwdbo.wryywq(values[index]);
                if (index < values.Length - mumfwq.eyypbk(1))
                    this.wfwdbo.wryywm((char)mumfwq.eyypbk(
                                            38));
            }
            this.wfwdbo.wryywl(mumfwt.eyypbu("",
                58856)).wryywq(phase)
                        .wryywl(mumfwt.eyypbu("", 58492)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Writes the opening char and then first and second joined by separator char eyypbk(38). A
        /// token follows, then third and a closing token.
        /// </summary>
        public void ytmrra(float first, float second, float third)
        {
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(
                                135)).wryywq(first).wryywm((char)mumfwq.eyypbk(
                                                                                    38)).wryywq(second).wryywl(mumfwt.eyypbu("", 61089)
                    ).wryywq(third).wryywl(mumfwt.eyypbu("", 58209)).wryywt(
                                   this.wfwdbr);
        }
        /// <summary>
        /// Uses the same silent range check as ytmrqw, but a different token follows the value.
        /// </summary>
        public void ytmrrb(int value)
        {
            if (value < mumfwq.eyypbk(0) || value > mumfwq.eyypbk(6))
                return;
            this.wfwdbo.wryywo(value).wryywl(mumfwt.eyypbu("",
                61983)).wryywt(this.wfwdbr);
        }
        public void ytmrrc(float value)
        {
            this.wfwdbo.wryywq(value).wryywl(mumfwt.eyypbu(""
                                    , 60454)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// ytmrrd, ytmrre and ytmrrf append raw pieces with no wryywt terminator, so callers must
        /// combine them and finish the sequence themselves.
        /// </summary>
        public void ytmrrd(string text)
        {
            this.wfwdbo.wryywl(text);
        }
        public void ytmrre(char character)
        {
            this.wfwdbo.wryywm(character);
        }
        public void ytmrrf(float value)
        {
            this.wfwdbo.wryywq(value);
        }
        /// <summary>
        /// Values at or below eyypbm(16) are skipped, and the comparison is done in double
        /// precision.
        /// </summary>
        public void ytmrrg(float value)
        {
            if ((double)value <= (double)mumfwq.eyypbm(16))
                return;
            this.wfwdbo.wryywq(value).wryywl(mumfwt.eyypbu("", 62812)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// When item.jpspry() is true, the call is routed to the styled overload using item.rxprmq.
        /// Otherwise ytmrrw runs first, the item's point from wfwdbu.gwcjwr is converted with
        /// item.blserk, and mumedg.jmemlc is written before the converted point.
        /// </summary>
        public virtual void ytmrsz(mumedt item)
        {
            if (item.jpspry())
            {
                this.ytmrsz(item, item.rxprmq);
                return;
            }
            this.ytmrrw();
            mumebk converter = this.vjlows;
            mumedg point = this.wfwdbu.gwcjwr(item);
            point = converter.ebkvtk(point, item.blserk);
            this.wfwdbo.wryywk(mumedg.jmemlc.sykdws()).wryywl(
                    mumfwt.eyypbu("", 59529)
                                                 ).wryywk(point.sykdws()).wryywl(mumfwt.eyypbu("", 61229)
                                         ).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// When mumean.colfgh(style) equals eyypbk(7), style is cast to mumefn and its lnvbhk
        /// becomes the amount. Any other style uses eyypbm(1). The cast is only reached behind that
        /// check.
        /// </summary>
        public virtual void ytmrsz(mumedt item, mumdtc style)
        {
            if (mumean.colfgh(style) == mumfwq.eyypbk(7))
                this.ytmrsz(item, style, ((mumefn)style).lnvbhk);
            else
                this.ytmrsz(item, style, mumfwq.eyypbm(1));
        }
        /// <summary>
        /// ytmrrw runs before the jpspry check, so its effect takes place even when the method then
        /// throws. ytmroh(style, amount) must come before the two terminated chains. The first
        /// chain writes the converted point, and the second writes the corner converted from the
        /// style bounds.
        /// </summary>
        public virtual void ytmrsz(
    mumedt item,
    mumdtc style,
    float amount)
        {
            this.ytmrrw();
            if (!item.jpspry())
                throw new Exception(mumfwt.eyypbu(
                                        "", 63182));
            mumebk converter = this.vjlows;
            mumedg point =
                    converter.ebkvtk(this.wfwdbu.gwcjwr(item), item.blserk);
            mumeai bounds =
                    this.wfwdbu.gwcjws(style);
            mumedg corner =
                    converter.ebkvte(bounds.wnlxdo, bounds.wnlxdp);
            this.ytmroh(style, amount);
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(38)).wryywk(point.sykdws()).wryywl(mumfwt.eyypbu("", 63034)).wryywt(this.wfwdbr);
            this.wfwdbo.wryywk(corner.sykdws()).wryywl(mumfwt.eyypbu("", 62114)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Mirrors the single-argument ytmrsz, differing only in the tokens written after the two
        /// points.
        /// </summary>
        public virtual void ytmrtc(mumedt item)
        {
            if (item.jpspry())
            {
                this.ytmrtc(item, item.rxprmq);
                return;
            }
            this.ytmrrw();
            mumebk converter = this.vjlows;
            mumedg point = this.wfwdbu.gwcjwr(item);
            point = converter.ebkvtk(point, item.blserk);
            this.wfwdbo.wryywk(mumedg.jmemlc.sykdws()).wryywl(
                           mumfwt.eyypbu(""
                           , 61896)
                           ).wryywk(point.sykdws()
                           ).wryywl(
                           mumfwt.eyypbu("", 57447)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Uses the same amount selection as ytmrsz(item, style) and forwards to the three-argument
        /// ytmrtc.
        /// </summary>
        public virtual void ytmrtc(mumedt item, mumdtc style)
        {
            if (mumean.colfgh(style) == mumfwq.eyypbk(7))
                this.ytmrtc(item, style, ((mumefn)style).lnvbhk);
            else
                this.ytmrtc(item, style, mumfwq.eyypbm(1));
        }
        /// <summary>
        /// Follows the same order as the three-argument ytmrsz: ytmrrw, the jpspry precondition,
        /// ytmroh, then the point and corner chains with their own tokens.
        /// </summary>
        public virtual void ytmrtc(
    mumedt item,
    mumdtc style,
    float amount)
        {
            this.ytmrrw();
            if (!item.jpspry())
                throw new Exception(mumfwt.eyypbu(
                                        "", 59157));
            mumebk converter = this.vjlows;
            mumedg point =
                    converter.ebkvtk(this.wfwdbu.gwcjwr(item), item.blserk);
            mumeai bounds =
                    this.wfwdbu.gwcjws(style);
            mumedg corner =
                    converter.ebkvte(bounds.wnlxdo, bounds.wnlxdp);
            this.ytmroh(style, amount);
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(38)).wryywk(point.sykdws()).wryywl(mumfwt.eyypbu("", 58072)).wryywt(this.wfwdbr);
            this.wfwdbo.wryywk(corner.sykdws()).wryywl(mumfwt.eyypbu("", 61040)).wryywt(this.wfwdbr);
        }
        public virtual void ytmrtd(
    int red,
    int green,
    int blue)
        {
            // Each channel is masked with eyypbk(28) before being divided by eyypbm(0), so bits
            // outside the mask never reach ytmrny. ytmrny receives the three results, and then
            // this method's token is written.
            this.ytmrny((float)((red & mumfwq.eyypbk(28)) / mumfwq.eyypbm(0)), (float)((green & mumfwq.eyypbk(28)) / mumfwq.eyypbm(0)), (float)((blue & mumfwq.eyypbk(28)) / mumfwq.eyypbm(0)));
            this.wfwdbo.wryywl(mumfwt.eyypbu("", 58545)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Passes the float channels straight to ytmrny without masking or scaling, unlike the int
        /// overload above.
        /// </summary>
        public virtual void ytmrte(
    float red,
    float green,
    float blue)
        {
            this.ytmrny(red, green, blue);
            this.wfwdbo.wryywl(mumfwt.eyypbu("", 62857)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Uses the same masking and division as ytmrtd but writes a different token afterwards.
        /// </summary>
        public virtual void ytmrtf(
    int red,
    int green,
    int blue)
        {
            this.ytmrny((float)((red & mumfwq.eyypbk(28)) / mumfwq.eyypbm(0)), (float)((green & mumfwq.eyypbk(28)) / mumfwq.eyypbm(0)), (float)((blue & mumfwq.eyypbk(28)) / mumfwq.eyypbm(0)));
            this.wfwdbo.wryywl(mumfwt.eyypbu("", 63143)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Float counterpart of ytmrtf, passing the channels to ytmrny unchanged.
        /// </summary>
        public virtual void ytmrtg(
    float red,
    float green,
    float blue)
        {
            this.ytmrny(red, green, blue);
            this.wfwdbo.wryywl(mumfwt.eyypbu("", 61584)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// The segment is registered with wfwdbu.gwcjwv before anything is written. Its jnhgsf
        /// value is then converted using jnhgsg and written after mumedg.jmemlc.
        /// </summary>
        public virtual void ytmrth(mumeei segment)
        {
            this.wfwdbu.gwcjwv(segment);
            mumeai bounds = segment.jnhgse;
            mumebk converter = this.vjlows;
            mumedg point = converter.ebkvtk(segment.jnhgsf, segment.jnhgsg);
            this.wfwdbo.wryywk(mumedg.jmemlc.sykdws()).wryywl(mumfwt.eyypbu("", 63012)).wryywk(point.sykdws()).wryywl(mumfwt.eyypbu("", 58937)).wryywt(this.wfwdbr);
            if (bounds != null)
                converter.ebkvte(bounds.wnlxdo, bounds.wnlxdp);
        }
        /// <summary>
        /// Same sequence as ytmrth, with different tokens.
        /// </summary>
        public virtual void ytmrti(mumeei segment)
        {
            this.wfwdbu.gwcjwv(segment);
            mumeai bounds = segment.jnhgse;
            mumebk converter = this.vjlows;
            mumedg point = converter.ebkvtk(segment.jnhgsf, segment.jnhgsg);
            this.wfwdbo.wryywk(mumedg.jmemlc.sykdws()).wryywl(mumfwt.eyypbu("", 63246)).wryywk(point.sykdws()).wryywl(mumfwt.eyypbu("", 59431)).wryywt(this.wfwdbr);
            if (bounds != null)
                converter.ebkvte(bounds.wnlxdo, bounds.wnlxdp);
        }
        /// <summary>
        /// Delegates to ytmrri with four fixed values, eyypbm(16), eyypbm(1), eyypbm(1) and
        /// eyypbm(16), followed by x and y.
        /// </summary>
        public void ytmrrh(float x, float y)
        {
            this.ytmrri(mumfwq.eyypbm(16), mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(16), x, y);
        }
        public void ytmrrj(int value)
        {
            this.wfwdbo.wryywo(value).wryywl(mumfwt.eyypbu("", 57854)).wryywt(this.wfwdbr);
        }
        public void ytmrrk(float value)
        {
            this.wfwdbo.wryywq(value).wryywl(mumfwt.eyypbu("", 59244)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Stores the value in wfwdbs.wopgih, then writes it followed by its token.
        /// </summary>
        public void ytmrrl(float value)
        {
            this.wfwdbs.wopgih = value;
            this.wfwdbo.wryywq(value).wryywl(mumfwt.eyypbu("", 60848)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// The text goes through ytmrnz rather than being appended raw, and a token then closes the
        /// chain.
        /// </summary>
        public void ytmrrm(string text)
        {
            this.ytmrnz(text);
            this.wfwdbo.wryywl(mumfwt.eyypbu("",
                                    57498)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// Throws unless wfwdbs.wopgil is set. String items go through ytmrnz and reset the flag.
        /// Other items are unboxed as float, so a boxed value of any other type throws
        /// InvalidCastException. Separator char eyypbk(38) is written before a number only while
        /// the flag is set. Strings clear the flag, and the first number after a clear flag sets it
        /// instead of writing a separator.
        /// </summary>
        public void ytmrrn(mumeew textArray)
        {
            if (this.wfwdbs.wopgil == null)
                throw new ArgumentNullException(mumfwt.eyypbu(
                                                    "", 63431));
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(135));
            ArrayList items = textArray.iigdng;
            bool previousWasNumber = (byte)mumfwq.eyypbk(0) != 0;
            int index = mumfwq.eyypbk(0);
            while (index < items.Count)
            {
                object item = items[index];
                if (item is string)
                {
                    this.ytmrnz((string)item);
                    previousWasNumber = (byte)mumfwq.eyypbk(0) != 0;
                }
                else
                {
                    if (previousWasNumber)
                        this.wfwdbo.wryywm((char)mumfwq.eyypbk(38));
                    else
                        previousWasNumber = (byte)mumfwq.eyypbk(1) != 0;
                    this.wfwdbo.wryywq((float)item);
                }
                index += mumfwq.eyypbk(1);
            }
            this.wfwdbo.wryywl(mumfwt.eyypbu("", 59325)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// ytmrro and ytmrrp both forward to ytmroa with identical arguments, differing only in the
        /// final flag: ytmrro passes eyypbk(0) != 0 and ytmrrp passes eyypbk(1) != 0.
        /// </summary>
        public void ytmrro(
    int number,
    string text,
    float first,
    float second,
    float third)
        {
            this.ytmroa(number, text, first, second, third, mumfwq.eyypbk(0) != 0);
        }
        public void ytmrrp(
    int number,
    string text,
    float first,
    float second,
    float third)
        {
            this.ytmroa(number, text, first, second, third, mumfwq.eyypbk(1) != 0);
        }
        /// <summary>
        /// When the current font's fcslxp.vqklwz() holds, the text is first turned into a mumeew by
        /// ytmrpw and written through ytmrrn. Otherwise it is written by ytmrrm. ytmrrn repeats the
        /// wopgil check.
        /// </summary>
        public void ytmrrq(string text)
        {
            if (this.wfwdbs.wopgil == null)
                throw new ArgumentNullException(mumfwt.eyypbu("", 57435));
            mumeaa fcslxp = this.wfwdbs.wopgil.fcslxp;
            if (fcslxp.vqklwz())
                this.ytmrrn(this.ytmrpw(text, fcslxp));
            else
                this.ytmrrm(text);
        }
        /// <summary>
        /// Writes the single char eyypbk(128) and terminates it, with no operands.
        /// </summary>
        public void ytmrrr()
        {
            this.wfwdbo.wryywm((char)mumfwq.eyypbk(128)).wryywt(this.wfwdbr);
        }
        /// <summary>
        /// ytmrqp runs before wfwdbo.wryyxa, so anything ytmrqp appends is included in the returned
        /// bytes.
        /// </summary>
        public byte[] ytmrrs(mumeez writer)
        {
            this.ytmrqp();
            return this.wfwdbo.wryyxa();
        }
        /// <summary>
        /// Returns the builder's current text without calling ytmrqp, so the result can differ from
        /// what ytmrrs would produce.
        /// </summary>
        public override string ToString()
        {
            return this.wfwdbo.ToString();
        }
    }
}
