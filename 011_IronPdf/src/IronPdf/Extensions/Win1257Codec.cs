/*
 * Single-byte codec whose whole setup is passed to SingleByteCodec.
 */
namespace IronPdf.Extensions
{
    internal class Win1257Codec : SingleByteCodec
    {
        /// <summary>
        /// Both base arguments are looked up in ConstantPool by index.
        /// </summary>
        public Win1257Codec() : base(ConstantPool.Get(1223), ConstantPool.Get(962))
        {
        }
    }
}
