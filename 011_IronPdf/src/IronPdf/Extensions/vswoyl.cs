/*
 * Builds an entry list of text runs and float amounts, merging each new piece into the last entry
 * while it is of the same kind. currentText and currentValue track the open run; adding one kind
 * resets the other, so a later piece of that kind starts a new entry.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswoyl
    {
        private string currentText;
        private readonly System.Collections.ArrayList entries = new System.Collections.ArrayList();

        /// <summary>
        /// kjbpjx treats a NaN currentValue as no open amount and appends a new entry instead of
        /// merging.
        /// </summary>
        private float currentValue = vswqqf.ymnhmo(15);
        public vswoyl()
        {
        }

        public vswoyl(string text)
        {
            this.kjbpjy(text);
        }

        private void ReplaceLast(object value)
        {
            ktnssy[ktnssy.Count - vswqqf.ymnhmm(1)] = value;
        }
        /// <summary>
        /// Returns the internal storage of entries.
        /// </summary>
        internal System.Collections.ArrayList ktnssy
        {
            get
            {
                return entries;
            }
        }
        public void kjbpjw(vswowy item)
        {
            kjbpjx((float)item.bvxvpd);
        }

        public void kjbpjx(float amount)
        {
            // Amounts that fail vswols.fhaiuw against ymnhmo(1) are ignored, and the state is left
            // as it was.
            if (!vswols.fhaiuw(amount, vswqqf.ymnhmo(1)))
            {
                return;
            }

            if (!float.IsNaN(currentValue))
            {
                this.currentValue += amount;
                if (vswols.fhaiuw(this.currentValue, vswqqf.ymnhmo(1)))
                {
                    ReplaceLast(this.currentValue);
                }
                else
                {
                    // When the merged total fails the check, its entry is removed and currentValue
                    // is reset to its starting value.
                    ktnssy.RemoveAt(ktnssy.Count - vswqqf.ymnhmm(1));
                    currentValue = vswqqf.ymnhmo(15);
                }
            }
            else
            {
                currentValue = amount;
                ktnssy.Add(currentValue);
            }

            // Clearing the text makes the next string start a new entry.
            currentText = null;
        }

        public void kjbpjy(string text)
        {
            int e = text.Length;

            // An empty string is ignored and leaves an open amount untouched.
            if (e <= vswqqf.ymnhmm(0))
            {
                return;
            }

            if (this.currentText != null)
            {
                currentText += text;
                ReplaceLast(currentText);
            }
            else
            {
                currentText = text;
                ktnssy.Add(currentText);
            }

            // Resetting the amount makes the next kjbpjx call append a new entry.
            currentValue = vswqqf.ymnhmo(15);
        }
    }
}
