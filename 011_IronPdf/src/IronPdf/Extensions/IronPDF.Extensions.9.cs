/*
 * Defines an equatable two-string key, a holder of three dictionaries keyed by it, and a type that
 * builds a diagnostic info object from a settings package. cuqwtf bundles settings objects, a
 * region string and a flag. cuqwtd takes a cuqwtf and builds a region provider only when that
 * string is non-empty. rpvyhu fills the state that kovcee and tumwka read: it creates a fresh
 * cuqwuo, fills it through four guarded steps, may pass the entry through a region policy, then
 * replaces exceptionInfo with a second info object that holds the entry.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The constructor rejects null for both strings, so a constructed key always holds two
    /// non-null strings.
    /// </summary>
    internal struct cuqwtb : IEquatable<cuqwtb>
    {
        public readonly string aolofz;

        public readonly string aologa;

        public cuqwtb(string pszName, string pszValue)
        {
            if (pszName == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("CaseRuleBasedContentProcessor.CaseRuleBasedContentProcessorKeyedCollection.CaseRuleBasedContentProcessorKey(String, String).pszName.NullException", 61751), curcik.emplcv(733)));
            }

            if (pszValue == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("CaseRuleBasedContentProcessor.CaseRuleBasedContentProcessorKeyedCollection.CaseRuleBasedContentProcessorKey(String, String).pszValue.NullException", 60049), curcik.emplcv(734)));
            }

            aolofz = pszName;
            aologa = pszValue;
        }

        /// <summary>
        /// string.Equals(string, string) is ordinal and case-sensitive, so keys differing only in
        /// case are distinct.
        /// </summary>
        public bool Equals(cuqwtb other)
        {
            return string.Equals(aolofz, other.aolofz) && string.Equals(aologa, other.aologa);
        }

        public override int GetHashCode()
        {
            // XOR is symmetric, so ("a","b") and ("b","a") share a hash code, but Equals still
            // tells them apart.
            return cuqwut.qoqdry(aolofz) ^ cuqwut.qoqdry(aologa);
        }
    }

    internal sealed class cuqwtc
    {
        public cuqwvz dbthlw { get; set; }

        /// <summary>
        /// Callers can set this but only the class itself can read it back.
        /// </summary>
        public Exception dbthlx { set; private get; }

        public Dictionary<cuqwtb, cuqwta> dbthly { get; }

        public Dictionary<cuqwtb, cuqwta> dbthlz { get; }

        public Dictionary<cuqwtb, cuqwta> dbthma { get; }

        /// <summary>
        /// The dictionaries are created once and exposed get-only, so callers fill them but cannot
        /// replace them.
        /// </summary>
        public cuqwtc()
        {
            dbthly = new Dictionary<cuqwtb, cuqwta>();
            dbthlz = new Dictionary<cuqwtb, cuqwta>();
            dbthma = new Dictionary<cuqwtb, cuqwta>();
        }
    }

    internal sealed class cuqwtd : cuqwtg
    {
        private cuqwtf dataPackage;

        private cuqwtj regionProvider;

        internal cuqwuo kovcee
        {
            get
            {
                return exceptionInfo;
            }
        }

        private cuqwuo exceptionInfo;

        private string message;

        public override string tumwka
        {
            get
            {
                // Computed lazily and cached; rpvyhu clears the cache so the next read reflects
                // the rebuilt info.
                if (message is null)
                {
                    message = exceptionInfo.ToString();
                }

                return message;
            }
        }

        public cuqwtd(cuqwtf package) : base(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException(CaseRuleProviderConnectionDataPackage)", 62873), curcik.emplcv(735)))
        {
            if (package == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException(CaseRuleProviderConnectionDataPackage).pszDataPackage.NullException", 63423), curcik.emplcv(736)));
            }

            dataPackage = package;

            // When the region string is null or empty, regionProvider stays null and rpvyhu skips
            // the policy step.
            if (!(string.IsNullOrEmpty(package.ovwyjx)))
            {
                regionProvider = new cuqwtl(package.ovwyjx);
            }
        }

        public override void rpvyhu()
        {
            // This must be assigned before the Add* calls, because they write through kovcee,
            // which returns exceptionInfo. After the final assignment, this object survives only
            // inside the entry.
            exceptionInfo = new cuqwuo();
            message = null;
            var entry = new cuqwum(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.GetObjectData(SerializationInfo, StreamingContext).pszInfo.HMAgentCaseRuleProviderConnectionException", 62379), curcik.emplcv(448)), exceptionInfo);

            var info = EstablishExceptionInfo();
            // The package flag is copied here, but it is forced to false below whenever the region
            // provider returns a policy.
            exceptionInfo.rwysax = dataPackage.ovwyjz;

            AddVersionData();
            AddFirstSettingsData();
            AddSecondSettingsData();
            AddThirdSettingsData();

            if (!(regionProvider is null))
            {
                var policy = regionProvider.nqaaum();

                if (!(policy is null))
                {
                    exceptionInfo.rwysax = false;

                    // The entry's current fjbkfx is converted to a string, run through the
                    // policy's mtkdid, and the result is stored back.
                    entry.fjbkfx = policy.mtkdid(entry.fjbkfx.ToString());
                }
            }

            // Adding the entry last means the info object built by EstablishExceptionInfo carries
            // all data gathered above.
            info.Add(entry);
            exceptionInfo = info;
        }

        private cuqwuo EstablishExceptionInfo()
        {
            var info = new cuqwuo
            {
                rwysax = dataPackage.ovwyjz
            };

            info.maktrx(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.EstablishExceptionInfo.cszExceptionInfo.HMAgentCaseMixID", 63064), curcik.emplcv(737)), cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.EstablishExceptionInfo.cszExceptionInfo.HMAgentCaseMixForm10", 62721), curcik.emplcv(738)));
            info.maktrx(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.EstablishExceptionInfo.cszExceptionInfo.HMAgentCaseMixForm30", 59843), curcik.emplcv(739)), cuqwtg.eekxpg);
            // Uses tumwkb when it has a value, otherwise the current UTC time.
            info.maktrx(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.EstablishExceptionInfo.cszExceptionInfo.HMAgentCaseMixForm50", 62988), curcik.emplcv(740)), tumwkb ?? DateTime.UtcNow);
            // Records whether a region string was supplied, the same test that decides whether
            // regionProvider exists.
            info.maktrx(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.EstablishExceptionInfo.cszExceptionInfo.HMAgentGeographicRegionPolicyEnabled", 59070), curcik.emplcv(741)), !string.IsNullOrEmpty(dataPackage.ovwyjx));

            return info;
        }

        private void AddVersionData()
        {
            // Each Add* step swallows every exception, so one failing section neither stops the
            // later ones nor aborts rpvyhu.
            try
            {
                kovcee.maktrx(cuqxfn.chvyre(curcin.empldf("CaseRuleProviderConnectionException.EnterGameVersionInformation.cszExceptionData.HMAgentGameVersion", 61528), curcik.emplcv(742)), tumwjz);
            }
            catch
            {
            }
        }

        private void AddFirstSettingsData()
        {
            try
            {
                new cuqwsm(kovcee, dataPackage.ovwyjt).xmlxez();
            }
            catch
            {
            }
        }

        private void AddSecondSettingsData()
        {
            try
            {
                new cuqwsk(kovcee, dataPackage.ovwyju).xmlxez();
            }
            catch
            {
            }
        }

        private void AddThirdSettingsData()
        {
            try
            {
                new cuqwsr(kovcee, dataPackage.ovwyjv).xmlxez();
            }
            catch
            {
            }
        }
    }

    internal sealed class cuqwte
    {
        public bool hknqao { get; set; }

        public bool hknqap { get; set; }

        public bool hknqaq { get; set; }

        public List<string> hknqar { get; set; }

        /// <summary>
        /// All three flags default to true and the list starts empty rather than null.
        /// </summary>
        public cuqwte()
        {
            hknqao = true;
            hknqar = new List<string>();
            hknqaq = true;
            hknqap = true;
        }
    }

    internal sealed class cuqwtf
    {
        public cuqwte ovwyjt { get; set; }

        public cuqwst ovwyju { get; set; }

        public cuqwsu ovwyjv { get; set; }

        public cuqwsv ovwyjw { get; set; }

        public string ovwyjx { get; set; }

        public cuqwvp ovwyjy { get; set; }

        public bool ovwyjz { get; set; }

        /// <summary>
        /// The four settings objects start non-null. ovwyjx and ovwyjy start null and ovwyjz false,
        /// so by default cuqwtd builds no region provider.
        /// </summary>
        public cuqwtf()
        {
            ovwyjt = new cuqwte();
            ovwyju = new cuqwst();
            ovwyjv = new cuqwsu();
            ovwyjw = new cuqwsv();
        }
    }
}
