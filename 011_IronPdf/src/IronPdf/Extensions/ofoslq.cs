/*
 * Defines an abstract handler base whose subclasses implement seven hooks, and which keeps one
 * listener list shared by every instance of every subclass. The protected helpers pass a value, a
 * control word or a bare notification to each registered listener in registration order, then
 * return a fixed result. Listeners are added and removed through the public methods. A parser
 * reference is stored for subclasses to consult.
 */
namespace IronPdf.Extensions
{
    internal abstract class ofoslq
    {
        public abstract bool wbxups();

        public abstract bool wbxupt(int ch);

        public abstract bool wbxupu();

        public abstract bool wbxupv(ofosmb controlWord);

        public abstract bool wbxupw();

        public abstract bool wbxupx();

        public abstract void wbxupz();

        protected ofoslq()
        {
            this.wwkatl = null;
        }

        protected ofoslq(ofoslh parser)
        {
            this.wwkatl = parser;
        }

        /// <summary>
        /// Each forwarding helper walks the shared list in insertion order; because the list is
        /// static, a listener added through any instance hears calls made from all of them.
        /// </summary>
        protected int masvvv(int value)
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeah(value);
            }

            return ofoxdg.ryfcoj(0);
        }

        protected ofosmb masvvv(ofosmb controlWord)
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeai(controlWord);
            }

            return null;
        }

        protected int masvvw(int value)
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeaj(value);
            }

            return ofoxdg.ryfcoj(0);
        }

        protected ofosmb masvvw(ofosmb controlWord)
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeak(controlWord);
            }

            return null;
        }

        protected int masvvx(int value)
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeal(value);
            }

            return ofoxdg.ryfcoj(0);
        }

        protected bool avha()
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeam();
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        protected ofosmb masvvx(ofosmb controlWord)
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpean(controlWord);
            }

            return null;
        }

        protected bool masvvw()
        {
            foreach (ofoslp item in ofoslq.wwkati)
            {
                item.smpeao();
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        /// <summary>
        /// Duplicates are not checked, so adding the same listener twice makes it receive each
        /// forwarded call twice.
        /// </summary>
        public bool masvvv(ofoslp listener)
        {
            ofoslq.wwkati.Add(listener);
            return ofoxdg.ryfcoj(1) != 0;
        }

        public virtual int masvvv()
        {
            return ofoxdg.ryfcoj(32);
        }

        public bool masvvx()
        {
            return this.wwkatk;
        }

        /// <summary>
        /// IndexOf finds the first match by Equals, so one copy is removed per call; an unknown
        /// listener leaves the list unchanged and takes the second return path.
        /// </summary>
        public bool masvvw(ofoslp listener)
        {
            int index = ofoslq.wwkati.IndexOf(listener);

            if (index >= ofoxdg.ryfcoj(0))
            {
                ofoslq.wwkati.RemoveAt(index);
                return ofoxdg.ryfcoj(1) != 0;
            }

            return ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Assigning a parser that Equals the stored one is skipped; a null argument replaces
        /// whatever was stored.
        /// </summary>
        public virtual void wbxupy(ofoslh parser)
        {
            if (this.wwkatl != null && this.wwkatl.Equals(parser))
            {
                return;
            }

            this.wwkatl = parser;
        }

        protected bool wwkatk;

        protected ofoslh wwkatl;

        protected ofosmb wwkatj;

        /// <summary>
        /// Static, so it is shared across all instances and subclasses and lasts as long as the
        /// type itself.
        /// </summary>
        private static readonly System.Collections.ArrayList wwkati = new System.Collections.ArrayList();
    }
}
