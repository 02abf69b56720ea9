/*
 * Checks a license string. A wxevmy reader built over a new wxevmk takes the text through vgnphi,
 * and its first wxevou entry goes to Validate. Validate runs the wxevjb.gfcpfp check against the
 * key held in svweaz, then the expiry date, then each feature entry in turn. ghnttx turns that
 * outcome into a bool and swallows every failure, while ghntty returns the first entry as a wxevmu
 * and hands the outcome to wxevon.uydofj. Set svweaz before calling either method, because
 * Validate reads it.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class wxevmt
    {
        /// <summary>
        /// When this is null or empty, Validate rejects any reader whose hqwkrb is set, returning
        /// epobkb.
        /// </summary>
        private string verificationKey;

        public string svweaz
        {
            get
            {
                return verificationKey;
            }
            set
            {
                verificationKey = value;
            }
        }

        public wxevmt() { }

        /// <summary>
        /// A null argument throws. An empty string, a reader with no entries, or any exception
        /// during reading or validation gives false instead of throwing.
        /// </summary>
        public bool ghnttx(string license)
        {
            if (null == license)
                throw new ArgumentNullException(@"license");

            if (license.Length > 0)
            {
                try
                {
                    wxevmy reader = new wxevmy(new wxevmk());
                    reader.vgnphi(license);
                    if (reader.hqwkrd.Count > 0)
                        return Validate(reader, reader.hqwkrd[0], null, null).wwhswj();
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike ghnttx, exceptions from reading are not caught, and an empty entry list throws
        /// what wxevon.epobjx.wwhswk returns. The type and context arguments are passed on to every
        /// feature check.
        /// </summary>
        public wxevmu ghntty(string license, Type type = null, object context = null)
        {
            if (null == license)
                throw new System.ArgumentNullException(@"license");

            wxevmy reader = new wxevmy(new wxevmk());
            reader.vgnphi(license);

            IList<wxevou> licenses = reader.hqwkrd;
            if (licenses.Count == 0)
                throw wxevon.epobjx.wwhswk(null);

            // The cast throws InvalidCastException if the first entry is a wxevou of another type.
            wxevmu result = (wxevmu)licenses[0];
            wxevon.uydofj(Validate(reader, result, type, context));

            return result;
        }

        private wxevom Validate(wxevmy reader, wxevou license, Type type = null, object context = null)
        {
            // When hqwkrb is set, a key is required, and gfcpfp must accept it together with
            // hqwkqz and hqwkra. A false result or any exception maps to epobjz. When hqwkrb is
            // clear but a key is configured, the result is also epobjz, so setting a key demands
            // the first path.
            if (reader.hqwkrb)
            {
                if (string.IsNullOrEmpty(verificationKey))
                    return wxevon.epobkb;

                wxevjb verifier = new wxevjb();
                try
                {
                    if (!verifier.gfcpfp(verificationKey, reader.hqwkqz, reader.hqwkra))
                        return wxevon.epobjz;
                }
                catch (Exception)
                {
                    return wxevon.epobjz;
                }
            }
            else
            if (!string.IsNullOrEmpty(verificationKey))
                return wxevon.epobjz;

            // Only whole UTC days are compared. An expiry on today's UTC date still passes, and
            // only the following day returns epobka. A null expiry skips this check.
            if (license.vbrsri.HasValue && (DateTime.UtcNow.Date) > (license.vbrsri.Value.ToUniversalTime().Date))
                return wxevon.epobka;

            if (license.vbrsrq.Count > 0)
            {
                wxevjt environment = wxevkk.fyhkei.dniixu;
                foreach (wxevmj feature in license.vbrsrq)
                {
                    // This changes the feature itself: one without its own wmjsrx takes the
                    // license name from vbrsrf.
                    if (string.IsNullOrEmpty(feature.wmjsrx))
                        feature.wmjsrx = license.vbrsrf;
                    wxevmi outcome = feature.ynxudj(environment, type, context);
                    wxevom result = wxevom.wwhswg(feature, outcome);
                    // The loop stops at the first feature whose result fails. epobju is reached
                    // only when every feature passed or there were none.
                    if (!result.wwhswj())
                        return result;
                }
            }

            return wxevon.epobju;
        }
    }
}
