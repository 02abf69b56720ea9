/*
 * Runs byte data through a cipher built from the dquqah engine and the dquqae padding in one of
 * two directions. Methods that end in Base64 or dqupva output pass true; the matching ones that
 * take Base64 or dqupva input pass false. String overloads convert text with UTF-8 on the way in
 * or out. Every call goes through xaelct, which builds a fresh dquqad, initialises it with the
 * direction and the byte array, and processes the whole input at once.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Text;
    internal sealed class dqupvg
    {
        private readonly Encoding encoding;
        private readonly dqupyu engine;
        private dquqad cipher;
        private dquqac padding;
        /// <summary>
        /// Padding is always set here, so xaelct takes the branch that passes it to dquqad.
        /// </summary>
        public dqupvg()
        {
            this.engine = new dquqah();
            this.encoding = Encoding.UTF8;
            this.padding = new dquqae();
        }
        public string xaelcn(string bml, byte[] bmm)
        {
            return Convert.ToBase64String(this.xaelct(true, this.encoding.GetBytes(bml), bmm));
        }
        public string xaelco(string bmn, byte[] bmo, dqupva bmp)
        {
            return bmp.qqwlde(this.xaelct(true, this.encoding.GetBytes(bmn), bmo));
        }
        public byte[] xaelcp(byte[] bmq, byte[] bmr)
        {
            return this.xaelct(true, bmq, bmr);
        }
        public string xaelcq(string bms, byte[] bmt)
        {
            // Input must be valid Base64; otherwise Convert.FromBase64String throws before the
            // cipher runs.
            byte[] array = this.xaelct(false, Convert.FromBase64String(bms), bmt);
            return this.encoding.GetString(array, 0, array.Length);
        }
        public string xaelcr(string bmu, byte[] bmv, dqupva bmw)
        {
            byte[] array = this.xaelct(false, bmw.qqwldd(bmu), bmv);
            return this.encoding.GetString(array, 0, array.Length);
        }
        public byte[] xaelcs(byte[] bmx, byte[] bmy)
        {
            return this.xaelct(false, bmx, bmy);
        }
        /// <summary>
        /// The cipher field is replaced on each call, so no state from an earlier call's
        /// initialisation is reused.
        /// </summary>
        private byte[] xaelct(bool bmz, byte[] bna, byte[] bnb)
        {
            byte[] result;
            try
            {
                if (this.padding == null)
                    this.cipher = new dquqad(this.engine);
                else
                    this.cipher = new dquqad(this.engine, this.padding);
                this.cipher.yeptcb(bmz, new dqupzs(bnb));
                result = this.cipher.yeptcg(bna);
            }
            catch (dqupyr cryptoEx)
            {
                throw new InvalidOperationException(cryptoEx.Message);
            }
            return result;
        }
    }
}
