/*
 * Gathers failure information for an error raised while processing a Chrome message into a nested
 * details object, and exposes it as text. The constructor stores the caught exception and its
 * context. rtpmky then builds the report, and qqkohs renders it lazily. rtpmky fills a fresh
 * exceptionDetails with message, request and command entries, wraps it as an "Exception section"
 * inside a header object, and replaces exceptionDetails with that header. So rtpmky must run
 * before qqkohs or ivbbcg are read.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     This exception is raised by Chrome Interactions.
    /// </summary>
    internal sealed partial class fvduve : fvduvs
    {
        private fvduvi context;
        private fvduvv sourceInfo;
        private Exception exception;
        private fvduwx exceptionDetails;

        // Lazy initialization
        private string exceptionDetailsText;

        public Exception ivbbcf
        {
            get
            {
                return exception;
            }
        }

        public override string qqkohs
        {
            get
            {
                if (exceptionDetailsText == null)
                {
                    // Until rtpmky has run, exceptionDetails is still null, so this read depends
                    // on that call order.
                    exceptionDetailsText = exceptionDetails.ToString();
                }

                return exceptionDetailsText;
            }
        }

        internal fvduwx ivbbcg
        {
            get
            {
                return exceptionDetails;
            }
        }

        public fvduve(Exception ex, fvduvi context) : base("Error when processing a Chrome Message")
        {
            #region Pre Condition        

            if (ex == null)
            {
                throw new ArgumentNullException($"{nameof(ex)} is null");
            }

            if (context == null)
            {
                throw new ArgumentNullException($"{nameof(context)} is null");
            }

            #endregion

            exception = ex;
            this.context = context;

            if (!string.IsNullOrEmpty(context.wgcgdy))
            {
                // sourceInfo stays null when the context has no wgcgdy value, and rtpmky then
                // skips the block that uses it.
                sourceInfo = new fvduvx(context.wgcgdy);
            }
        }

        public override void rtpmky()
        {
            exceptionDetailsText = null;
            // The three Append steps below write into this object through ivbbcg, so it must exist
            // before they run and before it is wrapped.
            exceptionDetails = new fvduwx();
            exceptionDetails.ojemqx = context.wgcgea;

            fvduwx details;

            // Modify details to include failure information
            // Deatils is an amalgamation of Exception stack trace, Message context and Chrome context.

            details = CreateDetails();

            // append Message info
            AppendMessageContent();

            // Append Command info to argument value details
            AppendRequestDetails();

            // Append Command info to argument value details
            AppendCommandDetails();

            ihyqnf();

            var section = new fvduwv("Exception section", exceptionDetails);

            #region Accessibility

            // When ptiyie yields an object, the section's baidej text is passed through its xplogb
            // and ojemqx is switched off on the inner details.
            if (sourceInfo != null)
            {
                var info = sourceInfo.ptiyie();

                if (info != null)
                {
                    exceptionDetails.ojemqx = false;
                    section.baidej = info.xplogb(section.baidej.ToString());
                }
            }

            #endregion

            details.Add(section);
            // From here on, ivbbcg returns the header object holding the section, not the inner
            // entries.
            exceptionDetails = details;
        }

        private fvduwx CreateDetails()
        {
            var details = new fvduwx();
            details.ojemqx = context.wgcgea;

            // Alert people CDP may have changed and the client api needs updating
            details.gqhtqt("Important Notes", "Please notify the auther, or anyone working on the IronPdf.Chrome library to update the IronPdf.Chrome api definitions. Ensure the (Chrome API Source code) is correct and up to date.");
            details.gqhtqt("API name", kxowhn);
            details.gqhtqt("UTC time", qqkoht ?? DateTime.UtcNow);
            // Stores a boolean telling whether the context has a wgcgdy value.
            details.gqhtqt("Session Id", !string.IsNullOrEmpty(context.wgcgdy));

            return details;
        }

        private void AppendMessageContent()
        {
            #region Condition

            var ex = ivbbcf;

            if (ex == null)
            {
                return;
            }

            #endregion Condition

            try
            {
                // Any failure while formatting is swallowed, so the report is still built without
                // this entry.
                var message = fvduxt.aygrth(ex, true, true);
                ivbbcg.gqhtqt("Message Content", message);
            }
            catch
            {
            }
        }

        private void AppendRequestDetails()
        {
            try
            {
                // Like the other append steps, this catches everything, so failing request data is
                // left out without stopping rtpmky.
                var data = new fvduvd(ivbbcg, context.wgcgdw);

                data.wbsvar();
            }
            catch
            {
            }
        }

        private void AppendCommandDetails()
        {
            try
            {
                var data = new fvduuw(ivbbcg, context.wgcgdv);

                data.wbsvar();
            }
            catch
            {
            }
        }
    }
}
