/*
 * Keeps a group of integer settings, a label, an identifier and a text buffer for one owner, with
 * a getter and a setter for each setting. The owner is given to the two-argument constructor or
 * later to ybdjex, and the context is read from it through avhz. ybdjes appends each character it
 * receives to the buffer. ybdjeu first passes a token to juutet and to the owner. It then picks
 * its result from the owner's avhv value. ybdjey clears the buffer and the settings so the
 * instance can be used again.
 */
using IronPdf.Helpers;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Getters and setters with the same name don't touch the same field: oamyca() reads value2,
    /// but oamyca(int) writes value3, and the same one-step shift holds through oamycl.
    /// </summary>
    internal class jyczjx : jyczjo
    {
        private int value1;

        private int value2;

        private int value3;

        private int value4;

        private int value5;

        private jyczje context;

        private int value6;

        private int value7;

        private int value8;

        private int value9;

        private int value10;

        private int value11;

        private string label = string.Empty;

        /// <summary>
        /// Starts at -1, and ybdjey puts it back to -1 rather than to the value the other settings
        /// get.
        /// </summary>
        private int value12 = -1;

        /// <summary>
        /// Grows by one character for each ybdjes call, and is emptied only by ybdjey.
        /// </summary>
        private string collectedText = string.Empty;

        private string identifier = string.Empty;

        private int value13;

        private int value14;

        private int value15;

        private int value16;

        /// <summary>
        /// Passes a null owner, so context stays null and the base owner is unset until ybdjex is
        /// called.
        /// </summary>
        public jyczjx()
            : base((jyczjf)null)
        {
        }

        /// <summary>
        /// Reads the context from the owner right away, so owner must not be null here.
        /// </summary>
        public jyczjx(jyczjf owner, string name)
            : base(owner)
        {
            context = owner.avhz();
            identifier = name;
        }

        public override bool ybdjer()
        {
            return jydelg.pobmof(1) != 0;
        }

        public void oamybz()
        {
        }

        public int avja()
        {
            return value1;
        }

        public int oamyca()
        {
            return value2;
        }

        public int oamycb()
        {
            return value3;
        }

        public int oamycc()
        {
            return value4;
        }

        public int oamycd()
        {
            return value5;
        }

        /// <summary>
        /// Reads value16, which oamycd(int) writes. value15 is read by oamyco instead.
        /// </summary>
        public int oamyce()
        {
            return value16;
        }

        public int oamycf()
        {
            return value6;
        }

        public int oamycg()
        {
            return value7;
        }

        public int oamych()
        {
            return value8;
        }

        public int oamyci()
        {
            return value9;
        }

        public int oamycj()
        {
            return value10;
        }

        public int oamyck()
        {
            return value11;
        }

        public int oamycl()
        {
            return value12;
        }

        public int oamycm()
        {
            return value13;
        }

        public int oamycn()
        {
            return value14;
        }

        public int oamyco()
        {
            return value15;
        }

        /// <summary>
        /// The int is cast to a char, which keeps only its low 16 bits, and the result is added to
        /// the end of the buffer.
        /// </summary>
        public override bool ybdjes(int character)
        {
            collectedText += ((char)character).ToString();
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjet()
        {
            return jydelg.pobmof(1) != 0;
        }

        /// <summary>
        /// Order matters here. juutet and cohwlt.avih run on every token before any check. Only
        /// tokens whose xckusv equals one of the three listed codes go on to ffcdsq.
        /// </summary>
        public override bool ybdjeu(jyczjz token)
        {
            juutet(token);
            cohwlt.avih();
            if (token.xckusv == jydelg.pobmof(2) || token.xckusv == jydelg.pobmof(13) || token.xckusv == jydelg.pobmof(3))
            {
                cohwlt.avic().apxpiz.ffcdsq(token);
            }
            // Owner states 0, 1 and 2 share one result. Any other state gives the other result.
            switch (cohwlt.avhv())
            {
                case 0:
                case 1:
                case 2:
                    return jydelg.pobmof(1) != 0;
                default:
                    return jydelg.pobmof(0) != 0;
            }
        }

        public override bool ybdjev()
        {
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjew()
        {
            return jydelg.pobmof(0) != 0;
        }

        public void oamybz(int value)
        {
            value1 = value;
        }

        /// <summary>
        /// Unlike the void setters, this one also returns the stored value, so a caller can chain
        /// it.
        /// </summary>
        public int avjb(int value)
        {
            value2 = value;
            return value2;
        }

        public void oamyca(int value)
        {
            value3 = value;
        }

        public void oamycb(int value)
        {
            value4 = value;
        }

        public void oamybz(string value)
        {
            label = value;
        }

        public void oamycc(int value)
        {
            value5 = value;
        }

        public void oamycd(int value)
        {
            value16 = value;
        }

        /// <summary>
        /// Like avjb, this stores the value and hands it back.
        /// </summary>
        public int avjd(int value)
        {
            value6 = value;
            return value6;
        }

        public void oamyce(int value)
        {
            value7 = value;
        }

        public void oamycf(int value)
        {
            value8 = value;
        }

        public void oamycg(int value)
        {
            value9 = value;
        }

        public void oamych(int value)
        {
            value10 = value;
        }

        public void oamyci(int value)
        {
            value11 = value;
        }

        public void oamycj(int value)
        {
            value12 = value;
        }

        /// <summary>
        /// Replaces the owner and takes a fresh context from it. This is how an instance built with
        /// the parameterless constructor gets its owner.
        /// </summary>
        public override void ybdjex(jyczjf owner)
        {
            cohwlt = owner;
            context = owner.avhz();
        }

        public void oamyck(int value)
        {
            value13 = value;
        }

        public void oamycl(int value)
        {
            value14 = value;
        }

        public void oamycm(int value)
        {
            value15 = value;
        }

        /// <summary>
        /// The buffer and the settings are cleared here. label and identifier keep their values
        /// across the reset.
        /// </summary>
        public override void ybdjey()
        {
            collectedText = string.Empty;
            value1 = jydelg.pobmof(0);
            value2 = jydelg.pobmof(0);
            value3 = jydelg.pobmof(0);
            value4 = jydelg.pobmof(0);
            value5 = jydelg.pobmof(0);
            value6 = jydelg.pobmof(0);
            value7 = jydelg.pobmof(0);
            value8 = jydelg.pobmof(0);
            value9 = jydelg.pobmof(0);
            value10 = jydelg.pobmof(0);
            value11 = jydelg.pobmof(0);
            // Set to -1 to match the field's starting value, not to the value used for the other
            // settings.
            value12 = -1;
            value13 = jydelg.pobmof(0);
            value14 = jydelg.pobmof(0);
            // value16 is cleared here as well, even though it is declared after value15.
            value16 = jydelg.pobmof(0);
            value15 = jydelg.pobmof(0);
        }

        public void oamyca(string value)
        {
            identifier = value;
        }

        /// <summary>
        /// Maps a fixed set of nine input codes to negative codes. For example, 160 gives -64 and
        /// 168 gives -54. Any other input, including a negative one, gives -1.
        /// </summary>
        internal static int avjc(int value)
        {
            switch (value)
            {
                case 150:
                    return -226;
                case 155:
                    return -238;
                case 159:
                    return -63;
                case 160:
                    return -64;
                case 162:
                    return -60;
                case 163:
                    return -59;
                case 164:
                    return -62;
                case 167:
                    return -61;
                case 168:
                    return -54;
                default:
                    return -1;
            }
        }
    }
}
