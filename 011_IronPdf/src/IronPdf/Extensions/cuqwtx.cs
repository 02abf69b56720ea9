/*
 * Collects licence fields and key material, builds a signed licence string, checks a given licence
 * string, and generates a new key pair. javjkv and javjkw both build a cuqwua from cdpear and
 * cdpeaq through cuqwqf.nicxjt. javjkx fills those two from a new generator, so calling it first
 * supplies the key material the other two use.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwtx
    {
        System.Nullable<System.DateTime> expiryDate;

        public cuqwtw cdpeap
        {
            get; set;
        }

        /// <summary>
        /// The setter keeps only the date part, so a value at 14:30 on some day is stored as
        /// midnight of that day; null stays null.
        /// </summary>
        public System.Nullable<System.DateTime> cdpeau
        {
            get
            {
                return expiryDate;
            }

            set
            {
                if (value != default(System.Nullable<System.DateTime>))
                {
                    expiryDate = new System.Nullable<System.DateTime>(value.Value.Date);
                    return;
                }

                expiryDate = default(System.Nullable<System.DateTime>);
            }
        }

        public string cdpeaq
        {
            get; set;
        }

        public string cdpear
        {
            get; set;
        }

        public int cdpeas
        {
            get; set;
        }

        public string cdpeat
        {
            get; set;
        }

        public System.Nullable<int> cdpeav
        {
            get; set;
        }

        public System.Nullable<int> cdpeaw
        {
            get; set;
        }

        public string cdpeax
        {
            get; set;
        }

        public string cdpeay
        {
            get; set;
        }

        /// <summary>
        /// Builds a cuqwtz from the fields, adding restriction entries only for values that are
        /// set. It passes the licence to the signer, calls yjwauf, and then takes the yjwatq
        /// output; the yjwatq argument depends on whether cdpeap is default.
        /// </summary>
        public string javjkv(int maxLength = -1)
        {
            var signer = new cuqwua((cuqwrj)cuqwqf.nicxjt(cdpear, cdpeaq));
            // cdpeas is always written, as its ToString form, so 0 becomes "0" rather than being
            // left out.
            var licence = new cuqwtz { nkoaqf = cdpeas.ToString(), nkoaqg = cdpeat };
            if (cdpeau != null)
            {
                licence.nkoaqi = new System.Nullable<System.DateTime>(cdpeau.Value);
            }

            var limits = new cuqwtt();
            if (cdpeav != null)
            {
                limits.anipnr = new System.Nullable<int>(cdpeav.Value);
            }

            if (cdpeaw != null)
            {
                limits.anipns = new System.Nullable<int>(cdpeaw.Value);
            }

            // These reads go through the cuqwtt getters, so wogbre runs here. The limits entry is
            // added only if at least one limit was set.
            if (limits.anipnr != null || limits.anipns != null)
            {
                licence.nkoaqq.Add(limits);
            }

            // An empty string counts as absent, just like null, and adds no entry.
            if (!string.IsNullOrEmpty(cdpeax))
            {
                var firstRestriction = new cuqwtr();
                firstRestriction.cviygq = cdpeax;
                licence.nkoaqq.Add(firstRestriction);
            }

            if (!string.IsNullOrEmpty(cdpeay))
            {
                var secondRestriction = new cuqwts();
                secondRestriction.gdtatm = cdpeay;
                licence.nkoaqq.Add(secondRestriction);
            }

            signer.yjwauc(licence);
            signer.yjwauf();
            var output = signer.yjwatq((cdpeap == default(cuqwtw)) ? cuqxfn.chvyre(curcin.empldf("", 63507), curcik.emplcv(861)) : cuqxfn.chvyre(curcin.empldf("", 60974), curcik.emplcv(860)));
            var result = output;
            // Only a positive maxLength reaches cuqwrm.wseshv; the default -1 and 0 both return
            // the full output.
            if (maxLength > curcik.emplcv(0))
            {
                result = cuqwrm.wseshv(result, maxLength);
            }

            return result;
        }

        /// <summary>
        /// Loads licenceKey into a verifier built from the same key pair javjkv uses, and returns
        /// what yjwaug reports.
        /// </summary>
        public bool javjkw(string licenceKey)
        {
            if (licenceKey == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 58134), curcik.emplcv(862)));
            }

            var verifier = new cuqwua((cuqwrj)cuqwqf.nicxjt(cdpear, cdpeaq));
            verifier.yjwaui(licenceKey);
            return verifier.yjwaug();
        }

        public void javjkx(cuqwqe keyKind = cuqwqe.qqmevm)
        {
            var generator = new cuqwqf(keyKind);
            // nicxjw runs before adbvdl and adbvdk are read, and both stored keys are then
            // replaced together.
            generator.nicxjw();
            cdpeaq = generator.adbvdl;
            cdpear = generator.adbvdk;
        }
    }
}
