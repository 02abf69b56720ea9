/*
 * Tracks a 16-bit Code with a bit Position and a down-counting Counter: Take removes and returns a
 * shifted part of Code, while each Advance ticks Counter until it reaches zero, then doubles Code,
 * moves Position on and reloads Counter.
 */
namespace IronPdf.Extensions
{
    internal class BitState
    {

        public uint Take()
        {
            var shifted = this.Code >> (this.Position & lmbyhb.ykscjw(93));
            var length = (uint)shifted;
            this.Code = (ushort)(this.Code - length);
            return (uint)(length + (length == 0 ? lmbyhb.ykscjw(1) : lmbyhb.ykscjw(0)));
        }

        public void Advance()
        {
            var position = this.Position;
            if (position >= lmbyhb.ykscjw(31))
                return;
            // Counter is a byte, so decrementing it from zero wraps to 255.
            this.Counter = (byte)(this.Counter - lmbyhb.ykscjw(1));
            if (this.Counter != 0)
                return;
            this.Code += this.Code;
            position = this.Position;
            this.Position = (byte)(position + lmbyhb.ykscjw(1));
            this.Counter = (byte)(lmbyhb.ykscjw(18) << (position & lmbyhb.ykscjw(93)));
        }

        private const byte Limit = 7;

        public ushort Code;

        public byte Position;

        public byte Counter;
    }
}
