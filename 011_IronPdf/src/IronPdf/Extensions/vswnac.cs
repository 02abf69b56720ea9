/*
 * A variant of the keystream cipher above that replaces only the key schedule and the name string.
 * The inherited block, byte and reset methods all run through the virtual SetKey, so they use this
 * schedule. The schedule adds a third mixing pass over the key after the IV pass.
 */
namespace IronPdf.Extensions
{

    internal sealed class vswnac : vswnab
    {
        public override string yqvhkf
        {
            get { return vswqqi.ymnhmw(@"", 60006); }
        }

        /// <summary>
        /// The passes run key, IV, key, and indexY carries through all three. Reordering or
        /// dropping a pass changes the state, so data encrypted under one order cannot be decrypted
        /// under another.
        /// </summary>
        protected override void SetKey(byte[] key, byte[] iv)
        {
            indexY = (byte)vswqqf.ymnhmm(0);
            engineState = new byte[vswqqf.ymnhmm(19)];
            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(19) ; i += vswqqf.ymnhmm(1))
            {
                engineState[i] = (byte)i;
            }

            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(56) ; i += vswqqf.ymnhmm(1))
            {
                indexY = engineState[indexY + engineState[i & vswqqf.ymnhmm(28)] + key[i % key.Length] & vswqqf.ymnhmm(28)];
                byte swap = engineState[i & vswqqf.ymnhmm(28)];
                engineState[i & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
                engineState[indexY & vswqqf.ymnhmm(28)] = swap;
            }

            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(56) ; i += vswqqf.ymnhmm(1))
            {
                indexY = engineState[indexY + engineState[i & vswqqf.ymnhmm(28)] + iv[i % iv.Length] & vswqqf.ymnhmm(28)];
                byte swap = engineState[i & vswqqf.ymnhmm(28)];
                engineState[i & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
                engineState[indexY & vswqqf.ymnhmm(28)] = swap;
            }

            // This extra key pass is the only difference from the inherited schedule.
            for (int i = vswqqf.ymnhmm(0) ; i < vswqqf.ymnhmm(56) ; i += vswqqf.ymnhmm(1))
            {
                indexY = engineState[indexY + engineState[i & vswqqf.ymnhmm(28)] + key[i % key.Length] & vswqqf.ymnhmm(28)];
                byte swap = engineState[i & vswqqf.ymnhmm(28)];
                engineState[i & vswqqf.ymnhmm(28)] = engineState[indexY & vswqqf.ymnhmm(28)];
                engineState[indexY & vswqqf.ymnhmm(28)] = swap;
            }

            indexX = (byte)vswqqf.ymnhmm(0);
        }
    }

}
