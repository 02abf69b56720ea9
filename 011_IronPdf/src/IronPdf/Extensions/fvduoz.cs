/*
 * Represents an XML comment node that writes itself into a text buffer or feeds its bytes into a
 * running hash, but does either only when it is both marked as in the node set and comments are
 * included. Both output methods follow a similar sequence: an optional separator before or after
 * depending on the position argument, a fixed prefix, the comment's Value, then a fixed suffix.
 * The hash method calls only TransformBlock, so the caller must call TransformFinalBlock
 * afterwards to get a digest. Neither method reads its context parameter.
 */
using System;
using System.Text;
using System.Xml;
using System.Security.Cryptography;
namespace IronPdf.Extensions
{
    internal sealed class fvduoz : XmlComment, fvduor
    {
        /// <summary>
        /// Can be changed through yqtcyl after construction, while includeComments is fixed once
        /// the node is built.
        /// </summary>
        bool isInNodeSet;
        bool includeComments;
        public fvduoz(String text, XmlDocument document, bool inNodeSet, bool withComments) : base(text, document)
        {
            isInNodeSet = inNodeSet;
            includeComments = withComments;
        }
        public bool yqtcyl
        {
            get
            {
                return isInNodeSet;
            }
            set
            {
                isInNodeSet = value;
            }
        }

        public bool sbkvbb
        {
            get
            {
                return includeComments;
            }
        }
        public void yxqefv(StringBuilder builder, int position, fvduph
            context)
        {
            // If either flag is false, the node contributes nothing and the builder is left
            // untouched.
            if (!yqtcyl || !sbkvbb)
            {
                return;
            }
            // The separator goes before the text only for this position value, and after it only
            // for the position checked at the end; any other position gets no separator.
            if (position == fvedlp.igfdbs(2))
            {
                builder.Append((char)fvedlp.igfdbs(14));
            }
            builder.Append(
                fvdvhf.lgbvvv(
                    fvedlo.igfdbp(
                        39330),
                    fvedlp.
                    igfdbs(545)));
            builder.Append(this.Value);
            builder.Append(
                fvdvhf.lgbvvv(
                    fvedlo.igfdbp(
                        39341),
                    fvedlp.
                    igfdbs(548)));
            if (position == fvedlp.igfdbs(0))
            {
                builder.Append(
                    (char)
                    fvedlp.igfdbs(14));
            }
        }
        public void yxqefw(HashAlgorithm hash, int position,
            fvduph context)
        {
            if (!yqtcyl || !sbkvbb)
            {
                return;
            }
            // GetBytes never writes a byte order mark, so this constructor flag does not change
            // the bytes that are hashed.
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding(
                fvedlp.igfdbs(0) != 0);
            byte[] bytes;
            if (position == fvedlp.igfdbs(2))
            {
                bytes = encoding.GetBytes(
                    fvdvhf.lgbvvv(
                        fvedlo.igfdbp(
                            39355),
                        fvedlp.igfdbs(
                            551)));
                // TransformBlock only adds these bytes to the hash state, with the same array
                // passed as the output buffer, and leaves the digest unfinished.
                hash.TransformBlock(
                    bytes,
                    fvedlp.igfdbs(0),
                    bytes.Length,
                    bytes,
                    fvedlp.igfdbs(
                        0));
            }
            bytes = encoding.GetBytes(
                fvdvhf.lgbvvv(
                    fvedlo.igfdbp(
                        39319),
                    fvedlp.igfdbs(552)));
            hash.TransformBlock(
                bytes,
                fvedlp.igfdbs(0),
                bytes.Length,
                bytes,
                fvedlp.igfdbs(0));
            bytes = encoding.GetBytes(
                this.Value);
            hash.TransformBlock(
                bytes,
                fvedlp.igfdbs(0),
                bytes.Length,
                bytes,
                fvedlp.igfdbs(0));
            bytes = encoding.GetBytes(
                fvdvhf.lgbvvv(
                    fvedlo.igfdbp(
                        39266),
                    fvedlp.igfdbs(555)));
            hash.TransformBlock(
                bytes,
                fvedlp.igfdbs(0),
                bytes.Length,
                bytes,
                fvedlp.igfdbs(0));
            // Mirrors the builder path: the trailing separator is hashed only for this position
            // value.
            if (position == fvedlp.igfdbs(0))
            {
                bytes = encoding.GetBytes(
                    fvdvhf.lgbvvv(
                        fvedlo.igfdbp(
                            39355),
                        fvedlp.igfdbs(551)));
                hash.TransformBlock(
                    bytes,
                    fvedlp.igfdbs(0),
                    bytes.Length,
                    bytes,
                    fvedlp.igfdbs(0));
            }
        }
    }
}
