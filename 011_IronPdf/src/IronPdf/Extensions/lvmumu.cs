/*
 * Base for text items that pair a text with a mask and an ordered upper/lower bound and hold one
 * cached lvmulf. Every setter of those values clears the cache, so the cache cannot outlive them.
 */
namespace IronPdf.Extensions
{
    internal abstract class lvmumu : lvmump
    {
        private string mask;
        private int upper;
        private int lower;
        private lvmulf cached;

        public lvmumu(string text, string mask, int first, int second, lvmulq style) : base(text, style, lvmxrj.dykfqh(0))
        {
            this.mask = mask;
            if (string.IsNullOrEmpty(this.mask))
                this.mask = new string((char)lvmxrj.dykfqh(145), Text.Length);
            // Bounds are stored in order whatever the argument order: first 10 and second 3 give
            // upper 10 and lower 3.
            if (second < first)
            {
                upper = first;
                lower = second;
            }
            else
            {
                upper = second;
                lower = first;
            }

            // Assigning through the setter stores the text in wbjunn and clears cached.
            Text = text;
        }

        public string Mask
        {
            get => mask;
            set
            {
                mask = value;
                cached = null;
            }
        }

        public int Upper
        {
            get => upper;
            set
            {
                upper = value;
                cached = null;
            }
        }

        public int Lower
        {
            get => lower;
            set
            {
                lower = value;
                cached = null;
            }
        }

        public string Text
        {
            get => wbjunn;
            set
            {
                wbjunn = value;
                cached = null;
            }
        }

        internal lvmulf Cached
        {
            get => cached;
            set => cached = value;
        }

        protected override void vshejo(string text)
        {
        }

        protected internal abstract void vshejn(lvmula target, lvmukn size, lvmuln position);
    }
}
