using System;
using System.Collections.Generic;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class tmkweq
    {

        private static readonly string keyAlphabet;
        private static readonly int[] keyTable;


        public static string xnptuu(int number, byte[] prefix, byte[] suffix)
        {
            StringBuilder encodepdf = new StringBuilder();
            int tableLength = keyTable.Length;
            int alphabetLength = keyAlphabet.Length;
            if (suffix == null)
                suffix = new byte[tmless.cilcdv(0)];
            byte[] data = new byte[prefix.Length + tmless.cilcdv(1) + suffix.Length];

            int i;
            for (i = 0; i < prefix.Length; i += tmless.cilcdv(2))
            {
                int hashkey = prefix[i];
                int mix = keyTable[hashkey % tableLength];
                int num5 = hashkey ^ (mix & tmless.cilcdv(27));
                int num6 = hashkey ^ ((mix >> tmless.cilcdv(7)) & tmless.cilcdv(27));
                int num7 = hashkey ^ ((mix >> tmless.cilcdv(36)) & tmless.cilcdv(27));
                int num8 = hashkey ^ ((mix >> tmless.cilcdv(81)) & tmless.cilcdv(27));
                int index = (byte)((num5 | num6) ^ (num7 | num8)) % alphabetLength;
                char letterpdf = keyAlphabet[index];
                data[i] = (byte)(letterpdf & tmless.cilcdv(27));
                encodepdf.Append(letterpdf);
            }

            int masked = BitConverter.ToInt32(data, tmless.cilcdv(0)) & tmless.cilcdv(1782);
            string numberText = tmkweh.xkcphj(number ^ masked, keyAlphabet).PadLeft(tmless.cilcdv(1), keyAlphabet[tmless.cilcdv(0)]);
            for (int p = tmless.cilcdv(0); p < tmless.cilcdv(1); p += tmless.cilcdv(2))
            {
                char letter = numberText[p];
                data[i + p] = (byte)(letter & tmless.cilcdv(27));
                encodepdf.Append(letter);
            }

            for (int r = tmless.cilcdv(0); r < suffix.Length; r += tmless.cilcdv(2))
            {
                byte value = suffix[r];
                string part = tmkweh.xkcphj(value, keyAlphabet).PadLeft(tmless.cilcdv(4), keyAlphabet[tmless.cilcdv(0)]);
                data[i + tmless.cilcdv(1) + r] = value;
                encodepdf.Append(part);
            }

            byte[] hash = new tmkwek(tmless.cilcdv(1783)).wrjwqn(data, tmless.cilcdv(0), data.Length);
            encodepdf.Append(keyAlphabet[hash[tmless.cilcdv(32)] % alphabetLength]);
            encodepdf.Append(keyAlphabet[hash[tmless.cilcdv(1)] % alphabetLength]);
            encodepdf.Append(keyAlphabet[hash[tmless.cilcdv(0)] % alphabetLength]);
            encodepdf.Append(keyAlphabet[hash[tmless.cilcdv(73)] % alphabetLength]);
            encodepdf.Append(keyAlphabet[hash[tmless.cilcdv(42)] % alphabetLength]);
            return encodepdf.ToString();
        }

        public static int xnptuv(string passpdf)
        {
            passpdf = passpdf.Replace(tmkwoh.acrifb(tmlesr.cilcds(107476), tmless.cilcdv(1784)), string.Empty);
            if (passpdf.Length < tmless.cilcdv(82))
                return -1;

            byte[] data = new byte[tmless.cilcdv(1)];
            for (int j = tmless.cilcdv(0); j < tmless.cilcdv(1); j += tmless.cilcdv(2))
            {
                char letter = passpdf[j];
                data[j] = (byte)(letter & tmless.cilcdv(27));
            }

            int idresult = BitConverter.ToInt32(data, tmless.cilcdv(0)) & tmless.cilcdv(1782);
            if (!tmkweh.xkcphl(passpdf.Substring(tmless.cilcdv(36), tmless.cilcdv(1)), keyAlphabet, out int encoded))
                return -1;
            return encoded ^ idresult;
        }

        public static byte[] xnptuw(string chainpdf)
        {
            chainpdf = chainpdf.Replace(tmkwoh.acrifb(tmlesr.cilcds(107472), tmless.cilcdv(1785)), string.Empty);
            int len = chainpdf.Length - tmless.cilcdv(82);
            if (len <= tmless.cilcdv(0) || len % tmless.cilcdv(4) != 0)
            {
                return new byte[tmless.cilcdv(0)];
            }

            byte[] b = new byte[len / tmless.cilcdv(4)];
            string encodepdf = chainpdf.Substring(tmless.cilcdv(46), len);
            for (int i = tmless.cilcdv(0); i < encodepdf.Length; i += tmless.cilcdv(4))
            {
                if (tmkweh.xkcphl(encodepdf.Substring(i, tmless.cilcdv(4)), keyAlphabet, out int replace))
                {
                    b[i / tmless.cilcdv(4)] = (byte)replace;
                }
            }

            return b;
        }


        public static bool xnptux(string v1pdf, byte[] v2pdf, byte[] v3pdf)
        {
            v1pdf = v1pdf.Replace(tmkwoh.acrifb(tmlesr.cilcds(107484), tmless.cilcdv(1786)), string.Empty);
            if (v1pdf.Length < tmless.cilcdv(82))
                return tmless.cilcdv(0) != 0;
            if (v3pdf == null)
                v3pdf = new byte[tmless.cilcdv(0)];

            int tableLength = keyTable.Length;
            int alphabetLength = keyAlphabet.Length;
            byte[] fuldata = new byte[v2pdf.Length + tmless.cilcdv(1) + v3pdf.Length];

            int d;
            for (d = tmless.cilcdv(0); d < v2pdf.Length; d += tmless.cilcdv(2))
            {
                int hashkey = v2pdf[d];
                int v2 = keyTable[hashkey % tableLength];
                int v12 = hashkey ^ (v2 & tmless.cilcdv(27));
                int v3 = hashkey ^ ((v2 >> tmless.cilcdv(7)) & tmless.cilcdv(27));
                int v4 = hashkey ^ ((v2 >> tmless.cilcdv(36)) & tmless.cilcdv(27));
                int v5 = hashkey ^ ((v2 >> tmless.cilcdv(81)) & tmless.cilcdv(27));
                int n = (byte)((v12 | v3) ^ (v4 | v5)) % alphabetLength;
                char v1 = keyAlphabet[n];
                if (v1 != v1pdf[d])
                    return tmless.cilcdv(0) != 0;
                fuldata[d] = (byte)(v1 & tmless.cilcdv(27));
            }

            for (int n = tmless.cilcdv(0); n < tmless.cilcdv(1); n += tmless.cilcdv(2))
                fuldata[d + n] = (byte)(v1pdf[d + n] & tmless.cilcdv(27));
            for (int o = tmless.cilcdv(0); o < v3pdf.Length; o += tmless.cilcdv(2))
                fuldata[d + tmless.cilcdv(1) + o] = v3pdf[o];

            byte[] algno = new tmkwek(tmless.cilcdv(1783)).wrjwqn(fuldata, tmless.cilcdv(0), fuldata.Length);
            int idlength = v1pdf.Length;
            if (keyAlphabet[algno[tmless.cilcdv(0)] % alphabetLength] != v1pdf[idlength - tmless.cilcdv(3)])
                return tmless.cilcdv(0) != 0;
            if (keyAlphabet[algno[tmless.cilcdv(1)] % alphabetLength] != v1pdf[idlength - tmless.cilcdv(1)])
                return tmless.cilcdv(0) != 0;
            if (keyAlphabet[algno[tmless.cilcdv(32)] % alphabetLength] != v1pdf[idlength - tmless.cilcdv(5)])
                return tmless.cilcdv(0) != 0;
            if (keyAlphabet[algno[tmless.cilcdv(73)] % alphabetLength] != v1pdf[idlength - tmless.cilcdv(4)])
                return tmless.cilcdv(0) != 0;
            if (keyAlphabet[algno[tmless.cilcdv(42)] % alphabetLength] != v1pdf[idlength - tmless.cilcdv(2)])
                return tmless.cilcdv(0) != 0;
            return tmless.cilcdv(2) != 0;
        }

        public static byte[] xnptuz(tmkwba info, tmkwaa parts, byte[] salt)
        {
            List<string> values = new List<string>();

            if (((int)parts & tmless.cilcdv(2)) == tmless.cilcdv(2))
            {
                string first = info.smcwap;
                if (first.Length == 0)
                    throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(107347), tmless.cilcdv(1789)));
                values.Add(first);
            }

            if (((int)parts & tmless.cilcdv(4)) == tmless.cilcdv(4))
            {
                string[] list = info.smcwau;
                if (list.Length == 0)
                    throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(107318), tmless.cilcdv(1790)));
                values.AddRange(list);
            }

            if (((int)parts & tmless.cilcdv(1)) == tmless.cilcdv(1))
            {
                string[] list = info.smcwav;
                if (list.Length == 0)
                    throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(106584), tmless.cilcdv(1791)));
                values.AddRange(list);
            }

            if (((int)parts & tmless.cilcdv(7)) == tmless.cilcdv(7))
            {
                string value = info.smcwaw;
                if (value.Length == 0)
                    throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(106539), tmless.cilcdv(1792)));
                values.Add(value);
            }

            if (((int)parts & tmless.cilcdv(36)) == tmless.cilcdv(36))
            {
                string value = info.smcwax;
                if (value.Length == 0)
                    throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(106924), tmless.cilcdv(1793)));
                values.Add(value);
            }

            if (((int)parts & tmless.cilcdv(37)) == tmless.cilcdv(37))
            {
                string value = info.smcwai;
                if (value.Length == 0)
                    throw new InvalidOperationException(tmkwoh.acrifb(tmlesr.cilcds(106760), tmless.cilcdv(1794)));
                values.Add(value);
            }

            return HashValues(values.ToArray(), salt);
        }

        private static byte[] HashValues(string[] values, byte[] salt)
        {
            byte[] result = new byte[tmless.cilcdv(36)];
            if (salt == null)
                salt = new byte[tmless.cilcdv(0)];

            tmkwek hasher = new tmkwek(tmless.cilcdv(1783));
            for (int c = tmless.cilcdv(0); c < values.Length; c += tmless.cilcdv(2))
            {
                string value = values[c];
                byte[] bytes = Encoding.UTF8.GetBytes(value);
                bytes = Concat(salt, bytes);
                byte[] hash = hasher.wrjwqn(bytes, tmless.cilcdv(0), bytes.Length);
                result = XorInto(result, hash);
            }

            return result;
        }

        private static byte[] XorInto(byte[] target, byte[] other)
        {
            for (int a = tmless.cilcdv(0); a < target.Length; a += tmless.cilcdv(2))
                target[a] ^= other[a];
            return target;
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, tmless.cilcdv(0));
            second.CopyTo(result, first.Length);
            return result;
        }
    }
}
