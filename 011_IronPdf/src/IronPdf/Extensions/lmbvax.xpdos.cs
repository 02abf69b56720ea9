/*
 * Views a byte buffer as a record whose header holds a sequence number and an int link to another
 * location, both read and written through lmbuye.xowadu at positions counted from urfxvg. ToString
 * concatenates fixed text pieces with urfxvg, a constant, the sequence number and the link.
 */
using System.Text;


namespace IronPdf.Extensions
{
    internal class SequencedRecord : lmbvaz
    {
        internal const int HeaderLength = 6;


        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(lmbyha.ykscjw(416022));
            stringBuilder.Append(lmbyha.ykscjw(416108));
            stringBuilder.Append(this.urfxvg);
            stringBuilder.Append(lmbyha.ykscjw(416096));
            stringBuilder.Append(lmbyhb.ykscjw(30));
            stringBuilder.Append(lmbyha.ykscjw(416119));
            stringBuilder.Append(this.SequenceNumber);
            stringBuilder.Append(lmbyha.ykscjw(416074));
            stringBuilder.Append(this.GetLink());
            stringBuilder.Append(lmbyha.ykscjw(416064));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The setter casts to short, so values outside the short range are truncated before they
        /// are stored, and the getter masks what it reads back.
        /// </summary>
        internal int SequenceNumber
        {
            get
            {
                return lmbuye.xowadu.yqvraj(this.urfxvg, this.urfxvg) & lmbyhb.ykscjw(164);
            }
            set
            {
                lmbuye.xowadu.yqvran(this.urfxvg, this.urfxvg, (short)value);
            }
        }

        internal SequencedRecord(byte[] buffer) : base(buffer)
        {
        }

        internal SequencedRecord Wrap(byte[] buffer)
        {
            return this.pbrubx<SequencedRecord>(buffer);
        }

        internal int GetLink()
        {
            return lmbuye.xowadu.yqvrai(this.urfxvg, this.urfxvg + lmbyhb.ykscjw(7));
        }

        /// <summary>
        /// Stores target.urfxvg as the link, so this record points at the position of another
        /// lmbvbg.
        /// </summary>
        internal virtual void SetLink(lmbvbg target)
        {
            this.SetLink(target.urfxvg);
        }

        internal void SetLink(int location)
        {
            lmbuye.xowadu.yqvran(this.urfxvg, this.urfxvg + lmbyhb.ykscjw(7), location);
        }
    }
}
