/*
 * Characters passed to ugoglt are appended to a text buffer. ugoglu then hands that buffer, under
 * the current name, to the object returned by the context's syvvqd, or failing that adds a new
 * ywnhsp entry to the syvvqj owner, and clears the buffer. The name is set by the constructor,
 * ugoglv or eaahrh, and ugogly replaces the context.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ywnhrh : ywnhrd
    {
        /// <summary>
        /// The name the buffered text is filed under; ugoglu acts only on three key strings.
        /// </summary>
        private string currentName = string.Empty;
        private string currentText = string.Empty;
        public ywnhrh(): base(null)
        {
        }
        public ywnhrh(ywnhqu context, string name): base(context)
        {
            ugoglz();
            currentName = name;
        }
        public override bool ugogls()
        {
            return ywnjqh.llstbb(1) != 0;
        }
        public override bool ugoglt(int character)
        {
            currentText += ((char) character).ToString();
            return ywnjqh.llstbb(1) != 0;
        }
        public override bool ugoglu()
        {
            int textLength = currentText.Length;
            int minimumLength = ywnjqh.llstbb(0);
            // The comparison is strict, so a buffer whose length is at or below llstbb(0) is
            // neither sent nor cleared, and later characters keep adding to it.
            if (textLength > minimumLength)
            {
                ywnhmy target = lddasc.syvvqd();
                if (target != null)
                {
                    // These are separate, case-sensitive ordinal checks. A name that matches no
                    // key sends nothing, but the buffer is still cleared below.
                    if (currentName.Equals(ywnjqk.llstbl("", 62233)))
                    {
                        target.bqettk(currentText);
                    }
                    if (currentName.Equals(ywnjqk.llstbl("", 58575)))
                    {
                        target.bqetts(currentText);
                    }
                    if (currentName.Equals(ywnjqk.llstbl("", 60543)))
                    {
                        target.bqettr(currentText);
                    }
                }
                else
                {
                    // This runs only when syvvqd returns null. If syvvqj also returns null, the
                    // text is dropped.
                    ywnhsl owner = lddasc.syvvqj();
                    if (owner != null)
                    {
                        if (currentName.Equals(ywnjqk.llstbl("", 62233)))
                        {
                            ywnhoc firstValue = new ywnhoc(currentName, currentText);
                            ywnhsp firstEntry = new ywnhsp(owner, firstValue);
                            owner.bmtqbj().bnnfct(firstEntry);
                        }
                        if (currentName.Equals(ywnjqk.llstbl("", 58575)))
                        {
                            ywnhoc secondValue = new ywnhoc(currentName, currentText);
                            ywnhsp secondEntry = new ywnhsp(owner, secondValue);
                            owner.bmtqbj().bnnfct(secondEntry);
                        }
                        if (currentName.Equals(ywnjqk.llstbl("", 60543)))
                        {
                            ywnhoc thirdValue = new ywnhoc(currentName, currentText);
                            ywnhsp thirdEntry = new ywnhsp(owner, thirdValue);
                            owner.bmtqbj().bnnfct(thirdEntry);
                        }
                    }
                }
                // The buffer is cleared after any send attempt, whether or not the name matched.
                ugoglz();
            }
            return ywnjqh.llstbb(1) != 0;
        }
        public override bool ugoglv(ywnhro token)
        {
            // This replaces the name but keeps any text already buffered, so that text goes out
            // under the new name.
            currentName = token.qwawgy;
            return ywnjqh.llstbb(1) != 0;
        }
        public override bool ugoglw()
        {
            return ywnjqh.llstbb(1) != 0;
        }
        public override bool ugoglx()
        {
            return ywnjqh.llstbb(1) != 0;
        }
        public void eaahrh(string name)
        {
            currentName = name;
        }
        public override void ugogly(ywnhqu context)
        {
            // The parameterless constructor passes no context, and ugoglu reads lddasc, so this
            // sets one and starts an empty buffer.
            lddasc = context;
            ugoglz();
        }
        public override void ugoglz()
        {
            currentText = string.Empty;
        }
    }
}
