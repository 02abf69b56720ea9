/*
 * Acts as a destination that can receive tokens and single characters: it appends each character
 * it is given to its text field and passes tokens of selected kinds to the context's
 * avfa().hymswp. It also stores a large set of integer values, each read and written through its
 * own getter and setter methods. The context (nmwnme, inherited) and the contextState snapshot
 * come from the two-argument constructor, or from yvfvmx after the parameterless constructor
 * passes a null context. yvfvmu reads nmwnme, so a context must be in place before tokens arrive.
 */
namespace IronPdf.Extensions
{
    internal class wwbkbk : wwbkbb
    {
        private int firstValue;
        private int secondValue;
        private int thirdValue;
        private int fourthValue;
        private int fifthValue;
        /// <summary>
        /// Holds what context.avex() returned, and is refreshed whenever yvfvmx swaps the context
        /// so it matches nmwnme.
        /// </summary>
        private wwbkar contextState;
        private int sixthValue;
        private int seventhValue;
        private int eighthValue;
        private int ninthValue;
        private int tenthValue;
        private int eleventhValue;
        private int twelfthValue;
        private int thirteenthValue;
        private int fourteenthValue;
        private int fifteenthValue;
        private string label = string.Empty;
        /// <summary>
        /// Starts at -1 until xscghr sets it; xscght reads it back.
        /// </summary>
        private int index = -1;
        /// <summary>
        /// Grows by one character on each yvfvms call, starting from empty.
        /// </summary>
        private string text = string.Empty;
        private string name = string.Empty;

        /// <summary>
        /// Passes a null context to the base and leaves contextState unset, so yvfvmx must supply a
        /// context before yvfvmu dereferences nmwnme.
        /// </summary>
        public wwbkbk()
          : base((wwbkas)null)
        {
        }

        public wwbkbk(wwbkas context, string name)
          : base(context)
        {
            // The context is dereferenced here, so this overload cannot take null.
            this.contextState = context.avex();
            this.name = name;
        }

        public override bool yvfvmr() => wwbpct.dulxbi(1) != 0;

        public void xscghh()
        {
        }

        /// <summary>
        /// Getters and setters do not pair by name. For example, avfy() reads firstValue, which
        /// xscghh(int) writes, and xscghi() reads secondValue, which avfz writes. Check the setter
        /// list below before relying on a name.
        /// </summary>
        public int avfy() => this.firstValue;

        public int xscghi() => this.secondValue;

        public int xscghj() => this.thirdValue;

        public int xscghk() => this.fourthValue;

        public int xscghl() => this.fifthValue;

        /// <summary>
        /// This getter reads fifteenthValue, the field xscghl writes.
        /// </summary>
        public int xscghm() => this.fifteenthValue;

        public int xscghn() => this.sixthValue;

        public int xscgho() => this.seventhValue;

        public int xscghp() => this.eighthValue;

        public int xscghq() => this.ninthValue;

        public int xscghr() => this.tenthValue;

        public int xscghs() => this.eleventhValue;

        public int xscght() => this.index;

        public int xscghu() => this.twelfthValue;

        public int xscghv() => this.thirteenthValue;

        public int xscghw() => this.fourteenthValue;

        public override bool yvfvms(int character)
        {
            // The int is cast to char, which keeps only its low 16 bits; for example, 0x10041
            // appends 'A'.
            this.text = this.text + (char)character;
            return wwbpct.dulxbi(1) != 0;
        }

        public override bool yvfvmt() => wwbpct.dulxbi(1) != 0;

        public override bool yvfvmu(wwbkbm token)
        {
            // hfyydh receives every token, before the kind filter below is applied.
            this.hfyydh(token);
            // Only tokens whose kind wgclsz equals one of these three values are passed on to
            // hymswp.loguxv.
            if (token.wgclsz == wwbpct.dulxbi(2) || token.wgclsz == wwbpct.dulxbi(13) || token.wgclsz == wwbpct.dulxbi(3))
                this.nmwnme.avfa().hymswp.loguxv(token);
            // The result depends on nmwnme.avet(): states 0, 1 and 2 return dulxbi(1) != 0, and
            // any other state returns dulxbi(0) != 0.
            switch (this.nmwnme.avet())
            {
                case 0:
                case 1:
                case 2:
                    return wwbpct.dulxbi(1) != 0;
                default:
                    return wwbpct.dulxbi(0) != 0;
            }
        }

        public override bool yvfvmv() => wwbpct.dulxbi(1) != 0;

        public override bool yvfvmw() => wwbpct.dulxbi(0) != 0;

        public void xscghh(int value) => this.firstValue = value;

        /// <summary>
        /// Stores the value and returns what was stored, so a caller can use it inline; avga does
        /// the same for sixthValue.
        /// </summary>
        public int avfz(int value)
        {
            this.secondValue = value;
            return this.secondValue;
        }

        public void xscghi(int value) => this.thirdValue = value;

        public void xscghj(int value) => this.fourthValue = value;

        public void xscghh(string value) => this.label = value;

        public void xscghk(int value) => this.fifthValue = value;

        public void xscghl(int value) => this.fifteenthValue = value;

        public int avga(int value)
        {
            this.sixthValue = value;
            return this.sixthValue;
        }

        public void xscghm(int value) => this.seventhValue = value;

        public void xscghn(int value) => this.eighthValue = value;

        public void xscgho(int value) => this.ninthValue = value;

        public void xscghp(int value) => this.tenthValue = value;

        public void xscghq(int value) => this.eleventhValue = value;

        public void xscghr(int value) => this.index = value;

        /// <summary>
        /// Replaces the inherited context and then refreshes contextState from it, so the two stay
        /// consistent.
        /// </summary>
        public override void yvfvmx(wwbkas context)
        {
            this.nmwnme = context;
            this.contextState = context.avex();
        }

        public void xscghs(int value) => this.twelfthValue = value;

        public void xscght(int value) => this.thirteenthValue = value;

        public void xscghu(int value) => this.fourteenthValue = value;

        public void xscghi(string value) => this.name = value;
    }
}
