/*
 * Keeps working state as public fields: a stack, a text buffer, two integers, two flags and links
 * to ofoslq and ofosll values. The copy constructor takes the source's ofoslq, ofosll and both
 * integer fields, yet starts with an empty stack and buffer and a null lyiqcb.
 */
namespace IronPdf.Extensions
{
    internal class ofosli
    {
        public object lyiqby;

        public System.Collections.Stack lyiqbz;

        public ofoslq lyiqca;

        public object lyiqcb;

        public bool lyiqcc;

        public bool lyiqcd;

        public int lyiqce;

        public ofosll lyiqcf;

        public System.Text.StringBuilder lyiqcg;

        public int lyiqch;

        /// <summary>
        /// Initializes a new instance of the <see cref="ofosli"/> class.
        /// </summary>
        public ofosli()
        {
            lyiqce = ofoxdg.ryfcoj(1247);
            lyiqch = ofoxdg.ryfcoj(186);
            lyiqcg = new System.Text.StringBuilder();

            lyiqcf = new ofosll();

            lyiqbz = new System.Collections.Stack();

            lyiqca = ofoslx.iruhaj();

            lyiqcd = ofoxdg.ryfcoj(0) != 0;
        }

        /// <summary>
        /// Copy CTor
        /// </summary>
        /// <param name="copy"></param>
        public ofosli(ofosli copy)
        {
            lyiqce = ofoxdg.ryfcoj(1247);
            lyiqch = ofoxdg.ryfcoj(186);
            lyiqcf = copy.lyiqcf;

            lyiqbz = new System.Collections.Stack();

            lyiqcg = new System.Text.StringBuilder();

            // Replaces the values set by the constructor's first two lines with the source's.
            lyiqce = copy.lyiqce;

            lyiqch = copy.lyiqch;

            lyiqcb = null;

            lyiqca = copy.lyiqca;

            lyiqca = copy.lyiqca;

            // Set from ryfcoj again rather than copied from the source.
            lyiqcd = ofoxdg.ryfcoj(0) != 0;
        }
    }
}
