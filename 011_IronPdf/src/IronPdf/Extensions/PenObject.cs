/*
 * Represents a pen graphics object with a style, colour and width, each keeping its default until
 * Read fills it from a caller-supplied reader. Read takes the style first, then runs a
 * state-driven loop whose cases read the colour, the width and one value that is not kept. The
 * properties expose the results read-only to outside code.
 */
namespace IronPdf.Extensions
{

    internal sealed class PenObject : GraphicsObject
    {
        #region Constants

        /// <summary>
        /// Candidate values for Style; Read assigns whatever the reader returns without checking it
        /// against this list.
        /// </summary>
        public const int StyleDash = 1;
        public const int StyleDashDot = 3;
        public const int StyleDashDotDot = 4;
        public const int StyleDot = 2;
        public const int StyleInsideFrame = 6;
        public const int StyleNull = 5;
        public const int StyleSolid = 0;

        #endregion Constants

        #region Fields


        private int style;
        /// <summary>
        /// These defaults remain if Read never reaches the case that assigns the matching property.
        /// </summary>
        private esytfj color = esytfj.xekswh;
        private int width = esyylg.vnctql(2);
        #endregion Fields

        #region Constructors

        public PenObject()
        {
            // Sets the inherited ObjectKind tag so this object can be told apart from other
            // GraphicsObject kinds.
            ObjectKind = esyylg.vnctql(2);
        }

        #endregion Constructors

        #region Methods

        public void Read(esytui reader)
        {
            // Style is consumed before the loop, so it is the first value taken from reader.
            Style = reader.dlixxz();
            int state = esyujs.pqqsax(123);
            int branch = 48 ^ esyylg.vnctql(3511);
            int step = esyylg.vnctql(0) ^ esyylg.vnctql(3511);
            // step selects the outer case, branch the inner one, and state the field action. The
            // only normal exit is the return in state case -210, so the reader must let the
            // sequence reach it.
            while (true)
            {
                switch (step - 212)
                {
                    case 0:
                        branch = esyylg.vnctql(99);
                        step = 2 ^ esyylg.vnctql(3511);
                        break;
                    case 1:
                        switch (branch)
                        {
                            case 226:
                                state = esyujs.pqqsax(123);
                                branch = 48 ^ esyylg.vnctql(3511);
                                step = esyylg.vnctql(0) ^ esyylg.vnctql(3511);
                                break;
                            case 227:
                                branch = esyylg.vnctql(104) ^ esyylg.vnctql(3511);
                                step = esyylg.vnctql(0) ^ esyylg.vnctql(3511);
                                break;
                            case 228:
                                // Each state case performs at most one read; state is then XORed
                                // with a constant to select the next case.
                                switch (state)
                                {
                                    case -214:
                                        Color = reader.dlixxw();
                                        state = -16;
                                        break;
                                    case -213:
                                        // The returned value is not stored.
                                        reader.dlixxz();
                                        state = -12;
                                        break;
                                    case -212:
                                        state = esyujs.pqqsax(111);
                                        break;
                                    case -211:
                                        Width = reader.dlixxy();
                                        state = -11;
                                        break;
                                    case -210:
                                        return;
                                    // continue skips the XOR below, so state keeps its value while
                                    // branch and step are reset.
                                    default:
                                        branch = 55 ^ esyylg.vnctql(3511);
                                        step = esyylg.vnctql(0) ^ esyylg.vnctql(3511);
                                        continue;
                                }
                                state ^= esyylg.vnctql(3514);
                                branch = esyylg.vnctql(99);
                                step = 2 ^ esyylg.vnctql(3511);
                                break;
                            case 229:
                                state ^= esyylg.vnctql(3514);
                                branch = esyylg.vnctql(99);
                                step = 2 ^ esyylg.vnctql(3511);
                                break;
                            default:
                                step = 1 ^ esyylg.vnctql(3511);
                                break;
                        }
                        break;
                    case 2:
                        step = esyylg.vnctql(5) ^ esyylg.vnctql(3511);
                        break;
                    case 3:
                        branch ^= esyylg.vnctql(3511);
                        step = esyylg.vnctql(0) ^ esyylg.vnctql(3511);
                        break;
                    // Unrecognised step values are reset to a starting step rather than failing.
                    default:
                        step = esyylg.vnctql(0) ^ esyylg.vnctql(3511);
                        break;
                }
            }
        }

        #endregion Methods

        #region Properties
        public esytfj Color
        {
            get { return color; }
            private set { color = value; }
        }
        public int Width
        {
            get { return width; }
            private set { width = value; }
        }
        public int Style
        {
            get { return style; }
            private set { style = value; }
        }
        #endregion Properties
    }
}
