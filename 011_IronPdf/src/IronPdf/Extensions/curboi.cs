using System.IO;

namespace IronPdf.Extensions
{
    internal class FontStreamWriter
    {
        internal Stream hbqxxd { get { return stream; } }

        private Stream stream;

        public FontStreamWriter(Stream stream)
        {
            this.stream = stream;
        }

        public void dndhhm()
        {
            dndhhn(true);
        }

        public void dndhhn(bool disposing)
        {
            if (stream != null && disposing)
            {
                stream.Close();
                stream.Dispose();
            }

            stream = null;
        }

        public void dndhho(byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }

        public void dndhhp(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }

        public void dndhhq(byte value)
        {
            stream.WriteByte(value);
        }

        public void dndhhr(int value)
        {
            stream.WriteByte((byte) value);
        }

        public void dndhhs(int value)
        {
            stream.WriteByte((byte) (value >> 24));
            stream.WriteByte((byte) (value >> 16));
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void dndhht(short value)
        {
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void dndhhu(int value)
        {
            dndhht((short) value);
        }

        public void dndhhv(uint value)
        {
            stream.WriteByte((byte) (value >> 24));
            stream.WriteByte((byte) (value >> 16));
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void dndhhw(ushort value)
        {
            stream.WriteByte((byte) (value >> 8));
            stream.WriteByte((byte) value);
        }

        public void dndhhx(int value)
        {
            dndhhw((ushort) value);
        }

        public int hbqxxe { get { return (int) stream.Position; } set { stream.Position = value; } }
    }
}
