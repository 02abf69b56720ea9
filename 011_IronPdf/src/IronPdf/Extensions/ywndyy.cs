/*
 * Builds an error report from an exception and a ywndzr settings object. wkdxon must run before
 * vkgebn or thpste yield anything. It fills a new ywneaa through the additional-details and system
 * collectors, then adds the message and exception details. It wraps that ywneaa in a ywndzy body
 * under a header ywneaa and makes the header the report. When esjwap is non-empty, the body
 * content may be replaced by cipher output. vkgebn caches the report text until the next wkdxon.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywndyy : ywndzi
    {
        private ywndzr settings;
        private ywndzl encryptor;
        private global::System.Exception exception;
        private ywneaa report;
        private string reportText;

        public global::System.Exception thpstd
        {
            get { return exception; }
        }

        /// <summary>
        /// Before wkdxon has run, report is null and this getter throws NullReferenceException.
        /// </summary>
        public override string vkgebn
        {
            get
            {
                if (reportText == null)
                {
                    reportText = report.ToString();
                }
                return reportText;
            }
        }

        /// <summary>
        /// During wkdxon this is the inner report the helpers fill; afterwards it is the header
        /// with the body appended.
        /// </summary>
        internal ywneaa thpste
        {
            get { return report; }
        }

        public ywndyy(global::System.Exception error, ywndzr reportSettings)
            : base(ywnenj.jkpsbk(ywnjqk.llstbl("", 61844), ywnjqh.llstbb(755)))
        {
            if (error == null)
            {
                throw new global::System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 60441), ywnjqh.llstbb(756)));
            }
            if (reportSettings == null)
            {
                throw new global::System.ArgumentNullException(ywnenj.jkpsbk(ywnjqk.llstbl("", 62101), ywnjqh.llstbb(757)));
            }
            exception = error;
            settings = reportSettings;
            // A null or empty esjwap leaves encryptor null, so wkdxon keeps the body readable.
            if (!global::System.String.IsNullOrEmpty(reportSettings.esjwap))
            {
                encryptor = new ywndzn(reportSettings.esjwap);
            }
        }

        public override void wkdxon()
        {
            report = new ywneaa();
            // The cache is cleared so a second wkdxon call does not return the previous report's
            // text.
            reportText = null;
            report.fhbnlv = settings.esjwar;
            // Each helper swallows its own exceptions, so a failing step leaves only its part out
            // while later steps still run.
            CollectAdditionalDetails();
            CollectSystemDetails();
            AddMessage();
            AddException();

            ywneaa result = CreateHeader();
            ywndzy body = new ywndzy(ywnenj.jkpsbk(ywnjqk.llstbl("", 58677), ywnjqh.llstbb(758)), report);
            if (encryptor != null)
            {
                // iqjbgn may return null; the body is then left as is.
                ywndzj cipher = encryptor.iqjbgn();
                if (cipher != null)
                {
                    report.fhbnlv = false;
                    // The body content is replaced by cipher.rdrhyz applied to its string form,
                    // and fhbnlv on the inner report is cleared first.
                    body.eukirg = cipher.rdrhyz(body.eukirg.ToString());
                }
            }
            result.Add(body);
            // The header, now holding the body, becomes the report that thpste and vkgebn expose.
            report = result;
        }

        private ywneaa CreateHeader()
        {
            ywneaa header = new ywneaa() { fhbnlv = settings.esjwar };
            header.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 58290), ywnjqh.llstbb(760)), ywnenj.jkpsbk(ywnjqk.llstbl("", 62400), ywnjqh.llstbb(761)));
            header.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 63584), ywnjqh.llstbb(762)), wdpofi);
            global::System.Nullable<global::System.DateTime> timestamp = vkgebo;
            // When vkgebo has no value, the current UTC time is used instead.
            header.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 57446), ywnjqh.llstbb(763)), timestamp.HasValue ? timestamp.GetValueOrDefault() : global::System.DateTime.UtcNow);
            header.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 57493), ywnjqh.llstbb(764)), !global::System.String.IsNullOrEmpty(settings.esjwap));
            return header;
        }

        private void AddMessage()
        {
            try
            {
                thpste.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 62773), ywnjqh.llstbb(765)), vkgebm);
            }
            catch
            {
            }
        }

        private void AddException()
        {
            global::System.Exception error = thpstd;
            // The constructor rejects a null error and the field is set only there, so this check
            // never returns early.
            if (error == null)
            {
                return;
            }
            try
            {
                ywneaa details = ywnebz.ulbmvd(error, true, true);
                thpste.ainimq(ywnenj.jkpsbk(ywnjqk.llstbl("", 59483), ywnjqh.llstbb(766)), details);
            }
            catch
            {
            }
        }

        private void CollectSystemDetails()
        {
            try
            {
                // ywndyx records nothing when settings.esjwan is null.
                new ywndyx(thpste, settings.esjwan).xbjlhz();
            }
            catch
            {
            }
        }

        private void CollectAdditionalDetails()
        {
            try
            {
                new ywndyt(thpste, settings.esjwam).xbjlhz();
            }
            catch
            {
            }
        }
    }
}
