/*
 * Moves bytes unchanged between caller buffers and the owner's byte array snmmlt: the overrides
 * wnpcwm through wnpcwo share DecodeRaw, and wnpcwp through wnpcwr share EncodeRaw. All state
 * lives on the owner yhvuxh. snmmlv is the current index into snmmlt, and snmmlw counts the bytes
 * held: the bytes left to read when decoding, or the bytes written when encoding. snmmlu caps
 * snmmlw while encoding.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class PassThroughCodec : dquqix
    {
        public PassThroughCodec(dquqiw owner, dquqhz scheme, string name) : base(owner, scheme, name)
        {
        }

        public override bool wnpcwl()
        {
            return dquyjj.rdaihh(1) != 0;
        }

        public override bool xqswwu
        {
            get
            {
                return dquyjj.rdaihh(1) != 0;
            }
        }

        public override bool xqswwv
        {
            get
            {
                return dquyjj.rdaihh(1) != 0;
            }
        }

        public override bool wnpcwm(byte[] buffer, int offset, int count, short plane)
        {
            return this.DecodeRaw(buffer, offset, count, plane);
        }

        public override bool wnpcwn(byte[] buffer, int offset, int count, short plane)
        {
            return this.DecodeRaw(buffer, offset, count, plane);
        }

        public override bool wnpcwo(byte[] buffer, int offset, int count, short plane)
        {
            return this.DecodeRaw(buffer, offset, count, plane);
        }

        public override bool wnpcwp(byte[] buffer, int offset, int count, short plane)
        {
            return this.EncodeRaw(buffer, offset, count, plane);
        }

        public override bool wnpcwq(byte[] buffer, int offset, int count, short plane)
        {
            return this.EncodeRaw(buffer, offset, count, plane);
        }

        public override bool wnpcwr(byte[] buffer, int offset, int count, short plane)
        {
            return this.EncodeRaw(buffer, offset, count, plane);
        }

        /// <summary>
        /// Skips rowCount rows of snmmls bytes each without copying. For example, rowCount 3 with
        /// snmmls 100 moves snmmlv forward by 300 and lowers snmmlw by 300.
        /// </summary>
        public override bool wnpcws(int rowCount)
        {
            dquqiw owner = this.yhvuxh;
            owner.snmmlv = owner.snmmlv + rowCount * this.yhvuxh.snmmls;
            this.yhvuxh.snmmlw -= rowCount * this.yhvuxh.snmmls;
            return dquyjj.rdaihh(1) != 0;
        }

        private bool EncodeRaw(byte[] buffer, int offset, int count, short plane)
        {
            while (count > dquyjj.rdaihh(0))
            {
                // The chunk is capped so that snmmlw never passes snmmlu. With snmmlu 1000, snmmlw
                // 900 and count 250, 100 bytes are copied now and 150 are left for the next pass.
                int chunk = count;
                if (this.yhvuxh.snmmlw + chunk > this.yhvuxh.snmmlu)
                {
                    chunk = this.yhvuxh.snmmlu - this.yhvuxh.snmmlw;
                }
                System.Buffer.BlockCopy(buffer, offset, this.yhvuxh.snmmlt, this.yhvuxh.snmmlv, chunk);
                this.yhvuxh.snmmlv += chunk;
                this.yhvuxh.snmmlw += chunk;
                offset += chunk;
                count -= chunk;
                // Once snmmlw reaches snmmlu, the owner's uddtce must succeed before copying
                // continues; if it returns false, the remaining bytes are not written and false is
                // returned.
                if (this.yhvuxh.snmmlw >= this.yhvuxh.snmmlu && !this.yhvuxh.uddtce())
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }
            return dquyjj.rdaihh(1) != 0;
        }

        private bool DecodeRaw(byte[] buffer, int offset, int count, short plane)
        {
            // A request for more bytes than are left copies nothing: the owner's uddtga is called
            // with snmmlx, snmmli, a message and snmmln as its argument, and false is returned.
            if (this.yhvuxh.snmmlw < count)
            {
                dquqiw owner = this.yhvuxh;
                object clientData = this.yhvuxh.snmmlx;
                string fileName = this.yhvuxh.snmmli;
                string message = dquyji.rdaihe(211502);
                object[] args = new object[dquyjj.rdaihh(1)];
                args[dquyjj.rdaihh(0)] = this.yhvuxh.snmmln;
                dquqiw.uddtga(owner, clientData, fileName, message, args);
                return dquyjj.rdaihh(0) != 0;
            }
            // Copies count bytes starting at snmmlv, then advances snmmlv and lowers snmmlw so
            // that the next call continues where this one stopped.
            System.Buffer.BlockCopy(this.yhvuxh.snmmlt, this.yhvuxh.snmmlv, buffer, offset, count);
            this.yhvuxh.snmmlv += count;
            this.yhvuxh.snmmlw -= count;
            return dquyjj.rdaihh(1) != 0;
        }
    }
}
