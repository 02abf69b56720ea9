/*
 * Wraps unsigned 32-bit values in two small types, keeps four settable tmlbgp values, and passes
 * byte arrays through a chunked transform built on tmkxvg. tmlawk owns one configured tmkxvg and
 * offers a chunk step (vkuyal) and a closing step (vkuyak), and tmlawl drives two tmlawk
 * instances. In slplwa, tmlawl first collects a fixed-length leading block, then builds a tmlawk
 * from that block and the bytes stored by slplvz, passes the rest through it and closes it. In
 * slplvy, it builds a fresh tmlawk from a copy of those stored bytes and a new block from
 * tmlawp.vweptw, processes the block and then the payload, and appends the closing output. slplvz
 * must run before either method, because both read the array it stores.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds an immutable uint and answers IConvertible requests; each explicit interface member
    /// forwards to a public method, so callers without an IConvertible reference reach the same
    /// conversions.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("({Value})")]
    internal sealed class tmlawg : tmlavr, tmlatc, System.IConvertible
    {
        /// <summary>
        /// Set only by the constructor; the parameterless constructor leaves it 0.
        /// </summary>
        readonly uint ftxxst;

        public tmlawg()
        {

        }
        public tmlawg(uint arsi) { ftxxst = arsi; }

        /// <summary>
        /// Passes this instance to ckti.gjhnkd, so the argument decides how a tmlawg is handled.
        /// </summary>
        internal override void uubrkg(tmlaxi ckti)
        {
            ckti.gjhnkd(this);
        }

        /// <summary>
        /// Formatting with the invariant culture keeps the text independent of the current thread
        /// culture.
        /// </summary>
        public override string ToString() => ftxxst.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public uint mugvny => ftxxst;

        uint System.IConvertible.ToUInt32(System.IFormatProvider provider) { return ToUInt32(provider); }
        ulong System.IConvertible.ToUInt64(System.IFormatProvider provider) { return ToUInt64(provider); }
        long System.IConvertible.ToInt64(System.IFormatProvider provider) { return ToInt64(provider); }
        sbyte System.IConvertible.ToSByte(System.IFormatProvider provider) { return ToSByte(provider); }
        float System.IConvertible.ToSingle(System.IFormatProvider provider) { return ToSingle(provider); }
        /// <summary>
        /// Goes through the tmlatc implementation, which formats with the supplied provider instead
        /// of the invariant culture.
        /// </summary>
        string System.IConvertible.ToString(System.IFormatProvider provider) { return ((tmlatc)this).ToString(provider); }
        object System.IConvertible.ToType(System.Type conversionType, System.IFormatProvider provider) { return ToType(conversionType, provider); }
        ushort System.IConvertible.ToUInt16(System.IFormatProvider provider) { return ToUInt16(provider); }
        decimal System.IConvertible.ToDecimal(System.IFormatProvider provider) { return ToDecimal(provider); }
        double System.IConvertible.ToDouble(System.IFormatProvider provider) { return ToDouble(provider); }
        short System.IConvertible.ToInt16(System.IFormatProvider provider) { return ToInt16(provider); }
        int System.IConvertible.ToInt32(System.IFormatProvider provider) { return ToInt32(provider); }
        char System.IConvertible.ToChar(System.IFormatProvider provider) { return ToChar(provider); }
        System.DateTime System.IConvertible.ToDateTime(System.IFormatProvider provider) { return ToDateTime(provider); }
        System.TypeCode System.IConvertible.GetTypeCode() { return (System.TypeCode) GetTypeCode(); }
        bool System.IConvertible.ToBoolean(System.IFormatProvider provider) { return ToBoolean(provider); }
        byte System.IConvertible.ToByte(System.IFormatProvider provider) { return ToByte(provider); }

        /// <summary>
        /// Every uint fits in a ulong, so this never throws.
        /// </summary>
        public ulong ToUInt64(System.IFormatProvider provider)
        {
            return System.Convert.ToUInt64(ftxxst);
        }

        /// <summary>
        /// Throws InvalidCastException for every value, 0 included, with no range check.
        /// </summary>
        public sbyte ToSByte(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException();
        }

        public double ToDouble(System.IFormatProvider provider)
        {
            return ftxxst;
        }

        public System.DateTime ToDateTime(System.IFormatProvider provider)
        {
            return default(System.DateTime);
        }

        /// <summary>
        /// A float has a 24-bit mantissa, so large values can round, e.g. 16,777,217 becomes
        /// 16,777,216.
        /// </summary>
        public float ToSingle(System.IFormatProvider provider)
        {
            return ftxxst;
        }

        /// <summary>
        /// Convert.ToBoolean gives false for 0 and true for any other value.
        /// </summary>
        public bool ToBoolean(System.IFormatProvider provider)
        {
            return System.Convert.ToBoolean(ftxxst);
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException above int.MaxValue, e.g. for 3,000,000,000.
        /// </summary>
        public int ToInt32(System.IFormatProvider provider)
        {
            return System.Convert.ToInt32(ftxxst);
        }

        /// <summary>
        /// Throws OverflowException above 65,535, so 70,000 fails.
        /// </summary>
        public ushort ToUInt16(System.IFormatProvider provider)
        {
            return System.Convert.ToUInt16(ftxxst);
        }

        public short ToInt16(System.IFormatProvider provider)
        {
            return System.Convert.ToInt16(ftxxst);
        }

        string tmlatc.ToString(System.IFormatProvider cumn)
        {
            return ftxxst.ToString(cumn);
        }

        public byte ToByte(System.IFormatProvider provider)
        {
            return System.Convert.ToByte(ftxxst);
        }

        /// <summary>
        /// Convert.ToChar throws OverflowException above 65,535; 65 gives 'A'.
        /// </summary>
        public char ToChar(System.IFormatProvider provider)
        {
            return System.Convert.ToChar(ftxxst);
        }

        public long ToInt64(System.IFormatProvider provider)
        {
            return ftxxst;
        }

        public tmlatb GetTypeCode()
        {
            return (tmlatb)tmless.cilcdv(32);
        }

        public decimal ToDecimal(System.IFormatProvider provider)
        {
            return ftxxst;
        }

        public object ToType(System.Type conversionType, System.IFormatProvider provider)
        {
            return null;
        }

        public uint ToUInt32(System.IFormatProvider provider)
        {
            return ftxxst;
        }
    }

    /// <summary>
    /// Same uint storage and invariant ToString as tmlawg but without conversions; the two-argument
    /// constructor also hands tmlave to the tmlavs base.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("({Value})")]
    internal sealed class tmlawh : tmlavs
    {
        readonly uint ftxxst;

        public tmlawh()
        {

        }
        public tmlawh(uint arsj) { ftxxst = arsj; }
        public tmlawh(tmlave arsk, uint arsl)
            : base(arsk)
        {
            ftxxst = arsl;
        }

        public override string ToString() => ftxxst.ToString(System.Globalization.CultureInfo.InvariantCulture);
        public uint espghy => ftxxst;
    }

    /// <summary>
    /// Four independent tmlbgp slots: vywtjv is write-only and assigns one value to all four, while
    /// each of the other properties reads or replaces a single slot.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("(Left={left.Millimeter}mm, Right={right.Millimeter}mm, Top={top.Millimeter}mm, Bottom={bottom.Millimeter}mm)")]
    internal sealed class tmlawj
    {
        tmlbgp ufxkxm;
        tmlbgp ufxkxn;
        tmlbgp ufxkxo;
        tmlbgp ufxkxp;

        public tmlbgp vywtjv
        {
            set
            {
                ufxkxn = value;
                ufxkxo = value;
                ufxkxp = value;
                ufxkxm = value;
            }
        }
        public tmlbgp vywtjx { get => ufxkxm; set => ufxkxm = value; }
        public tmlbgp vywtjy { get => ufxkxn; set => ufxkxn = value; }
        public tmlbgp vywtjz { get => ufxkxo; set => ufxkxo = value; }
        public tmlbgp vywtka { get => ufxkxp; set => ufxkxp = value; }
    }

    internal sealed class tmlawk
    {
        readonly tmkxvg wbjjoz;

        public tmlawk(bool arso, byte[] arsp, byte[] arsq)
        {
            // The tmkxvg is configured once here, with the flag, arsp wrapped in tmkxua and arsq
            // packed into tmkxui; no other member reconfigures it.
            wbjjoz = new tmkxvg(new tmkxwb(new tmkxzb()));

            wbjjoz.yefqbx(arso, new tmkxui(new tmkxua(arsp), arsq));
        }

        public byte[] vkuyak()
        {
            // yefqbz(0) sizes the buffer and yefqcc reports how many bytes it wrote; a shorter
            // count is copied into an exact-length array, e.g. 16 bytes written into a 32-byte
            // buffer returns 16 bytes.
            byte[] arss = new byte[wbjjoz.yefqbz(0)];
            int len;

            len = wbjjoz.yefqcc(arss, 0);
            if (len == arss.Length)
            {
                return arss;
            }

            byte[] result = new byte[len];
            System.Array.Copy(arss, 0, result, 0, len);
            return result;
        }

        public byte[] vkuyal(byte[] ckvn, int ckvo, int ckvp)
        {
            // yefqby(ckvp) sizes the output for ckvp input bytes; a size of 0 or less gives an
            // empty array, and the array is returned at that size without trimming.
            int maxLen = wbjjoz.yefqby(ckvp);
            byte[] arss = maxLen > 0 ? new byte[maxLen] : new byte[0];
            wbjjoz.yefqcb(ckvn, ckvo, ckvp, arss, 0);
            return arss;
        }
    }

    /// <summary>
    /// Holds two tmlawk instances: xxjarg is built only after slplwa has gathered a full leading
    /// block, and xxjarh is rebuilt on every slplvy call.
    /// </summary>
    internal sealed class tmlawl : tmlawo
    {
        tmlawk xxjarg;
        tmlawk xxjarh;
        /// <summary>
        /// Gathers the leading block; its length comes from tmless.cilcdv(36), the same length
        /// slplvy requests from tmlawp.vweptw.
        /// </summary>
        byte[] xxjarj = new byte[tmless.cilcdv(36)];
        /// <summary>
        /// True once xxjarj is full and xxjarg exists; from then on input skips the gathering step.
        /// </summary>
        bool xxjari;
        /// <summary>
        /// Number of bytes already placed in xxjarj, from 0 up to its length.
        /// </summary>
        int xxjark;
        /// <summary>
        /// Stored by slplvz and null until then; slplvy reads its Length and throws
        /// NullReferenceException if slplvz has not run.
        /// </summary>
        byte[] xxjarl;

        /// <summary>
        /// Returns null while xxjarg is unbuilt, i.e. when fewer bytes than the leading block have
        /// arrived since the last reset.
        /// </summary>
        byte[] slplvt()
        {
            if (xxjarg == null)
            {
                return null;
            }
            return xxjarg.vkuyak();
        }

        /// <summary>
        /// An IOException from the write is rethrown as tmlaxh carrying its message.
        /// </summary>
        void slplvu(System.IO.Stream arsr)
        {
            byte[] fullIV = xxjarh.vkuyak();
            try
            {
                arsr.Write(fullIV, 0, fullIV.Length);
            }
            catch (System.IO.IOException tempIOException)
            {
                throw new tmlaxh(tempIOException.Message);
            }
        }

        /// <summary>
        /// Makes the next input start a new leading block; xxjarh and xxjarl are not touched.
        /// </summary>
        void slplvv()
        {
            xxjari = false;
            xxjarg = null;
            xxjarj = new byte[tmless.cilcdv(36)];
            xxjark = 0;
        }

        /// <summary>
        /// Until xxjarj is full, copies as much input as fits, e.g. with 10 slots free a 25-byte
        /// input fills them and leaves 15 to process. Completing the block builds xxjarg from arsv,
        /// xxjarl and the block, then processes any remainder at once; null comes back when nothing
        /// remains or the block is still incomplete.
        /// </summary>
        byte[] slplvw(byte[] arss, int arst, int arsu, bool arsv)
        {
            if (xxjari)
            {
                return xxjarg.vkuyal(arss, arst, arsu);
            }
            int a = System.Math.Min(xxjarj.Length - xxjark, arsu);
            System.Array.Copy(arss, arst, xxjarj, xxjark, a);
            arst += a;
            arsu -= a;
            xxjark += a;

            if (xxjark == xxjarj.Length)
            {
                xxjarg = new tmlawk(arsv, xxjarl, xxjarj);
                xxjari = true;
                if (arsu <= 0)
                {
                    return null;
                }
                return xxjarg.vkuyal(arss, arst, arsu);
            }
            return null;
        }

        /// <summary>
        /// Skips the write when the chunk result is null or empty, so zero-length input adds
        /// nothing.
        /// </summary>
        void slplvx(System.IO.Stream arsw, byte[] arsx, int arsy, int arsz)
        {
            byte[] encr = xxjarh.vkuyal(arsx, arsy, arsz);
            if (encr != null && encr.Length > 0)
            {
                arsw.Write(encr, 0, encr.Length);
            }
        }

        /// <summary>
        /// Each call builds a new xxjarh and a new block, so no state carries over from an earlier
        /// call.
        /// </summary>
        public byte[] slplvy(byte[] arta)
        {
            byte[] arsx;
            System.IO.MemoryStream ms;
            byte[] ivdec = tmlawp.vweptw(tmless.cilcdv(36));

            // The copy gives xxjarh its own array instead of xxjarl itself.
            arsx = new byte[xxjarl.Length];
            System.Array.Copy(xxjarl, 0, arsx, 0, xxjarl.Length);
            xxjarh = new tmlawk(true, arsx, ivdec);
            ms = new System.IO.MemoryStream();
            try
            {
                // The block is processed before the payload, so the output starts with the
                // processed block and ends with the closing bytes from slplvu.
                slplvx(ms, ivdec, 0, ivdec.Length);
                slplvx(ms, arta, 0, arta.Length);
            }
            catch (System.IO.IOException tempIOException)
            {
                throw new tmlaxh(tempIOException.Message);
            }

            slplvu(ms);

            return ms.ToArray();
        }

        /// <summary>
        /// Copies ckvs bytes starting at ckvr, so the caller can reuse its array; Array.Copy throws
        /// if that range runs past the end of ckvq.
        /// </summary>
        public void slplvz(byte[] ckvq, int ckvr, int ckvs)
        {
            xxjarl = new byte[ckvs];
            System.Array.Copy(ckvq, ckvr, xxjarl, 0, ckvs);
            slplvv();
        }

        /// <summary>
        /// Processes all of ckvz and then closes at once, so every call yields final output;
        /// gathering state is reset only by slplvz. If ckvz is shorter than the missing part of the
        /// leading block, both steps give null and the result is an empty array.
        /// </summary>
        public byte[] slplwa(byte[] ckvz, bool ckwa)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            byte[] temp = slplvw(ckvz, 0, ckvz.Length, ckwa);
            if (temp != null)
            {
                ms.Write(temp, 0, temp.Length);
            }
            byte[] temp2 = slplvt();
            if (temp2 != null)
            {
                ms.Write(temp2, 0, temp2.Length);
            }

            return ms.ToArray();
        }

        public tmlawm xbwpiu => (tmlawm)tmless.cilcdv(5);
    }
}
