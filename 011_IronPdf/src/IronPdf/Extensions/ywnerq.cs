/*
 * Copies bytes between caller arrays and the array cgptob.cuahhp, moving the position cuahhr and
 * the count cuahhs kept on the inherited cgptob object. The three read overrides share ReadBytes
 * and the three write overrides share WriteBytes; all six ignore flags. Writes go in chunks capped
 * by cuahhq and call cgptob.vhnqah whenever that cap is reached.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class ywnerq : ywneri 
    {
        
        public ywnerq(ywnerh owner, ywneqk kind, string name)
            : base(owner, kind, name)
        {
        }

        public override bool rbfbet()
        {
            return true;
        }

        public override bool wbapkw
        {
            get
            {
                return true;
            }
        }

        public override bool wbapkx
        {
            get
            {
                return true;
            }
        }

        public override bool rbfbew(byte[] buffer, int offset, int count, short flags)
        {
            return ReadBytes(buffer, offset, count, flags);
        }

        public override bool rbfbex(byte[] buffer, int offset, int count, short flags)
        {
            return ReadBytes(buffer, offset, count, flags);
        }

        public override bool rbfbey(byte[] buffer, int offset, int count, short flags)
        {
            return ReadBytes(buffer, offset, count, flags);
        }

        public override bool rbfbfc(byte[] buffer, int offset, int count, short flags)
        {
            return WriteBytes(buffer, offset, count, flags);
        }

        public override bool rbfbfd(byte[] buffer, int offset, int count, short flags)
        {
            return WriteBytes(buffer, offset, count, flags);
        }

        public override bool rbfbfe(byte[] buffer, int offset, int count, short flags)
        {
            return WriteBytes(buffer, offset, count, flags);
        }

        /// <summary>
        /// Skips units times cuahho bytes by moving cuahhr forward and taking the same amount from
        /// cuahhs; 3 units with cuahho 4 moves both by 12. It always returns true.
        /// </summary>
        public override bool nuamjg(int units)
        {
            cgptob.cuahhr += units * cgptob.cuahho;
            cgptob.cuahhs -= units * cgptob.cuahho;

            return true;
        }

        private bool WriteBytes(byte[] buffer, int offset, int count, short flags)
        {
            while (count > 0)
            {
                int num = count;
                // Caps the chunk so cuahhs never goes past cuahhq; with cuahhq 10, cuahhs 7 and
                // count 5, num becomes 3.
                if (cgptob.cuahhs + num > cgptob.cuahhq)
                    num = cgptob.cuahhq - cgptob.cuahhs;

                Buffer.BlockCopy(buffer, offset, cgptob.cuahhp, cgptob.cuahhr, num);
                cgptob.cuahhr += num;
                count -= num;
                offset += num;
                cgptob.cuahhs += num;

                // Only a filled chunk (cuahhs equal to cuahhq) calls vhnqah; in the example above
                // the first 3 bytes fill it, then the loop goes on with the remaining 2.
                if (cgptob.cuahhs < cgptob.cuahhq)
                    continue;

                if (!cgptob.vhnqah())
                    return false;
            }

            return true;
        }

        private bool ReadBytes(byte[] buffer, int offset, int count, short flags)
        {
            // All or nothing: unless cuahhs holds at least count bytes nothing is copied, and
            // cuahhr and cuahhs stay unchanged.
            if (cgptob.cuahhs >= count)
            {
                Buffer.BlockCopy(cgptob.cuahhp, cgptob.cuahhr, buffer, offset, count);
                cgptob.cuahhr += count;
                cgptob.cuahhs -= count;
                return true;
            }

            // Reports the short read through ywnerh.vhnqed, with cuahhj as the message argument,
            // before returning false.
            ywnerh.vhnqed(cgptob, cgptob.cuahht, cgptob.cuahhe, "Can't peek past the buffer size.", new object[] { cgptob.cuahhj });
            return false;
        }
    }
}
