/*
 * Turns a Hashtable of used codes into a chain of linked objects written through pwweel, and
 * answers per-code lookups and width queries. wjpsef copies and sorts the Hashtable's int[]
 * entries with this class as the IComparer, then writes the objects in order. Each qupkib call
 * returns a reference that feeds the next object. The lookup and width methods share the
 * table-and-mask rule of rmcnbp, which depends on bexxiz, bexxgv, bexxix and bexxiy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{

    internal partial class pwwefe : pwwefc, System.Collections.IComparer
    {
        /// <summary>
        /// Indexed by an entry's element 0 modulo fcnweh(7); wjpsef ORs these masks into the
        /// bit-set bytes.
        /// </summary>
        private static readonly byte[] bitMasks;
        /// <summary>
        /// When set, both wjpsel overloads return the fcnweh(263) constant per code, and the
        /// array-based CreateFontDictionary returns before writing wqnqio and wqnqze.
        /// </summary>
        private readonly bool usesDefaultWidths;

        /// <summary>
        /// Builds the inner pwwebv from the sorted int[] entries in b, reading element 0 as the key
        /// and element fcnweh(1) as the value. bexxiu chooses the wqnqvz value and whether bexxgt
        /// is appended to the wqnqdw text; pen is the descriptor's reference.
        /// </summary>
        private pwwebv CreateFontDictionary(pwwecm pen, string a, object[] b) {
            pwwebv r = new pwwebv(pwwecs.wqnpzi);
            if (bexxiu)
            {
                r.snpanp(pwwecs.wqnqvz, pwwecs.wqnqfn);
                r.snpanp(pwwecs.wqnqdw, new pwwecs(a + bexxjd + pwweyr.bddbwd("", 58938) + bexxgt));
            }
            else
            {
                r.snpanp(pwwecs.wqnqvz, pwwecs.wqnqfo);
                r.snpanp(pwwecs.wqnqdw, new pwwecs(a + bexxjd));
            }

            r.snpanp(pwwecs.wqnqko, pen);
            if (!bexxiu)
                r.snpanp(pwwecs.wqnqfr, pwwecs.wqnqmn);

            pwwebv decodeParameters = new pwwebv();
            decodeParameters.snpanp(pwwecs.wqnqtg, new pwweed(pwweyr.bddbwd("", 57417)));
            decodeParameters.snpanp(pwwecs.wqnqqw, new pwweed(pwweyr.bddbwd("", 59678)));
            decodeParameters.snpanp(pwwecs.wqnqwa, new pwwecv(pwweyq.fcnweh(0)));
            r.snpanp(pwwecs.wqnqfq, decodeParameters);

            if (usesDefaultWidths)
                return r;

            r.snpanp(pwwecs.wqnqio, new pwwecv(pwweyq.fcnweh(263)));

            // repeat holds the last key written, so a key one greater continues the current run
            // instead of opening a new group.
            int repeat = pwweyq.fcnweh(1863);
            int i;
            int[] entry;
            bool startRepeat = true;

            System.Text.StringBuilder arrayData = new System.Text.StringBuilder(pwweyr.bddbwd("", 61004));
            for (i = pwweyq.fcnweh(0); i < b.Length; i++)
            {
                entry = (int[])b[i];

                // Entries equal to the fcnweh(263) default written under wqnqio are dropped
                // without updating repeat. For example, keys 5, 6 (dropped) and 7 give two groups,
                // because 7 is compared with 5.
                if (entry[pwweyq.fcnweh(1)] == pwweyq.fcnweh(263))
                    continue;

                int key = entry[pwweyq.fcnweh(0)];

                // For example, if the first key does not follow the initial repeat, keys 5, 6, 7
                // and 10 write "5", a separator and w5. Then w6 and w7 are each written after the
                // fcnweh(38) char. The fcnweh(140) char then opens a new group "10".
                if (key == repeat + pwweyq.fcnweh(1))
                {
                    arrayData.Append((char)pwweyq.fcnweh(38)).Append(entry[pwweyq.fcnweh(1)]);
                    repeat = key;
                    continue;
                }

                if (!startRepeat)
                    arrayData.Append((char)pwweyq.fcnweh(140));
                startRepeat = false;

                arrayData.Append(key).Append((char)pwweyq.fcnweh(138)).Append(entry[pwweyq.fcnweh(1)]);
                repeat = key;
            }

            // The closing text and the wqnqze entry are written only when the builder has grown
            // past length fcnweh(1).
            if (arrayData.Length > pwweyq.fcnweh(1))
            {
                arrayData.Append(pwweyr.bddbwd("", 60491));
                r.snpanp(pwwecs.wqnqze, new pwwecq(arrayData.ToString()));
            }
            return r;
        }

        /// <summary>
        /// Builds the outer pwwebv with the same wqnqdw naming rule as the other overload. peo is
        /// the inner pwwebv's reference and is wrapped in a pwwebc. b is the mapping stream's
        /// reference and is left out when it is null.
        /// </summary>
        private pwwebv CreateFontDictionary(pwwecm peo, string a, pwwecm b)
        {
            pwwebv r = new pwwebv(pwwecs.wqnpzi);
            r.snpanp(pwwecs.wqnqvz, pwwecs.wqnqxw);

            if (bexxiu)
                r.snpanp(pwwecs.wqnqdw, new pwwecs(a + bexxjd + pwweyr.bddbwd("", 60770) + bexxgt));
            else
                r.snpanp(pwwecs.wqnqdw, new pwwecs(a + bexxjd));

            r.snpanp(pwwecs.wqnqiz, new pwwecs(bexxgt));
            r.snpanp(pwwecs.wqnqhn, new pwwebc(peo));

            if (b != null)
                r.snpanp(pwwecs.wqnqxf, b);
            return r;
        }


        /// <summary>
        /// Writes the sorted entries as text and converts it with pwweby.pdotpb into a pwweec. An
        /// empty array returns null, so wjpsef then omits wqnqxf.
        /// </summary>
        private pwweec CreateUnicodeMap(object[] pep)
        {
            if (pep.Length == pwweyq.fcnweh(0))
                return null;

            int len, i;
            var s = new System.Text.StringBuilder(pwweyr.bddbwd("", 60728));
            int[] line = null;
            string diff = null;
            for (len = pwweyq.fcnweh(0), i = pwweyq.fcnweh(0); i < pep.Length;)
            {
                // Entries are written in blocks of at most fcnweh(42). Each block is prefixed by
                // its count, and each block after the first also by a separator text. The last
                // block holds the remainder.
                if (len == pwweyq.fcnweh(0))
                {
                    if (i != pwweyq.fcnweh(0))
                        s.Append(pwweyr.bddbwd("", 58975));
                    len = Math.Min(pwweyq.fcnweh(42), pep.Length - i);
                    s.Append(len).Append(pwweyr.bddbwd("", 63594));
                }
                len--;

                line = (int[])pep[i];
                // Element 0's converted code is written twice, followed by element fcnweh(5)'s
                // converted value.
                diff = cwxwpf(line[pwweyq.fcnweh(0)]);
                s.Append(diff).Append(diff).Append(cwxwpf(line[pwweyq.fcnweh(5)])).Append((char)pwweyq.fcnweh(16));
                i++;
            }
            s.Append(pwweyr.bddbwd("", 61085));

            var decodedOut = new pwweec(pwweby.pdotpb(s.ToString(), (string)null));
            decodedOut.howelj(bexxgp);

            return decodedOut;
        }

        internal override byte[] wjpsed(string vzc)
        {
            return null;
        }

        internal override byte[] wjpsed(int vzd)
        {
            return null;
        }
        /// <summary>
        /// Converts with Convert.ToString in base fcnweh(37) and left-pads each part to width
        /// fcnweh(2). PadLeft never truncates, so a wider part is written in full.
        /// </summary>
        internal static string cwxwpf(int peq)
        {
            // Codes at or above fcnweh(219) are rebased and split by fcnweh(56) into a quotient
            // part and a remainder part, each with its own offset.
            if (peq >= pwweyq.fcnweh(219))
            {
                peq -= pwweyq.fcnweh(219);
                int x1 = peq / pwweyq.fcnweh(56) + pwweyq.fcnweh(1176);
                int y1 = peq % pwweyq.fcnweh(56) + pwweyq.fcnweh(1177);
                return pwweyr.bddbwd("", 63644) + System.Convert.ToString(x1, pwweyq.fcnweh(37)).PadLeft(pwweyq.fcnweh(2), (char)pwweyq.fcnweh(101)) +
                                          System.Convert.ToString(y1, pwweyq.fcnweh(37)).PadLeft(pwweyq.fcnweh(2), (char)pwweyq.fcnweh(101)) + pwweyr.bddbwd("", 59829);
            }

            return pwweyr.bddbwd("", 62302) + System.Convert.ToString(peq, pwweyq.fcnweh(37)).PadLeft(pwweyq.fcnweh(2), (char)pwweyq.fcnweh(101)) + pwweyr.bddbwd("", 63574);
        }


        /// <summary>
        /// b[0] must be a Hashtable whose values are int[] entries. rmcnbp adjusts it before the
        /// values are copied and sorted. The final pwwebv is attached under a with qupkid.
        /// </summary>
        internal override void wjpsef(pwweel vzq, pwwecm a, object[] b)
        {
            System.Collections.Hashtable frequencyMap = (System.Collections.Hashtable)b[pwweyq.fcnweh(0)];
            rmcnbp(frequencyMap, true, bexxgy);

            System.Collections.ArrayList freq = new System.Collections.ArrayList();

            foreach (object obj in frequencyMap.Values)
                freq.Add(obj);

            object[] freqArr = freq.ToArray();

            // The order of freqArr, and so of every block built from it, comes from this class's
            // Compare.
            System.Array.Sort(freqArr, (System.Collections.IComparer)this);

            pwwecm keyInd = null;
            pwwecx accessBool = null;
            pwwecm data = null;

            // The bit-set object is written only for these two gisito values; otherwise data stays
            // null for the descriptor.
            if (vzq.gisito == pwweyq.fcnweh(6) || vzq.gisito == pwweyq.fcnweh(2))
            {
                pwweec o;
                if (freqArr.Length == 0)
                {
                    o = new pwweec(new byte[] { (byte)pwweyq.fcnweh(67) });
                }
                else
                {
                    // The array is sized from element 0 of the last sorted entry. Each entry's
                    // element 0 then picks a byte by division by fcnweh(7) and a mask by the
                    // remainder.
                    int[] values = (int[])freqArr[freqArr.Length - pwweyq.fcnweh(1)];
                    int code = values[pwweyq.fcnweh(0)];

                    byte[] bts = new byte[code / pwweyq.fcnweh(7) + pwweyq.fcnweh(1)];
                    for (int i = pwweyq.fcnweh(0); i < freqArr.Length; i++)
                    {
                        int val = ((int[])freqArr[i])[pwweyq.fcnweh(0)];
                        bts[val / pwweyq.fcnweh(7)] |= bitMasks[val % pwweyq.fcnweh(7)];
                    }

                    o = new pwweec(bts);
                    o.howelj(base.bexxgp);
                }

                data = vzq.qupkib(o).rqbtic;
            }

            if (bexxiu)
            {
                byte[] t = yzd();
                // When bexxgy or bexxgz is set, pwwdzr rebuilds the bytes from the frequency
                // table.
                if (bexxgy || bexxgz != null)
                {
                    var f = new pwwdzr(new pwweeu(t), frequencyMap);
                    t = f.qlbljg(f.yrf()[pwweyq.fcnweh(0)]);
                }

                accessBool = new pwwdzm.dhxmyr(t, pwweyr.bddbwd("", 58947), this.bexxgp);
                keyInd = vzq.qupkib(accessBool).rqbtic;
            }
            else
            {
                byte[] t;
                // pwwefd is used when bexxgy is set or bexxja is nonzero; otherwise yyx() supplies
                // the bytes unchanged.
                if (bexxgy || bexxja != 0)
                    t = new pwwefd(this.bexxjc, new pwweeu(this.bexxjn), frequencyMap, this.bexxja, false, false).yzh();
                else
                    t = yyx();

                int[] array = new int[pwweyq.fcnweh(1)];
                array[pwweyq.fcnweh(0)] = t.Length;

                accessBool = new pwwdzm.dhxmyr(t, array, this.bexxgp);
                keyInd = vzq.qupkib(accessBool).rqbtic;
            }

            // Built only under bexxgy, this text prefixes the names in both CreateFontDictionary
            // calls.
            string hexString = base.bexxgy ? pwwdzm.yqa() : string.Empty;
            pwwebv descriptor = rmcnbp(keyInd, hexString, data);

            // The order matters: the descriptor's reference feeds the inner pwwebv, whose
            // reference goes into the outer one along with mapRef.
            keyInd = vzq.qupkib(descriptor).rqbtic;
            accessBool = this.CreateFontDictionary(keyInd, hexString, freqArr);
            keyInd = vzq.qupkib(accessBool).rqbtic;

            accessBool = this.CreateUnicodeMap(freqArr);
            pwwecm mapRef = null;
            if (accessBool != null)
                mapRef = vzq.qupkib(accessBool).rqbtic;

            accessBool = this.CreateFontDictionary(keyInd, hexString, mapRef);

            vzq.qupkid(accessBool, a);
        }

        public override bool wjpseg(int vzw)
        {
            return rmcnbp(vzw) != null;
        }

        /// <summary>
        /// Returns the bexxit row at the entry's element 0, or null when bexxit or the entry is
        /// missing.
        /// </summary>
        public override int[] wjpseh(int wab)
        {
            if (bexxit == null)
                return null;

            int[] arrbit = rmcnbp(wab);
            if (arrbit == null)
                return null;

            return bexxit[arrbit[pwweyq.fcnweh(0)]];
        }

        public override pwweec wjpsej()
        {
            if (bexxiu)
            {
                return new pwwdzm.dhxmyr(yzd(), pwweyr.bddbwd("", 61519), bexxgp);
            }
            else
            {
                return base.wjpsej();
            }
        }

        /// <summary>
        /// A non-null bexxiz takes precedence. Otherwise bexxgv selects bexxix, or else bexxiy, and
        /// a missing table yields null.
        /// </summary>
        public override int[] rmcnbp(int wkp)
        {
            if (bexxiz != null)
            {
                return (int[])bexxiz[wkp];
            }

            System.Collections.Hashtable mapKeys = null;
            bool flag = bexxgv;
            if (flag)
            {
                mapKeys = this.bexxix;
            }
            else
            {
                mapKeys = this.bexxiy;
            }

            if (mapKeys == null)
                return null;

            if (!flag)
                return (int[])mapKeys[wkp];

            // Under bexxgv, a code is looked up by its fcnweh(27)-masked value only if its
            // fcnweh(587)-masked bits are zero or equal fcnweh(1840); any other code yields null.
            if ((wkp & (long)(uint)pwweyq.fcnweh(587)) == 0 || (wkp & (long)(uint)pwweyq.fcnweh(587)) == pwweyq.fcnweh(1840))
            {
                return (int[])mapKeys[wkp & pwweyq.fcnweh(27)];
            }

            return null;
        }

        public override int wjpsel(int waz)
        {
            if (usesDefaultWidths)
                return pwweyq.fcnweh(263);

            if (!bexxgv)
                return this.wjpsee(waz, bexxgt);

            // The same mask test as rmcnbp, using fcnweh(174); codes that fail it have width
            // fcnweh(0).
            if ((waz & pwweyq.fcnweh(174)) == 0 || (waz & pwweyq.fcnweh(174)) == pwweyq.fcnweh(1840))
                return this.wjpsee(waz & pwweyq.fcnweh(27), null);

            return pwweyq.fcnweh(0);
        }

        public override int wjpsel(string wba)
        {
            if (usesDefaultWidths)
                return wba.Length * pwweyq.fcnweh(263);

            int len = pwweyq.fcnweh(0);

            if (!bexxgv)
            {
                int read;
                for (read = pwweyq.fcnweh(0); read < wba.Length; read++)
                {
                    // A position flagged by pwwduk.yjt is measured once through cqdeiu, and read
                    // skips an extra fcnweh(1).
                    if (pwwduk.yjt(wba, read))
                    {
                        len += wjpsee(pwwduk.cqdeiu(wba, read), bexxgt);
                        read += pwweyq.fcnweh(1);
                    }
                    else
                        len += wjpsee(wba[read], bexxgt);
                }

                return len;
            }

            char[] ch = wba.ToCharArray();
            int byteLen = ch.Length;
            for (int i = pwweyq.fcnweh(0); i < byteLen; i++)
            {
                char single = ch[i];
                // Under bexxgv, chars that fail the mask test add nothing to len.
                if ((single & pwweyq.fcnweh(174)) == pwweyq.fcnweh(0) || (single & pwweyq.fcnweh(174))
                    == pwweyq.fcnweh(1840))
                    len += this.wjpsee(single & pwweyq.fcnweh(27), null);
            }

            return len;
        }

        /// <summary>
        /// Writes into the array held by the lookup table, so later lookups see the new value.
        /// Returns false when the code has no entry.
        /// </summary>
        public override bool wjpsen(int wbf, int a)
        {
            int[] keyValueArr = this.rmcnbp(wbf);
            if (keyValueArr == null)
                return false;
            keyValueArr[pwweyq.fcnweh(1)] = a;
            return true;
        }
    }
}
