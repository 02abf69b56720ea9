/*
 * Builds an error report for one exception. krrbno assembles a wxevnj payload from extra data,
 * environment details, the exception and usage data, then wraps it in an envelope of header
 * values, encrypting the content when context.dajjxw is set. The constructor needs both arguments
 * and creates the encryptor only for a non-empty dajjxw. Each section builder swallows its own
 * exceptions, so a failing section only leaves its entry out. After krrbno, payload and asakyt
 * refer to the envelope.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxevln : wxevmb
    {
        private wxevlr context;
        private wxevme encryptor;
        private Exception exception;
        private wxevnj payload;
        /// <summary>
        /// Filled on the first read of ryastu and reused after that, so it only follows later
        /// payload changes once cleared, as krrbno does.
        /// </summary>
        private string cachedText;

        public Exception asakys
        {
            get { return exception; }
        }

        public override string ryastu
        {
            get
            {
                if (cachedText == null)
                {
                    cachedText = payload.ToString();
                }
                return cachedText;
            }
        }

        internal wxevnj asakyt
        {
            get { return payload; }
        }

        public wxevln(Exception error, wxevlr reportContext)
            :
            base(wxevyi.bawrqv(wxfbbi.ohecxb("", 58074), wxfbbf.ohecwr(674)))
        {
            if (error == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61554), wxfbbf.ohecwr(675)));
            }
            if (reportContext == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 58846), wxfbbf.ohecwr(676)));
            }
            exception = error;
            context = reportContext;
            if (!String.IsNullOrEmpty(reportContext.dajjxw))
            {
                encryptor = new wxevmg(reportContext.dajjxw);
            }
        }

        /// <summary>
        /// The envelope is made first but gets the content only at the end; the Add steps in
        /// between all write into payload through asakyt.
        /// </summary>
        public override void krrbno()
        {
            payload = new wxevnj();
            payload.rptobr = context.dajjxy;
            wxevnj envelope = CreateEnvelope();
            AddExtraData();
            AddEnvironment();
            AddException();
            cachedText = null;
            AddUsage();

            wxevnh content =
                new wxevnh(wxevyi.bawrqv(wxfbbi.ohecxb("", 62553), wxfbbf.ohecwr(678)),
                           (object)payload);
            // Encryption needs both an encryptor from the constructor and a non-null cipher from
            // lenplg; the content value is turned into text, replaced by the cipher output, and
            // payload.rptobr is reset.
            if (encryptor != null)
            {
                wxevmc cipher = encryptor.lenplg();
                if (cipher != null)
                {
                    payload.rptobr = wxfbbf.ohecwr(0) != 0;
                    content.cgyfti = cipher.qrqubq(content.cgyfti.ToString());
                }
            }
            envelope.Add(content);
            // From here on asakyt and ryastu work on the envelope, with the sections nested inside
            // the content entry.
            payload = envelope;
        }

        /// <summary>
        /// The header holds two fixed values, the timestamp from ryastv or else the current UTC
        /// time, and a flag that uses the same test as the constructor's encryptor check, so it
        /// shows whether the content may be encrypted.
        /// </summary>
        private wxevnj CreateEnvelope()
        {
            wxevnj envelope = new wxevnj(){ rptobr = context.dajjxy };

            envelope.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 62217), wxfbbf.ohecwr(680)), wxevyi.bawrqv(wxfbbi.ohecxb("", 61319), wxfbbf.ohecwr(589)));
            envelope.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 61206), wxfbbf.ohecwr(681)), wxevmb.plcpal);
            envelope.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 63136), wxfbbf.ohecwr(672)),
                     (object)(ryastv.HasValue ? ryastv.Value : DateTime.UtcNow));
            envelope.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 60371), wxfbbf.ohecwr(682)),
                     (object)(!String.IsNullOrEmpty(context.dajjxw)));
            return envelope;
        }

        private void AddExtraData()
        {
            try
            {
                asakyt.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 61905), wxfbbf.ohecwr(683)), ryastt);
            }
            catch
            {
            }
        }

        private void AddException()
        {
            Exception error = asakys;
            if (error == null)
            {
                return;
            }
            try
            {
                wxevnj details = wxevno.oipcbs(error, wxfbbf.ohecwr(1) != 0, wxfbbf.ohecwr(1) != 0);
                asakyt.cegsro(wxevyi.bawrqv(wxfbbi.ohecxb("", 63240), wxfbbf.ohecwr(684)), details);
            }
            catch
            {
            }
        }

        private void AddEnvironment()
        {
            try
            {
                // Environment details follow the context's dajjxu options; null options make
                // wxevlm add nothing.
                new wxevlm(asakyt, context.dajjxu).qwlbdf();
            }
            catch
            {
            }
        }

        private void AddUsage()
        {
            try
            {
                // Usage data comes from wxevlf, driven by context.dajjxt.
                new wxevlf(asakyt, context.dajjxt).qwlbdf();
            }
            catch
            {
            }
        }
    }
}
