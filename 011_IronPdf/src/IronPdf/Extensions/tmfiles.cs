/*
 * Holds three small pieces. A struct carries constants, short and ulong fields, and a flag-driven
 * lookup. A sealed class runs read, write, seek, dispose and length on an object handle that must
 * be a Stream. tmkwso moves bytes between caller arrays and the buffer held by its tmkwsf owner
 * (tjaxbe). There, cnjwle is the byte array, cnjwlg is the copy offset into it, cnjwlh is a
 * running count checked against the limit cnjwlf, and cckbjt is called whenever that count reaches
 * the limit.
 */
namespace IronPdf.Extensions
{
    internal struct tmkwsm
    {
        public const int qmkgoj = 2;
        public const int qmkgok = 2;

        public const int qmkgol = 4;

        public short qmkgom;

        public short qmkgon;

        public ulong qmkgoo;

        public short qmkgop;

        public short qmkgoq;

        public static int kijdpb(bool fuq)
        {
            int num;
            // The flag picks one of two tmless.cilcdv lookups: true gives cilcdv(36), false gives
            // cilcdv(7).
            if (fuq)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            if (num == 0)
            {
                return tmless.cilcdv(36);
            }
            return tmless.cilcdv(7);
        }

    }

    internal sealed class tmkwsn
    {
        /// <summary>
        /// Each method here first checks that the handle is a Stream and throws ArgumentException
        /// with a looked-up message if it is not, so a wrong handle fails before any I/O.
        /// </summary>
        public int kuqouv(object cbph, byte[] cbpi, int cbpj, int cbpk)
        {
            System.IO.Stream stream = cbph as System.IO.Stream;
            bool flag = cbph is System.IO.Stream;
            if (!flag)
            {
                throw new System.ArgumentException(tmlesr.cilcds(214374));
            }
            return stream.Read(cbpi, cbpj, cbpk);
        }

        public void kuqouw(object cbpl, byte[] cbpm, int cbpn, int cbpo)
        {
            System.IO.Stream stream = cbpl as System.IO.Stream;
            bool flag = cbpl is System.IO.Stream;
            if (!flag)
            {
                throw new System.ArgumentException(tmlesr.cilcds(214287));
            }
            stream.Write(cbpm, cbpn, cbpo);
        }

        public long kuqoux(object cbpp, long cbpq, System.IO.SeekOrigin cbpr)
        {
            // An offset of -1 returns -1 at once, before the handle's type is checked, so a
            // non-Stream handle passes here without an exception.
            if (cbpq == -1)
            {
                return -1L;
            }
            System.IO.Stream stream = cbpp as System.IO.Stream;
            bool flag = cbpp is System.IO.Stream;
            if (!flag)
            {
                throw new System.ArgumentException(tmlesr.cilcds(244439));
            }
            return stream.Seek(cbpq, cbpr);
        }

        public void kuqouy(object cbps)
        {
            System.IO.Stream stream = cbps as System.IO.Stream;
            bool flag = cbps is System.IO.Stream;
            if (!flag)
            {
                throw new System.ArgumentException(tmlesr.cilcds(244478));
            }
            stream.Dispose();
        }

        public long kuqouz(object cbpt)
        {
            System.IO.Stream stream = cbpt as System.IO.Stream;
            bool flag = cbpt is System.IO.Stream;
            if (!flag)
            {
                throw new System.ArgumentException(tmlesr.cilcds(244379));
            }
            return stream.Length;
        }
    }

    internal sealed class tmkwso : tmkwsg
    {
        public tmkwso(tmkwsf fur, tmkwri fus, string fut)
            : base(fur, fus, fut)
        {
        }

        public override bool yexwei()
        {
            return tmless.cilcdv(2) != 0;
        }

        public override bool xsegud
        {
            get
            {
                return tmless.cilcdv(2) != 0;
            }
        }

        public override bool xsegue
        {
            get
            {
                return tmless.cilcdv(2) != 0;
            }
        }

        /// <summary>
        /// All three read overloads share ReadFromBuffer and all three write overloads share
        /// WriteToBuffer, so they differ only in the name the base class calls.
        /// </summary>
        public override bool yexwel(byte[] cbfz, int cbga, int cbgb, short cbgc)
        {
            return ReadFromBuffer(cbfz, cbga, cbgb, cbgc);
        }

        public override bool yexwem(byte[] cbhb, int cbhc, int cbhd, short cbhe)
        {
            return ReadFromBuffer(cbhb, cbhc, cbhd, cbhe);
        }

        public override bool yexwen(byte[] cbid, int cbie, int cbif, short cbig)
        {
            return ReadFromBuffer(cbid, cbie, cbif, cbig);
        }

        public override bool yexwer(byte[] cbjm, int cbjn, int cbjo, short cbjp)
        {
            return WriteToBuffer(cbjm, cbjn, cbjo, cbjp);
        }

        public override bool yexwes(byte[] cbko, int cbkp, int cbkq, short cbkr)
        {
            return WriteToBuffer(cbko, cbkp, cbkq, cbkr);
        }

        public override bool yexwet(byte[] cblq, int cblr, int cbls, short cblt)
        {
            return WriteToBuffer(cblq, cblr, cbls, cblt);
        }

        public override bool seboth(int cbmp)
        {
            // Both counters move by cbmp whole units of cnjwld in opposite directions. For
            // example, cbmp 3 and cnjwld 4 add 12 to cnjwlg and take 12 from cnjwlh, and a
            // negative cbmp moves them back.
            this.tjaxbe.cnjwlg += cbmp * this.tjaxbe.cnjwld;
            this.tjaxbe.cnjwlh -= cbmp * this.tjaxbe.cnjwld;
            return tmless.cilcdv(2) != 0;
        }

        private bool WriteToBuffer(byte[] source, int offset, int count, short tag)
        {
            while (count > tmless.cilcdv(0))
            {
                // Each pass copies at most the room left before cnjwlf, measured from cnjwlh,
                // though the bytes land at cnjwlg. For example, count 10, cnjwlh 6 and cnjwlf 8
                // give a chunk of 2, leave count 8 and bring cnjwlh to 8.
                int chunk = count;
                int end = this.tjaxbe.cnjwlh + chunk;
                int capacity = this.tjaxbe.cnjwlf;
                if (end > capacity)
                {
                    chunk = this.tjaxbe.cnjwlf - this.tjaxbe.cnjwlh;
                }
                System.Buffer.BlockCopy(source, offset, this.tjaxbe.cnjwle, this.tjaxbe.cnjwlg, chunk);
                this.tjaxbe.cnjwlg += chunk;
                this.tjaxbe.cnjwlh += chunk;
                offset += chunk;
                count -= chunk;
                // Once the limit is reached, cckbjt is called; if it returns false the write stops
                // early with the remaining bytes uncopied. The next pass sizes its chunk from
                // whatever cnjwlh and cnjwlf hold after the call.
                if (this.tjaxbe.cnjwlh >= this.tjaxbe.cnjwlf && !this.tjaxbe.cckbjt())
                {
                    return tmless.cilcdv(0) != 0;
                }
            }
            return tmless.cilcdv(2) != 0;
        }

        private bool ReadFromBuffer(byte[] destination, int offset, int count, short tag)
        {
            // A read needs at least count bytes already counted in cnjwlh; a partial read is never
            // done. A shortfall is reported through cckbnp with the owner's cnjwli, cnjwkt and
            // cnjwky, and then the read fails.
            if (this.tjaxbe.cnjwlh < count)
            {
                tmkwsf owner = this.tjaxbe;
                object context = this.tjaxbe.cnjwli;
                string name = this.tjaxbe.cnjwkt;
                string text = tmlesr.cilcds(244309);
                object[] array = new object[tmless.cilcdv(2)];
                array[tmless.cilcdv(0)] = this.tjaxbe.cnjwky;
                tmkwsf.cckbnp(owner, context, name, text, array);
                return tmless.cilcdv(0) != 0;
            }
            // A successful read takes count bytes from cnjwlg onward, then moves cnjwlg past them
            // and lowers cnjwlh by the same amount, keeping the two in step as seboth does.
            System.Buffer.BlockCopy(this.tjaxbe.cnjwle, this.tjaxbe.cnjwlg, destination, offset, count);
            this.tjaxbe.cnjwlh -= count;
            this.tjaxbe.cnjwlg += count;
            return tmless.cilcdv(2) != 0;
        }
    }

}
