/*
 * Serves as the abstract base for byte writers that push text into a stream wrapped in a wxezfx
 * held in koshtq. Helpers emit a line break with indentation, name/value pairs, a closing sequence
 * and raw text, each built from bytes looked up through wxfbbf.ohecwr. Three flags carry state
 * across calls: koshtl decides whether yjqunm disposes the stream, yjquno and yjqunm set and clear
 * the flag yjqunn reports, and qutsus and qutsut toggle the flag qutsuf reports. Most virtual
 * members return false or do nothing, so derived writers override only what they support.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal abstract class wxeyxy : wxeyyh, wxeyyj
    {
        public const byte koshtd = 61;

        public const byte koshte = 47;

        public const byte koshtf = 62;

        public const byte koshtg = 60;

        public const byte koshth = 10;

        public const byte koshti = 34;

        public const byte koshtj = 32;

        public const byte koshtk = 9;

        /// <summary>
        /// Starts true in both constructors; when still true, yjqunm disposes the wrapped stream
        /// after flushing it.
        /// </summary>
        protected bool koshtl = new bool();

        protected wxeyxw koshtm;

        protected bool koshtn = new bool();

        protected wxeyze koshto;

        protected bool koshtp = new bool();

        public wxezfx koshtq;

        protected wxeyxy()
        {
            koshtl = true;
        }

        /// <summary>
        /// The parameterless constructor leaves koshtm and koshtq null, so the writing helpers need
        /// this overload or a later assignment to koshtq.
        /// </summary>
        protected wxeyxy(wxeyxw owner, System.IO.Stream stream)
        {
            koshtl = true;
            koshtm = owner;
            koshtq = new wxezfx(stream);
        }

        /// <summary>
        /// Writes one looked-up byte, then one more looked-up byte for each level of depth; depth 0
        /// writes one byte, depth 3 writes four.
        /// </summary>
        protected void qutstx(int depth)
        {
            wxezfx output = koshtq;
            int lineBreak = wxfbbf.ohecwr(17);
            output.WriteByte((byte)lineBreak);

            for (int i = 0; i < depth; i++)
            {
                koshtq.WriteByte((byte)wxfbbf.ohecwr(34));
            }
        }

        protected void qutsty(string text)
        {
            byte[] bytes = qutsue(text);
            koshtq.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Output order is a lead byte, the name, a separator byte, then the value between two
        /// identical bytes.
        /// </summary>
        protected void qutstz(string name, string value)
        {
            koshtq.WriteByte((byte)wxfbbf.ohecwr(38));
            this.qutsty(name);
            koshtq.WriteByte((byte)wxfbbf.ohecwr(108));
            koshtq.WriteByte((byte)wxfbbf.ohecwr(43));
            this.qutsty(value);
            koshtq.WriteByte((byte)wxfbbf.ohecwr(43));
        }

        protected void qutsua()
        {
            koshtq.WriteByte((byte)wxfbbf.ohecwr(38));
            koshtq.WriteByte((byte)wxfbbf.ohecwr(45));
            koshtq.WriteByte((byte)wxfbbf.ohecwr(109));
        }

        /// <summary>
        /// Returns false only when attributes is null; otherwise every pair is written in key order
        /// of wfceni before dhixuv runs on the collection.
        /// </summary>
        protected bool qutsuc(wxeywr attributes)
        {
            if (attributes == null)
            {
                return false;
            }

            foreach (string key in attributes.wfceni)
            {
                this.qutstz(key, attributes[key]);
            }

            attributes.dhixuv();
            return true;
        }

        protected void qutsud(string text)
        {
            koshtq.WriteByte((byte)wxfbbf.ohecwr(65));
            this.qutsty(text);
        }

        public virtual bool vgfpzn(wxeyyi item)
        {
            return false;
        }

        /// <summary>
        /// The flush comes before disposal so buffered bytes reach the stream while it is still
        /// open.
        /// </summary>
        public virtual void yjqunm()
        {
            koshtn = false;
            koshtq.Flush();
            if (koshtl)
            {
                koshtq.Dispose();
            }
        }

        public virtual void qutsur()
        {
            koshtq.Flush();
        }

        public static byte[] qutsue(string text)
        {
            if (text == null)
            {
                return null;
            }

            int length = text.Length;
            byte[] bytes = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bytes[i] = (byte)text[i];
            }

            return bytes;
        }

        public bool qutsuf()
        {
            return koshtp;
        }

        public virtual bool yjqunn()
        {
            if (koshtn != true)
            {
                return false;
            }

            return true;
        }

        public virtual void yjquno()
        {
            koshtn = true;
        }

        public virtual void qutsus()
        {
            koshtp = true;
        }

        public virtual void yjqunp()
        {

        }

        public virtual void yjqunq()
        {

        }

        public virtual void yjqunr()
        {

        }

        public virtual void qutsut()
        {
            koshtp = false;
        }

        public virtual bool yjquns(bool flag)
        {
            return false;
        }

        public virtual bool yjqunt(bool flag)
        {
            return false;
        }

        public virtual bool yjqunu(float x, float y, float width, float height)
        {
            return false;
        }

        /// <summary>
        /// Only stores the value and always reports success.
        /// </summary>
        public virtual bool yjqunv(wxeyze value)
        {
            koshto = value;
            return true;
        }

        public virtual bool vdwgxz
        {
            get
            {
                return koshtl;
            }

            set
            {
                koshtl = value;
            }
        }

        public virtual wxeyyg vdwgxw
        {
            set
            {

            }
        }

        public virtual wxeyyg vdwgxx
        {
            set
            {

            }
        }

        public virtual int vdwgxy
        {
            set
            {

            }
        }
    }
}
