/*
 * Validates a license string, and the ApplicationId set on the instance beforehand, against the
 * first identity that a new Helper reads from that string. Check and Decrypt both call Print on a
 * fresh Helper, then pass it and its first identity to GetActivationContextInfo. Check turns any
 * failure into false, while Decrypt throws and otherwise returns the identity.
 */
using System;
using System.Resources;

namespace IronPdf.Extensions
{
    internal sealed class FusionContext
    {
        private string applicationId;
        public string ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

        /// <summary>
        /// Empty text returns false without parsing. Any exception, such as one from Print or from
        /// reading Identities[0], is swallowed and also yields false.
        /// </summary>
        public bool Check(string text)
        {
            if(text == null)
            {
                throw new ArgumentNullException("text");
            }

            if(text.Length > 0)
            {
                try
                {
                    Helper fusionCookie = new Helper(new LicenseReader());
                    fusionCookie.Print(text);

                    var info = GetActivationContextInfo(fusionCookie, fusionCookie.Identities[0]);
                    return info.IsValid();
                }
                catch(Exception e) { }
            }

            return false;
        }

        /// <summary>
        /// t and o are only passed on to each parameter's ToType. Unlike Check, this method reports
        /// failures as exceptions.
        /// </summary>
        public LicenseInfo Decrypt(string data, Type t = null, object o = null)
        {
            if(data == null)
            {
                throw new ArgumentNullException("data");
            }

            Helper fusionCookie = new Helper(new LicenseReader());
            Helper asmidentity = fusionCookie;
            asmidentity.Print(data);

            if(fusionCookie.Identities.Count == 0)
            {
                throw LicenseResults.NoIdentity.CreateException(null);
            }

            var identity = (LicenseInfo)fusionCookie.Identities[0];

            LicenseResults.EnsureValid(GetActivationContextInfo(fusionCookie, identity, t, o));

            return identity;
        }

        /// <summary>
        /// Checks run in a fixed order (application id, expiry, parameters), and the first failing
        /// result is returned.
        /// </summary>
        private Uygulama GetActivationContextInfo(Helper fusionCookie, AsmIdentity identity, Type type = null, object o = null)
        {
            bool redistComponent = fusionCookie.RedistComponent;
            // When RedistComponent is set, a non-empty ApplicationId must pass the Reducer for
            // this Version and RefDefMatchKey, and a throw there counts as invalid. Otherwise any
            // ApplicationId that is set is rejected.
            if(redistComponent)
            {
                if(string.IsNullOrEmpty(this.applicationId))
                {
                    return LicenseResults.MissingApplicationId;
                }

                Reducer qualifier = new Reducer();

                try
                {
                    if(!qualifier.qualifier(this.applicationId, fusionCookie.Version, fusionCookie.RefDefMatchKey))
                    {
                        return LicenseResults.InvalidApplicationId;
                    }
                }
                catch(Exception e)
                {
                    return LicenseResults.InvalidApplicationId;
                }
            }
            else if(!string.IsNullOrEmpty(this.applicationId))
            {
                return LicenseResults.InvalidApplicationId;
            }

            // Only UTC calendar dates are compared, so the expiry day itself still passes: with an
            // expiry on the 10th, the 10th is valid and the 11th is Expired.
            if(identity.Expires.HasValue &&
                DateTime.UtcNow.Date > identity.Expires.Value.ToUniversalTime().Date)
            {
                return LicenseResults.Expired;
            }

            if(identity.Params.Count > 0)
            {
                var mechanism = Mechanism.Instance.Resolver;
                foreach(var aP in identity.Params)
                {
                    if(string.IsNullOrEmpty(aP.Mechanism))
                    {
                        // This writes into the identity's own parameter, so the identity that
                        // Decrypt returns carries the filled-in Mechanism.
                        aP.Mechanism = identity.Name;
                    }

                    var p = aP.ToType(mechanism, type, o);
                    var appType = Uygulama.Create(aP, p);
                    // The first invalid parameter ends the loop, and later parameters are not
                    // checked.
                    if(!appType.IsValid())
                    {
                        return appType;
                    }
                }
            }

            return LicenseResults.Valid;
        }
    }
}
