/*
 * Builds an lvmspw by choosing the content from one of three sources and pushing it through the
 * encryptor's output stream. The resulting bytes are then packaged with the encryptor's rctrgo.
 * With the lvmspj constructor the source supplies the bytes. With the lvmsii constructor an lvmspx
 * is built from either the certificate or recipientKey.
 */
using System;

namespace IronPdf.Extensions
{
    class EnvelopeBuilder
    {
        private lvmspj contentSource;
        private lvmsii recipientInfos;
        private lvmshm recipientCertificate;
        private lvmspu recipientKey;

        public EnvelopeBuilder(lvmspj source)
        {
            contentSource = source;
        }

        public EnvelopeBuilder(lvmsii infos)
        {
            this.recipientInfos = infos;
        }

        public EnvelopeBuilder SetCertificate(lvmshm certificate)
        {
            this.recipientCertificate = certificate;
            return this;
        }

        public lvmspw Build(lvmrbi encryptor)
        {
            // Certificate and key are exclusive: when both are set, Build throws before any
            // encryption starts.
            if (this.recipientCertificate != null && this.recipientKey != null)
                throw new InvalidOperationException(lvmxri.dykfqh(135863));

            byte[] content;
            var encOutput = encryptor.rxxybl();

            lvmspx cmsEnvelopedData;

            // A content source takes precedence and leaves cmsEnvelopedData null. Otherwise the
            // certificate is tried before recipientKey, and the lvmspx's jalxlq encoding becomes
            // the content.
            if (this.contentSource != null)
            {
                cmsEnvelopedData = null;
                content = this.contentSource.jalxlq();
            }
            else if (this.recipientCertificate != null)
            {
                cmsEnvelopedData = new lvmspx(this.recipientCertificate, recipientInfos);
                content = cmsEnvelopedData.jalxlq();
            }
            else
            {
                cmsEnvelopedData = new lvmspx(this.recipientKey, recipientInfos);
                content = cmsEnvelopedData.jalxlq();
            }

            // Writing, flushing and closing all happen before xleqcc, which reads the result from
            // the same cipher.
            encOutput.yisqko.Write(content, 0, content.Length);
            encOutput.yisqko.Flush();
            encOutput.yisqko.Close();
            lvmrnr output = (lvmrnr)encOutput.xleqcc();

            return new lvmspw(cmsEnvelopedData, (lvmsgp)encryptor.rctrgo, new lvmseh(output.rbbrkq()));
        }
    }
}
